/*
 * An input type that extends DigInp with two optional unsigned 16-bit settings, Threshold and
 * Hysteresis. Each setting reports its writes through change. The FastCopy chain copies them after
 * DigInp's own state.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public partial class AnaInp : DigInp {
        
        /// <summary>
        /// Null means not set. A set value lies in 0 to 65535 and is not checked further. Because
        /// of IsNullable=true, a null is written to XML as an xsi:nil element.
        /// </summary>
        private System.Nullable<ushort> thresholdField;
        
        private System.Nullable<ushort> hysteresisField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<ushort> Threshold
        {
            get
            {
                return this.thresholdField;
            }
            set
            {
                object oldVal = this.thresholdField;
                this.thresholdField = value;
                this.change("Threshold", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<ushort> Hysteresis
        {
            get
            {
                return this.hysteresisField;
            }
            set
            {
                object oldVal = this.hysteresisField;
                this.hysteresisField = value;
                this.change("Hysteresis", oldVal, value);
            }
        }
        
        /// <summary>
        /// DigInp.FastCopy copies the inherited values first. The two nullable values are then
        /// assigned through the setters, so a null in source also clears the value in target.
        /// </summary>
        public static void FastCopy(AnaInp source, AnaInp target, GerConfigElementReference pRef) {
            DigInp.FastCopy(source, target, pRef);
            target.Threshold = source.Threshold;
            target.Hysteresis = source.Hysteresis;
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        /// <summary>
        /// The copy is always a new AnaInp, and this object's pRef decides whether the parent
        /// reference is copied. The overload below takes that decision from the caller's argument.
        /// </summary>
        public override object FastCopy() {
            AnaInp target = new AnaInp();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            AnaInp target = new AnaInp();
            FastCopy(this, target, pRef);
            return target;
        }
    }
}
