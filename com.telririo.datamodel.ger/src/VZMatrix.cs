/*
 * Extends ZZMatrix with a single VZType value, Type, which starts as VZTYPE_BB_1 and is set back
 * to that value both by setDefaultAttributeValues and before deserialization. Every write to Type
 * passes the property name with the old and new value to change. FastCopy first copies the base
 * class state through ZZMatrix.FastCopy and then Type. The two instance overloads differ only in
 * which pRef they hand to the static one.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using com.telririo.configfwk.datamodel;
    using com.telririo.datamodel.ger;

    #pragma warning disable 1591

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace =  "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace =  "http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Identifier("Type")]
    public class VZMatrix : ZZMatrix
    {
        private VZType typeField = VZType.VZTYPE_BB_1;
	
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VZType Type {
            get {
                return this.typeField;
            }
            set {
                var oldValue = this.typeField;
                this.typeField = value;

                this.change("Type", oldValue, value);
            }
        }

        public static void FastCopy(VZMatrix source, VZMatrix target, GerConfigElementReference pRef) {
            ZZMatrix.FastCopy(source, target, pRef);
            target.Type = source.Type;
            // The pRef argument only acts as a switch here: when it and source.pRef are both set,
            // target gets a copy of source.pRef, not the passed reference.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference) ((GerBasicReference) source.pRef).FastCopy();
            }
        }

        public override object FastCopy() {
            VZMatrix target = new VZMatrix();
            VZMatrix.FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            VZMatrix target = new VZMatrix();
            VZMatrix.FastCopy(this, target, pRef);
            return target;
        }


        /// <summary>
        /// Field initialisers do not run when a [Serializable] object is restored by a formatter,
        /// so this callback puts Type back to its default before the stored values are applied.
        /// </summary>
        [OnDeserializing]
        void OnDeserializing(StreamingContext c)
        {
            this.Type = VZType.VZTYPE_BB_1;
        }

      

        public override string getPrefix() {
            return GerCoreObject.NlsTranslate("Prefix_VZMatrix");
        }
  
        protected override String getVtTyp() {
            return GerCoreObject.NlsTranslate(typeof(VZType), Type); 
        }


        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.Type = VZType.VZTYPE_BB_1;
        }
    

        public override void initialize() {
		base.initialize();
	}
    }
    #pragma warning restore 1591
}
