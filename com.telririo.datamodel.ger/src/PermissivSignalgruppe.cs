/*
 * Holds the settings of a PermissivSignalgruppe configuration object: a nullable BedFreiFarbe, two
 * references declared to target a Signalgruppe (HauptSgRef and PermissivSgRef), and a
 * PermissivTyp. Each property setter stores the value and then passes the property name, the old
 * value and the new value to change, so every write through a property goes through that call.
 * Both instance FastCopy overloads create a new object and fill it through the static FastCopy.
 * That method first lets GerConfigObject copy the inherited state and then copies this class's
 * four values.
 */
using System;
using Telririo.Translation;
using Telririo.Common.Attribute;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    /// <summary>
    /// Generic declaration for "Permissiv-Signalgruppe"
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class PermissivSignalgruppe : GerConfigObject {

        /// <summary>
        /// Null means no colour value is set. setDefaultAttributeValues resets it to null, and
        /// because the property is marked IsNullable, XmlSerializer writes a null as a nil element
        /// instead of leaving it out.
        /// </summary>
        private Nullable<int> bedFreiFarbeField;

        private GerBasicReference hauptSgRefField;

        private GerBasicReference permissivSgRefField;

        private PermissivTyp permissivTypField;

        /// <summary>
        /// oldValue is boxed before the field is overwritten, so change receives both the previous
        /// and the new value. The setter does not compare the two, so assigning the same value
        /// again still calls change.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public Nullable<int> BedFreiFarbe {
            get {
                return this.bedFreiFarbeField;
            }
            set {
                object oldValue = this.bedFreiFarbeField;
                this.bedFreiFarbeField = value;
                change("BedFreiFarbe", oldValue, value);
            }
        }

        /// <summary>
        /// Both this reference and PermissivSgRef declare Signalgruppe as their target type through
        /// ReferenceTargetType. FastCopy copies the two of them independently of each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Signalgruppe")]
        public GerBasicReference HauptSgRef {
            get {
                return this.hauptSgRefField;
            }
            set {
                object oldValue = this.hauptSgRefField;
                this.hauptSgRefField = value;
                change("HauptSgRef", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Signalgruppe")]
        public GerBasicReference PermissivSgRef {
            get {
                return this.permissivSgRefField;
            }
            set {
                object oldValue = this.permissivSgRefField;
                this.permissivSgRefField = value;
                change("PermissivSgRef", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PermissivTyp PermissivTyp {
            get {
                return this.permissivTypField;
            }
            set {
                object oldValue = this.permissivTypField;
                this.permissivTypField = value;
                change("PermissivTyp", oldValue, value);
            }
        }

        /// <summary>
        /// After the base copy, values are copied one by one from source into target. Each
        /// reference is replaced with the result of its own FastCopy. A null source reference is
        /// not assigned, so on a freshly created target that field stays null. The pRef argument
        /// only gates the last step: target.pRef is set from source.pRef.FastCopy() when both the
        /// argument and source.pRef are non-null, and otherwise this method does not assign
        /// target.pRef.
        /// </summary>
        public static void FastCopy(PermissivSignalgruppe source, PermissivSignalgruppe target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            target.BedFreiFarbe = source.BedFreiFarbe;
            if (source.HauptSgRef != null) {
                target.HauptSgRef = (GerBasicReference)source.HauptSgRef.FastCopy();
            };
            if (source.PermissivSgRef != null) {
                target.PermissivSgRef = (GerBasicReference)source.PermissivSgRef.FastCopy();
            };
            target.PermissivTyp = source.PermissivTyp;
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Passes this object's own pRef, so the parent reference is copied when this.pRef is set
        /// and skipped when it is null.
        /// </summary>
        public override object FastCopy() {
            var inst = new PermissivSignalgruppe();
            FastCopy(this, inst, this.pRef);
            return inst;
        }

        /// <summary>
        /// Differs from the parameterless overload only in the reference handed on. This class's
        /// own copy steps use the argument only as a null test.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            var inst = new PermissivSignalgruppe();
            FastCopy(this, inst, pRef);
            return inst;
        }

        /// <summary>
        /// The prefix text comes from the translation key Prefix_PermissivSignalgruppe.
        /// </summary>
        public override string getPrefix() {
            return NlsTranslate("Prefix_PermissivSignalgruppe");
        }

        /// <summary>
        /// Base defaults run first, so the two assignments below replace any value the base set for
        /// these properties. Both go through the setters and therefore through change.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.BedFreiFarbe = null;
            this.PermissivTyp = PermissivTyp.ODER_0;
        }
        public override void initialize() {
            base.initialize();
        }
    }
}
