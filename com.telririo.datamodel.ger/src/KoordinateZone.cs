/*
 * Holds a NordSuedType value and an int, both written as XML elements. FastCopy copies the two
 * values directly, and setDefaultAttributeValues sets Richtung to Nord_0 after the base defaults.
 * Each setter passes the old and new value to the inherited change method.
 */
using System;
using com.telririo.configfwk.datamodel;
namespace com.telririo.datamodel.ger {
    
    
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KoordinateZone : GerCoreObject {
        
        /// <summary>
        /// An enum value, so FastCopy copies it by value.
        /// </summary>
        private NordSuedType richtungField;
        
        /// <summary>
        /// setDefaultAttributeValues in this class leaves this field unchanged, and a newly
        /// constructed object starts with 0.
        /// </summary>
        private int mittelMeridianField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NordSuedType Richtung {
            get {
                return this.richtungField;
            }
            set {
                object oldObj = this.richtungField;
                this.richtungField = value;
                this.change("Richtung", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MittelMeridian {
            get {
                return this.mittelMeridianField;
            }
            set {
                object oldObj = this.mittelMeridianField;
                this.mittelMeridianField = value;
                this.change("MittelMeridian", oldObj, value);
            }
        }
        
        /// <summary>
        /// Both properties are copied as plain values. Only the pRef handling depends on the
        /// argument.
        /// </summary>
        public static void FastCopy(KoordinateZone source, KoordinateZone target, GerConfigElementReference pRef) {
            GerCoreObject.FastCopy(source, target, pRef);
            target.Richtung = source.Richtung;
            target.MittelMeridian = source.MittelMeridian;
            // When the argument and the source's pRef are both non-null, the target gets a
            // FastCopy of the source's pRef.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override object FastCopy() {
            global::com.telririo.datamodel.ger.KoordinateZone newobj = new global::com.telririo.datamodel.ger.KoordinateZone();
            KoordinateZone.FastCopy(this, newobj, this.pRef);
            return newobj;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            global::com.telririo.datamodel.ger.KoordinateZone newobj = new global::com.telririo.datamodel.ger.KoordinateZone();
            KoordinateZone.FastCopy(this, newobj, pRef);
            return newobj;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // This runs after the base defaults, so Nord_0 wins over any Richtung the base
            // assigns.
            this.Richtung = NordSuedType.Nord_0;
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}
