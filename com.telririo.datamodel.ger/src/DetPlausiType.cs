/*
 * Config object owning a list of DetPlausiRange items plus a jitter threshold. The list is created
 * on first read, so reading PlausiRange never yields null, and that first read can itself pass a
 * change to change. FastCopy copies base state, then clones every range into the target's list
 * using the same pRef argument. It then copies the threshold and, optionally, a clone of the
 * source pRef.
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DetektorVorbelegung))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DetPlausiType : GerConfigObject
    {
        
        private GerCoreList<DetPlausiRange> plausiRangeField;
        
        private int jitterThresholdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PlausiRange", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<DetPlausiRange> PlausiRange
        {
            get
            {
                // A null field, including after the setter was given null, is replaced by a new
                // empty list, and the switch from null to that list is passed to change.
                if ((this.plausiRangeField==null))
                {
                    this.plausiRangeField = new GerCoreList<DetPlausiRange>();
                    this.change("PlausiRange", null, this.plausiRangeField);
                }
                return this.plausiRangeField;
            }
            set
            {
                object oldValue = this.plausiRangeField;
                this.plausiRangeField = value;
                this.change("PlausiRange", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JitterThreshold
        {
            get
            {
                return this.jitterThresholdField;
            }
            set
            {
                object oldValue = this.jitterThresholdField;
                this.jitterThresholdField = value;
                this.change("JitterThreshold", oldValue, value);
            }
        }

        public static void FastCopy(DetPlausiType source, DetPlausiType target, GerConfigElementReference pRef )
        {
           GerConfigObject.FastCopy(source, target, pRef );;
             // Reading source.PlausiRange creates an empty list on the source when it has none, so
             // the loop then copies nothing.
             if (source.PlausiRange!=null) 
            {
                foreach (DetPlausiRange t_refs in source.PlausiRange)
                {
                    // Ranges are appended, so any ranges already in the target's list stay in
                    // front of the copies; each copy gets a clone of its own pRef only when pRef
                    // is not null.
                    target.PlausiRange.Add((DetPlausiRange)t_refs.FastCopy(pRef));
                }
            } 
            target.JitterThreshold = source.JitterThreshold;
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
        }   
        public override object FastCopy()
        {
            DetPlausiType newTarget = new DetPlausiType();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }    
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DetPlausiType newTarget = new DetPlausiType();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }
        
    }
}
