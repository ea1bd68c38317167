/*
 * Holds a serializable configuration object that pairs a reference, tagged as targeting the type
 * Signalgruppe, with a PtTramwayType value. Both setters store the new value and then pass the
 * property name, old value and new value to the inherited change method. The FastCopy overloads
 * create a new instance and fill it through the static FastCopy, which runs the base copy before
 * copying this class's own two members.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System;
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class PtTramwaySignal : com.telririo.configfwk.datamodel.GerConfigObject {
        
        private com.telririo.configfwk.datamodel.GerBasicReference sgRefField;
        
        private PtTramwayType tramwayTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Signalgruppe")]
        public com.telririo.configfwk.datamodel.GerBasicReference SgRef {
            get {
                return this.sgRefField;
            }
            set {
                object oldValue = this.sgRefField;
                this.sgRefField = value;
                change("SgRef", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PtTramwayType TramwayType {
            get {
                return this.tramwayTypeField;
            }
            set {
                object oldValue = this.tramwayTypeField;
                this.tramwayTypeField = value;
                change("TramwayType", oldValue, value);
            }
        }
        public static void FastCopy(PtTramwaySignal source, PtTramwaySignal target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            // The reference is duplicated through its own FastCopy, so the target does not share
            // the source's reference object. A null SgRef on the source leaves the target's SgRef
            // as it was rather than setting it to null.
            if (source.SgRef != null) target.SgRef = ( (com.telririo.configfwk.datamodel.GerBasicReference) source.SgRef.FastCopy());
target.TramwayType = source.TramwayType ;
            // The pRef parameter only acts as a switch here. When it and source.pRef are both
            // non-null, the target receives a copy of source.pRef, not of the parameter.
            if (pRef != null && source.pRef != null)
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
        }

        public override object FastCopy()
        {
            PtTramwaySignal target = new PtTramwaySignal();
            // Passes this object's own pRef as the switch, so its pRef is copied whenever it has
            // one.
            FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            PtTramwaySignal target = new PtTramwaySignal();
            FastCopy(this, target, pRef);
            return target;
        }
        [System.Runtime.Serialization.OnDeserializingAttribute]
private void OnDeserializing (System.Runtime.Serialization.StreamingContext c)
{
// Formatters that honor this callback create the object without running a constructor and call it
// before reading fields. TramwayType therefore starts at this value and keeps it if the stream
// holds none. XmlSerializer does not invoke this callback.
TramwayType = PtTramwayType.RED_DOOR_ATTENTION_GREEN_0;

}
    }
}
