/*
 * Defines failure operands in two layers. AusfallOperandBasic holds an optional reference to a
 * signal chamber, and AusfallOperand adds a number and an operator. XmlInclude lets XML
 * serialization accept the derived type where the basic type is declared. Each class's static
 * FastCopy first calls the copy of the class below it, then copies its own fields, then copies
 * pRef when both the argument and the source reference are non-null. Defaults for the derived type
 * are number 1 and AND_0.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    #region "AusfallOperand"

    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://vendor.example/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://vendor.example/datamodel/ger", IsNullable=true)]
    public class AusfallOperand : AusfallOperandBasic {

        private int nrField;

        /// <summary>
        /// Its value is passed to change through the setter, like Nr.
        /// </summary>
        private AusfallOperator ausfallOperatorField;

        /// <summary>
        /// The basic part, including KammerRef, is copied first, and the derived values are set
        /// afterwards.
        /// </summary>
        static public void FastCopy(AusfallOperand source, AusfallOperand target, GerConfigElementReference pRef) {

            AusfallOperandBasic.FastCopy( (AusfallOperandBasic)source,(AusfallOperandBasic)target,pRef);

            target.Nr = source.Nr;

            target.AusfallOperator = source.AusfallOperator;

            // This check repeats the one in the basic copy, so the reference is copied once per
            // level in the chain.
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)(source.pRef.FastCopy());
            }
        }

        override public Object FastCopy() {
            AusfallOperand target = new AusfallOperand();
            // Passing this.pRef keeps a reference on the copy whenever the source has one.
            FastCopy(this,target,this.pRef);
            return target;
        }

        override public Object FastCopy(GerConfigElementReference pRef)
        {
            AusfallOperand target = new AusfallOperand();
            FastCopy(this,target,pRef);
            return target;
        }
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr {
            get {
                return this.nrField;
            }
            set {
                object _oldValue = this.nrField;
                this.nrField = value;
                this.change("Nr", _oldValue, value);
            }
        }
    

    
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AusfallOperator AusfallOperator {
            get {
                return this.ausfallOperatorField;
            }
            set {
                object _oldValue = this.ausfallOperatorField;
                this.ausfallOperatorField = value;
                this.change("AusfallOperator", _oldValue, value);
            }
        }
    
        /// <summary>
        /// The base defaults are set first. Then Nr becomes 1 and the operator becomes AND_0, even
        /// if they had other values.
        /// </summary>
        override public void setDefaultAttributeValues(){
            base.setDefaultAttributeValues();
            Nr = 1;
            AusfallOperator = AusfallOperator.AND_0;
        }
    
        /// <summary>
        /// Initialize all data 
        /// </summary>
        override public void initialize(){
            base.initialize();
        }

    }

    #endregion

    #region "AusfallOperandBasic"

    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://vendor.example/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://vendor.example/datamodel/ger", IsNullable=true)]
    [XmlIncludeAttribute(typeof(AusfallOperand))]
    public class AusfallOperandBasic : GerBasicObject {

        /// <summary>
        /// The reference may be null. ReferenceTargetType names Signalkammer as the kind of element
        /// it points to.
        /// </summary>
        private GerBasicReference kammerRefField;

        static public void FastCopy(AusfallOperandBasic source, AusfallOperandBasic target, GerConfigElementReference pRef) {

            GerBasicObject.FastCopy( (GerBasicObject)source,(GerBasicObject)target,pRef);

            // A null KammerRef leaves the target's field as it is, which is null on a new
            // instance. A non-null reference is copied rather than shared.
            if (source.KammerRef != null) {
                target.KammerRef = (GerBasicReference)(source.KammerRef.FastCopy());
            }

            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)(source.pRef.FastCopy());
            }
        }

        override public Object FastCopy() {
            AusfallOperandBasic target = new AusfallOperandBasic();
            FastCopy(this,target,this.pRef);
            return target;
        }

        override public Object FastCopy(GerConfigElementReference pRef)
        {
            AusfallOperandBasic target = new AusfallOperandBasic();
            FastCopy(this,target,pRef);
            return target;
        }
    
        
    
        /// <summary>
        /// The setter passes the previous reference object and the new one to change.
        /// </summary>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Signalkammer")]
        public GerBasicReference KammerRef {
            get {
                return this.kammerRefField;
            }
            set {
                object _oldValue = this.kammerRefField;
                this.kammerRefField = value;
                this.change("KammerRef", _oldValue, value);
            }
        }
    
        override public void setDefaultAttributeValues(){
            base.setDefaultAttributeValues();
        }
    
        /// <summary>
        /// Initialize all data 
        /// </summary>
        override public void initialize(){
            base.initialize();
        }

    }

    #endregion

}
