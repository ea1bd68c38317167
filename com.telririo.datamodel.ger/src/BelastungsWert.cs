/*
 * Holds an optional integer Belastung and a FlusstypType value, each setter reporting old and new
 * values to change. FlussTyp defaults to FT_RAD_1 in three places that must stay in step: the
 * field initializer for objects built with new, OnDeserializing for formatter-based
 * deserialization, and setDefaultAttributeValues. FastCopy copies both values onto a new object
 * after the base state.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class BelastungsWert : GerCoreObject {
        
        /// <summary>
        /// Null means no value is set; setDefaultAttributeValues resets it to null, not 0.
        /// </summary>
        private int? belastungField;
        
        private FlusstypType flussTypField = FlusstypType.FT_RAD_1;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public int? Belastung {
            get {
                return this.belastungField;
            }
            set {
                var oldValue = this.belastungField;
                this.belastungField = value;
                change("Belastung", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FlusstypType FlussTyp {
            get {
                return this.flussTypField;
            }
            set {
                var oldValue = this.flussTypField;
                this.flussTypField = value;
                change("FlussTyp", oldValue, value);
            }
        }

        public static void FastCopy(BelastungsWert source, BelastungsWert target, GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
            target.Belastung = source.Belastung;
            target.FlussTyp = source.FlussTyp;
            // Runs only when both the passed pRef and source.pRef are set, and gives target a copy
            // of source's own reference.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        public override object FastCopy()
        {
            BelastungsWert target = new BelastungsWert();
            BelastungsWert.FastCopy(this, target, pRef);
            return target;
        }
        public override object FastCopy(GerConfigElementReference pRef)
        {
            BelastungsWert target = new BelastungsWert();
            BelastungsWert.FastCopy(this, target, pRef);
            return target;
        }
        /// <summary>
        /// Field initializers do not run when a formatter deserializes the object, so this restores
        /// FT_RAD_1 before the stored values are applied.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
            this.FlussTyp = FlusstypType.FT_RAD_1;
        }
        /// <summary>
        /// Runs the base first, then resets both values, leaving Belastung unset rather than 0.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Belastung = null;
            this.FlussTyp = FlusstypType.FT_RAD_1;
        }
        public override void initialize() {
            base.initialize();
        }
    }
}
