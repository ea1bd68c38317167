/*
 * A configuration object for a detector that holds its DetectorType and an optional channel
 * number. FastCopy copies both values through their setters after the GerConfigObject base copy.
 * The OnDeserializing callback sets DetectorType to DET_NICHT_BELEGT_0 before a runtime formatter
 * fills the object. ChannelNumber is nullable and has no default, so it stays null until assigned.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;


    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class DetectorSiMon : com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// This enum field has no initializer. Only the OnDeserializing callback below sets it
        /// explicitly.
        /// </summary>
        private DetectorType detectorTypeField;
        
        /// <summary>
        /// Null here means no channel number is set. Because of IsNullable=true, XmlSerializer then
        /// writes an xsi:nil element.
        /// </summary>
        private System.Nullable<int> channelNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetectorType DetectorType {
            get {
                return this.detectorTypeField;
            }
            set {
                DetectorType old = this.detectorTypeField;
                this.detectorTypeField = value;
                this.change("DetectorType", old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> ChannelNumber {
            get {
                return this.channelNumberField;
            }
            set {
                System.Nullable<int> old = this.channelNumberField;
                this.channelNumberField = value;
                this.change("ChannelNumber", old, value);
            }
        }
        /** fast copy **/
        /** <param name="source">source object, typically "this"</param>
            <param name="target">copy object</param>
            <param name="pRef">reference to the configuration element containing this element</param>
        */
        public static void FastCopy(DetectorSiMon source, DetectorSiMon target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // The base copy is reached through casts to GerConfigObject. The two values then go
            // through their setters, so change() is called on the target for each, and a null
            // ChannelNumber stays null.
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy((com.telririo.configfwk.datamodel.GerConfigObject)source, (com.telririo.configfwk.datamodel.GerConfigObject)target, pRef);
            target.DetectorType = source.DetectorType;
            target.ChannelNumber = source.ChannelNumber;
            // The reference is copied only when both the passed pRef and the source's own
            // reference are non-null.
            if(pRef != null && source.pRef != null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }
        /** skeleton for overriding generic fast copy **/
        public override object FastCopy() {
            // The object's own pRef is passed, so the copy gets a copied reference when this
            // object has one.
            DetectorSiMon target = new DetectorSiMon();
            FastCopy(this, target, this.pRef);
            return target;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            DetectorSiMon target = new DetectorSiMon();
            FastCopy(this, target, pRef);
            return target;
        }
    
        /// <summary>
        /// A runtime formatter such as BinaryFormatter calls this before filling the fields. It
        /// sets DetectorType only and leaves ChannelNumber null unless the data supplies one.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        void OnDeserializing(System.Runtime.Serialization.StreamingContext c) {
            // set default values:
    		this.DetectorType = DetectorType.DET_NICHT_BELEGT_0;
        }

    }


}

#pragma warning restore 1591
