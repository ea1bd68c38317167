/*
 * Holds four optional parameters of a configuration object: two nullable doubles and two nullable
 * ints, each serialized as an element that is written even when null. Every setter passes the
 * property name and the old and new value to the inherited change method. FastCopy creates a new
 * instance and copies the four values directly, and setDefaultAttributeValues resets all four to
 * null after the base defaults.
 */
using System;
using com.telririo.configfwk.datamodel;
namespace com.telririo.datamodel.ger {
    
    
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KonfliktflaechenParameter : global::com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// Null means no value is set, which is distinct from 0. The same holds for the other three
        /// fields.
        /// </summary>
        private global::System.Nullable<double> fsSaumbreite_mField;
        
        private global::System.Nullable<double> fsSchutzweg_mField;
        
        private global::System.Nullable<int> mitSaumbreiteField;
        
        private global::System.Nullable<int> mitSchutzwegField;
        
        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null value as an element marked xsi:nil
        /// instead of leaving it out.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public global::System.Nullable<double> FsSaumbreite_m {
            get {
                return this.fsSaumbreite_mField;
            }
            set {
                // The previous value is boxed before the field is overwritten so change gets both.
                // A Nullable without a value boxes to null.
                object oldObj = this.fsSaumbreite_mField;
                this.fsSaumbreite_mField = value;
                this.change("FsSaumbreite_m", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public global::System.Nullable<double> FsSchutzweg_m {
            get {
                return this.fsSchutzweg_mField;
            }
            set {
                object oldObj = this.fsSchutzweg_mField;
                this.fsSchutzweg_mField = value;
                this.change("FsSchutzweg_m", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public global::System.Nullable<int> MitSaumbreite {
            get {
                return this.mitSaumbreiteField;
            }
            set {
                object oldObj = this.mitSaumbreiteField;
                this.mitSaumbreiteField = value;
                this.change("MitSaumbreite", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public global::System.Nullable<int> MitSchutzweg {
            get {
                return this.mitSchutzwegField;
            }
            set {
                object oldObj = this.mitSchutzwegField;
                this.mitSchutzwegField = value;
                this.change("MitSchutzweg", oldObj, value);
            }
        }
        
        /// <summary>
        /// The four Nullable values are copied as values, and each assignment runs the target's
        /// setter, so change is called once per property.
        /// </summary>
        public static void FastCopy(KonfliktflaechenParameter source, KonfliktflaechenParameter target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            target.FsSaumbreite_m = source.FsSaumbreite_m;
            target.FsSchutzweg_m = source.FsSchutzweg_m;
            target.MitSaumbreite = source.MitSaumbreite;
            target.MitSchutzweg = source.MitSchutzweg;
            // The pRef argument only decides whether the source's own pRef is copied; the argument
            // itself is not stored.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override object FastCopy() {
            global::com.telririo.datamodel.ger.KonfliktflaechenParameter newobj = new global::com.telririo.datamodel.ger.KonfliktflaechenParameter();
            // This object's pRef is the switch, so a source that has a pRef yields a copy with a
            // copied pRef.
            KonfliktflaechenParameter.FastCopy(this, newobj, this.pRef);
            return newobj;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            global::com.telririo.datamodel.ger.KonfliktflaechenParameter newobj = new global::com.telririo.datamodel.ger.KonfliktflaechenParameter();
            // A null argument leaves out the final pRef step.
            KonfliktflaechenParameter.FastCopy(this, newobj, pRef);
            return newobj;
        }

        public override string getPrefix()
        {
            // The prefix text is looked up in the translation table by key.
            return GerCoreObject.NlsTranslate("Prefix_KonfliktflaechenParameter");
        }

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Each reset goes through the setter, so change is called for all four even when the
            // value was already null.
            this.FsSaumbreite_m = null;
            this.FsSchutzweg_m = null;
            this.MitSaumbreite = null;
            this.MitSchutzweg = null;
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}
