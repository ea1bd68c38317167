/*
 * Configuration object that keeps a DetektorBauart value and an integer DetectorModelType in step.
 * A Bauart other than UNKNOWN_9999 writes its integer value into the model type. A model type that
 * matches no DetektorBauart member switches Bauart to UNKNOWN_9999; for example, assigning an
 * integer with no matching member keeps that integer as the model type and sets Bauart to
 * UNKNOWN_9999. The model type starts at 9999, and deserialization sets 9999 again before any data
 * is read. FastCopy copies the DetPlausiType state, then the three properties in an order that
 * lets the source's model type win.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DetektorVorbelegung : DetPlausiType
    {
        
        private DetektorBauart bauartField;
        
        private string abbreviationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetektorBauart Bauart
        {
            get
            {
                return this.OnGetBauart(this.bauartField);
            }
            set
            {
                object oldValue = this.bauartField;
                // OnSetBauart can also overwrite detectorModelTypeField, but change is only called
                // for Bauart, not for the model type.
                this.bauartField = this.OnSetBauart(value);
                this.change("Bauart", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DetectorModelType
        {
            get
            {
                return this.OnGetDetectorModelType(this.detectorModelTypeField);
            }
            set
            {
                object oldValue = this.detectorModelTypeField;
                // OnSetDetectorModelType can set bauartField to UNKNOWN_9999 without a change call
                // for Bauart.
                this.detectorModelTypeField = this.OnSetDetectorModelType(value);
                this.change("DetectorModelType", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Abbreviation
        {
            get
            {
                return this.abbreviationField;
            }
            set
            {
                object oldValue = this.abbreviationField;
                this.abbreviationField = value;
                this.change("Abbreviation", oldValue, value);
            }
        }

        public static void FastCopy(DetektorVorbelegung source, DetektorVorbelegung target, GerConfigElementReference pRef )
        {
            DetPlausiType.FastCopy(source, target, pRef ); 
        // The Bauart setter may overwrite the target's model type; copying DetectorModelType
        // afterwards restores the source's value, so the target ends up with the source's pair.
        target.Bauart = source.Bauart;
        target.DetectorModelType = source.DetectorModelType;
        target.Abbreviation = source.Abbreviation;
            
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
        }
        public override object FastCopy()
        {
            DetektorVorbelegung newTarget = new DetektorVorbelegung();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }  
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DetektorVorbelegung newTarget = new DetektorVorbelegung();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }	
       
       /// <summary>
       /// Formatter deserialization does not run field initializers, so the 9999 default is set
       /// here before the stored data is applied. It goes through the setter and is checked against
       /// DetektorBauart.
       /// </summary>
       [System.Runtime.Serialization.OnDeserializingAttribute()]
        private void OnDeserializing(StreamingContext c)
        {
            this.DetectorModelType = 9999;
        }
        
        /// <summary>
        /// New instances start with 9999 as the model type.
        /// </summary>
        private int detectorModelTypeField = 9999;
        
        private DetektorBauart OnGetBauart(DetektorBauart detektorBauart)
        {
            return detektorBauart;
        }
        
        private DetektorBauart OnSetBauart(DetektorBauart detektorBauart)
        {
            // UNKNOWN_9999 leaves the model type unchanged, so an unknown Bauart keeps whatever
            // integer was stored last.
            if (((detektorBauart!=DetektorBauart.UNKNOWN_9999) 
                        == true))
            {
                this.detectorModelTypeField = ((int)(detektorBauart));
            }
            return detektorBauart;
        }
        
        private int OnGetDetectorModelType(int detectorModelType)
        {
            return detectorModelType;
        }
        
        private int OnSetDetectorModelType(int detectorModelType)
        {
            // Only an integer that matches no declared member changes Bauart; a matching integer
            // leaves Bauart as it was and does not set it to that member.
            if ((System.Enum.IsDefined(typeof(DetektorBauart), detectorModelType) == false))
            {
                this.bauartField = DetektorBauart.UNKNOWN_9999;
            }
            return detectorModelType;
        }

    }


}
