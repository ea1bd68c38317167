/*
 * Data-model object, serialized as XML in the ger namespace, that holds a reference
 * FahrstreifenRef and an optional double AbstandHaltelinie_m. Each setter stores the new value and
 * then passes the property name, the old value and the new value to change. The static FastCopy
 * first lets GerBasicObject.FastCopy copy the inherited state and then copies the two properties
 * declared here. Both instance FastCopy overloads create a fresh object and run that static copy
 * on it.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DetektorFsReferenz : GerBasicObject
    {
        
        /// <summary>
        /// The attribute limits the referenced type to Fahrstreifen; the field stays null until
        /// set, and FastCopy then leaves the target's reference null as well.
        /// </summary>
        private GerBasicReference fahrstreifenRefField;
        
        /// <summary>
        /// Null means no value; setDefaultAttributeValues puts it back to null.
        /// </summary>
        private System.Nullable<double> abstandHaltelinie_mField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Fahrstreifen")]
        public GerBasicReference FahrstreifenRef
        {
            get
            {
                return this.fahrstreifenRefField;
            }
            set
            {
                // The old value is read before the overwrite so that change receives both values.
                object oldValue = this.fahrstreifenRefField;
                this.fahrstreifenRefField = value;
                this.change("FahrstreifenRef", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> AbstandHaltelinie_m
        {
            get
            {
                return this.abstandHaltelinie_mField;
            }
            set
            {
                object oldValue = this.abstandHaltelinie_mField;
                this.abstandHaltelinie_mField = value;
                this.change("AbstandHaltelinie_m", oldValue, value);
            }
        }

        public static void FastCopy(DetektorFsReferenz source, DetektorFsReferenz target, GerConfigElementReference pRef )
        {
        // The inherited part is copied first, then the properties declared in this class.
        GerBasicObject.FastCopy(source, target, pRef );
            // Without this check a null reference would throw on FastCopy; the target then keeps
            // the null of a fresh object.
            if (source.FahrstreifenRef!=null) 
            {
                // The target gets a copy made by the reference's own FastCopy rather than the
                // source's instance.
                target.FahrstreifenRef = (GerBasicReference)source.FahrstreifenRef.FastCopy();
            }
            // A nullable double is a value type, so this copies it; null stays null.
            target.AbstandHaltelinie_m = source.AbstandHaltelinie_m;
            // The pRef argument only acts as a switch: if it is set and the source has a pRef, the
            // target gets a copy of source.pRef, not of the argument.
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            
        }   
        public override object FastCopy()
        {
            DetektorFsReferenz newTarget = new DetektorFsReferenz();
            // This passes the object's own pRef, so the pRef is copied whenever this object has
            // one.
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }  
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DetektorFsReferenz newTarget = new DetektorFsReferenz();
            // A null argument skips copying the pRef even when this object has one.
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }	
       
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // The default of a nullable double is null, so this clears the distance through the
            // setter.
            AbstandHaltelinie_m = default(System.Nullable<double>);
        }
        public override void initialize()
        {
            base.initialize();
        }
    }


}
