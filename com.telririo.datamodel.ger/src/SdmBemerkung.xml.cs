/*
 * SdmBemerkung holds a numbered Text with an SdmObjektArt, serialized as unqualified XML elements
 * in the ger namespace. Each setter reports the change with the property name, old value and new
 * value. FastCopy copies the base part and then the three values. setDefaultAttributeValues gives
 * a new entry number 1, OBJEKTART_SG_0 and an empty text.
 */
namespace com.telririo.datamodel.ger {
    using System;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    using System.Xml.Serialization;
    
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SdmBemerkung : GerCoreObject {
        private int nrField;
        
        private SdmObjektArt objektArtField;
        
        private string textField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr {
            get {
                return this.nrField;
            }
            set {
                object oldValue = this.nrField;
                this.nrField = value;
                this.change("Nr", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SdmObjektArt ObjektArt {
            get {
                return this.objektArtField;
            }
            set {
                object oldValue = this.objektArtField;
                this.objektArtField = value;
                this.change("ObjektArt", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text {
            get {
                return this.textField;
            }
            set {
                object oldValue = this.textField;
                this.textField = value;
                this.change("Text", oldValue, value);
            }
        }

        public static void FastCopy(SdmBemerkung source, SdmBemerkung target, GerConfigElementReference pRef) {
            GerCoreObject.FastCopy(source, target, pRef);
            
            // All three values are assigned through the setters, so change fires for each on the
            // target; Text is a string, so both objects share the same immutable instance.
            target.Nr = source.Nr;
            target.ObjektArt = source.ObjektArt;
            target.Text = source.Text;
            
            // Only the source's own pRef is copied, and only when a pRef argument is given and the
            // source has one; otherwise the target keeps what the base copy set.
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();

        }         

        public override System.Object FastCopy() {
            SdmBemerkung target = new SdmBemerkung();       
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override System.Object FastCopy(GerConfigElementReference pRef) {
            SdmBemerkung target = new SdmBemerkung();       
            FastCopy(this, target, pRef);
            return target;        
        }                
        
        /// <summary>
        /// These values are set after the base defaults, so they override anything the base sets
        /// for the same properties; Text starts as an empty string, not null.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            Nr = 1;
            ObjektArt = SdmObjektArt.OBJEKTART_SG_0;
            Text = "";
        }        
            
        public override void initialize() {
            base.initialize();
        }        
    }
}
