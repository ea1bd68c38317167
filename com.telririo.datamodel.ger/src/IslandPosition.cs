/*
 * Holds one reference plus two lane numbers, LeftLaneNumber and RightLaneNumber, and is the
 * position type that Island holds twice. It derives from GerBasicObject rather than
 * GerConfigObject, so its static FastCopy copies the base part through GerBasicObject.FastCopy.
 * The setters report writes through change, and FastCopy clones the reference instead of sharing
 * it.
 */
#pragma warning disable 1591
namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class IslandPosition : com.telririo.configfwk.datamodel.GerBasicObject {
        
        private com.telririo.configfwk.datamodel.GerBasicReference zufahrtAusfahrtRefField;
        
        /// <summary>
        /// Plain int, so an unset lane number is 0 and is always written to the XML; unlike the
        /// nullable fields elsewhere, it cannot be null.
        /// </summary>
        private int leftLaneNumberField;
        
        private int rightLaneNumberField;
        
        /// <summary>
        /// No IsNullable, so a null reference is left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicReference ZufahrtAusfahrtRef {
            get {
                return this.zufahrtAusfahrtRefField;
            }
            set {
                var oldValue = this.zufahrtAusfahrtRefField;
                this.zufahrtAusfahrtRefField = value;
				change("ZufahrtAusfahrtRef", oldValue, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LeftLaneNumber {
            get {
                return this.leftLaneNumberField;
            }
            set {
                var oldValue = this.leftLaneNumberField;
                this.leftLaneNumberField = value;
				// change is called on every assignment, even when the lane number does not change.
				change("LeftLaneNumber", oldValue, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RightLaneNumber {
            get {
                return this.rightLaneNumberField;
            }
            set {
                var oldValue = this.rightLaneNumberField;
                this.rightLaneNumberField = value;
				change("RightLaneNumber", oldValue, value);
                
            }
        }

        /// <summary>
        /// The reference is cloned with its parameterless FastCopy, so the pRef argument does not
        /// reach it, and a null reference leaves the target's reference as it was. Lane numbers are
        /// copied by value.
        /// </summary>
        public static void FastCopy(com.telririo.datamodel.ger.IslandPosition source, com.telririo.datamodel.ger.IslandPosition target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            if (source.ZufahrtAusfahrtRef != null) target.ZufahrtAusfahrtRef = (com.telririo.configfwk.datamodel.GerBasicReference)source.ZufahrtAusfahrtRef.FastCopy();
            target.LeftLaneNumber = source.LeftLaneNumber;
            target.RightLaneNumber = source.RightLaneNumber;
            // The target takes a clone of source.pRef only when both the pRef argument and
            // source.pRef are non-null.
            if (pRef != null && source.pRef != null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }

        public override System.Object FastCopy() 
        {
            var res = new com.telririo.datamodel.ger.IslandPosition();
            FastCopy(this, res, this.pRef);
            return res;
        }

        /// <summary>
        /// Island.FastCopy calls this overload and passes its own pRef down to each position.
        /// </summary>
        public override System.Object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            var res = new com.telririo.datamodel.ger.IslandPosition();
            FastCopy(this, res, pRef);
            return res;
        }
    }
}
#pragma warning restore 1591
