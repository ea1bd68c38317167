/*
 * Holds five rounding settings on top of GerConfigObject: two nullable metre limits, two nullable
 * integers and one flag. Getters return the backing field, and setters store the value and then
 * report the name, old value and new value through base.change. No field here has an initializer
 * and there is no deserialization hook. So after construction NachRilsa is false and the nullable
 * values are null until setDefaultAttributeValues or a caller sets them.
 */
namespace com.telririo.datamodel.ger {
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    /// <remarks/>
    [SuppressMessage("Microsoft.Performance", "CA1047:DoNotDeclareProtectedMembers", Justification="Because it is automatically generated.")]
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Because it is automatically generated.")]
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification="Because it is automatically generated.")]
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId="Code", Justification="Because it is automatically generated.")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class ZZBerechnungRundung : com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// This is null until set. setDefaultAttributeValues puts 10.0 here and 5.0 into
        /// BzlGrenzeFZ_m.
        /// </summary>
        private System.Nullable<double> bzlGrenzeFG_mField;
        
        private System.Nullable<double> bzlGrenzeFZ_mField;
        
        private System.Nullable<int> fGZuschlag_sField;
        
        private System.Nullable<int> grenzeField;
        
        /// <summary>
        /// This is a plain bool: false after construction and true after setDefaultAttributeValues.
        /// XmlSerializer always writes it.
        /// </summary>
        private bool nachRilsaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> BzlGrenzeFG_m {
            get {
                return this.bzlGrenzeFG_mField;
            }
            set {
                object oldValue = this.bzlGrenzeFG_mField;
                this.bzlGrenzeFG_mField = value;
                // The setter reports on every assignment, including one that leaves the value
                // unchanged.
                base.change("BzlGrenzeFG_m", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> BzlGrenzeFZ_m {
            get {
                return this.bzlGrenzeFZ_mField;
            }
            set {
                object oldValue = this.bzlGrenzeFZ_mField;
                this.bzlGrenzeFZ_mField = value;
                base.change("BzlGrenzeFZ_m", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> FGZuschlag_s {
            get {
                return this.fGZuschlag_sField;
            }
            // FGZuschlag_s is null after construction, and setDefaultAttributeValues sets it back
            // to null.
            set {
                object oldValue = this.fGZuschlag_sField;
                this.fGZuschlag_sField = value;
                base.change("FGZuschlag_s", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Grenze {
            get {
                return this.grenzeField;
            }
            set {
                // Any integer or null is accepted. setDefaultAttributeValues uses 4, and nothing
                // here checks the range.
                object oldValue = this.grenzeField;
                this.grenzeField = value;
                base.change("Grenze", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool NachRilsa {
            get {
                return this.nachRilsaField;
            }
            set {
                object oldValue = this.nachRilsaField;
                this.nachRilsaField = value;
                // A bool always boxes to a non-null object, so the old value passed to base.change
                // is never null for this property.
                base.change("NachRilsa", oldValue, value);
            }
        }
    }
}
