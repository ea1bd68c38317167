/*
 * Core object holding a metadata reference and two integer limits in seconds; each is set through
 * a setter that passes the property name, old value and new value to change. The static FastCopy
 * copies base state first, then the reference as its own FastCopy clone, then the two limits.
 * Last, when both the passed pRef and the source pRef are present, it stores a clone of the source
 * pRef. Both instance overloads create an empty instance and delegate to this method.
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
    public partial class DetPlausiRange : GerCoreObject
    {
        
        private GerBasicReference metaDataRefField;
        
        private int maxOccupancy_sField;
        
        private int maxTimeGap_sField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicReference MetaDataRef
        {
            get
            {
                return this.metaDataRefField;
            }
            set
            {
                // The old reference is captured before assignment so that change receives both the
                // old and the new reference.
                object oldValue = this.metaDataRefField;
                this.metaDataRefField = value;
                this.change("MetaDataRef", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MaxOccupancy_s
        {
            get
            {
                return this.maxOccupancy_sField;
            }
            set
            {
                object oldValue = this.maxOccupancy_sField;
                this.maxOccupancy_sField = value;
                this.change("MaxOccupancy_s", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MaxTimeGap_s
        {
            get
            {
                return this.maxTimeGap_sField;
            }
            set
            {
                object oldValue = this.maxTimeGap_sField;
                this.maxTimeGap_sField = value;
                this.change("MaxTimeGap_s", oldValue, value);
            }
        }

        public static void FastCopy(DetPlausiRange source, DetPlausiRange target, GerConfigElementReference pRef )
        {
           GerCoreObject.FastCopy(source, target, pRef );
            
            // A null source reference skips this copy, so whatever MetaDataRef the target already
            // holds stays; otherwise the target gets a clone rather than the source's instance.
            if (source.MetaDataRef!=null)
            {
                target.MetaDataRef = (GerBasicReference)source.MetaDataRef.FastCopy();
            }
            target.MaxOccupancy_s = source.MaxOccupancy_s;
            target.MaxTimeGap_s = source.MaxTimeGap_s;
            
            // The pRef argument only switches this copy on; what is stored is a clone of
            // source.pRef, not the argument.
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            
        }   
        public override object FastCopy()
        {
            DetPlausiRange newTarget = new DetPlausiRange();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }    
        /// <summary>
        /// With a null pRef, this method gives the clone no pRef of its own; DetPlausiType passes
        /// its own pRef argument here when it copies its ranges.
        /// </summary>
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DetPlausiRange newTarget = new DetPlausiRange();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }
        
    }


}
