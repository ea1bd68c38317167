/*
 * Configuration object for a numbered input, holding an Alarmtype, a LogLevel type and a
 * PartIntAssignment. XmlInclude lets the XmlSerializer read and write AnaInp objects wherever a
 * DigInp is expected. Every setter stores the value and reports the old and new values to change.
 * The static FastCopy copies the inherited GerConfigObject state and then the four values.
 * OnDeserializing sets the three enum properties to fixed starting values before formatter
 * deserialization fills the object.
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnaInp))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DigInp : GerConfigObject
    {
        
        /// <summary>
        /// No is not range-checked here and starts at 0.
        /// </summary>
        private int noField;
        
        private Alarmtype alarmTypeField;
        
        private LogLevel typeField;
        
        /// <summary>
        /// PartInt starts at NOT_EXISTING_255 instead of the enum's zero default.
        /// </summary>
        private PartIntAssignment partIntField = PartIntAssignment.NOT_EXISTING_255;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int No
        {
            get
            {
                return this.noField;
            }
            set
            {
                object oldValue = this.noField;
                this.noField = value;
                this.change("No", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Alarmtype AlarmType
        {
            get
            {
                return this.alarmTypeField;
            }
            set
            {
                object oldValue = this.alarmTypeField;
                this.alarmTypeField = value;
                this.change("AlarmType", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LogLevel Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                object oldValue = this.typeField;
                this.typeField = value;
                this.change("Type", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PartIntAssignment PartInt
        {
            get
            {
                return this.partIntField;
            }
            set
            {
                object oldValue = this.partIntField;
                this.partIntField = value;
                this.change("PartInt", oldValue, value);
            }
        }

        public static void FastCopy(DigInp source, DigInp target, GerConfigElementReference pRef )
        {
            // The inherited state is copied first, then the fields of this class.
            GerConfigObject.FastCopy(source, target, pRef ); 
        target.No = source.No;
        target.AlarmType = source.AlarmType;
        target.Type = source.Type;
        // Int and enum values are copied by value through the setters, so the target calls change
        // for each.
        target.PartInt = source.PartInt;
            
            // The argument only acts as a switch for copying source.pRef; the argument itself is
            // never stored.
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
        }
        public override object FastCopy()
        {
            DigInp newTarget = new DigInp();
            // This passes this object's own pRef, so its pRef is copied whenever one exists.
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }  
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DigInp newTarget = new DigInp();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }	
    
    
    
        /// <summary>
        /// Formatter deserialization skips field initializers, so these starting values, including
        /// PartInt's NOT_EXISTING_255, are set here and stay for any member that the stream does
        /// not overwrite. No is not reset and keeps 0. Each assignment goes through a setter and
        /// calls change.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        private void OnDeserializing(StreamingContext c)
        {
            this.AlarmType = Alarmtype.NO_ALARM_0;
            this.Type = LogLevel.LOW_ACTIVE_0;
            this.PartInt = PartIntAssignment.NOT_EXISTING_255;
        }
    
    
    }
    
    
}
