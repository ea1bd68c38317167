namespace com.telririo.datamodel.ger
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    using com.telririo.configfwk.datamodel;
    using Telririo.Annotations;
    using Telririo.Common.Attribute;
    using Telririo.Common.Logging;
    using Telririo.Base.Serializer;
    
    
    /// <remarks/>
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [DesignerCategoryAttribute("code")]
    [Serializable]
    [IdentifierAttribute("SgRef")]
    public class MindestzeitenElement : GerBasicObject {
        
        /// <summary>
        /// Durations here are counted in 100 ms steps, so 50 stands for 5 seconds; null means no
        /// value.
        /// </summary>
        private System.Nullable<int> dauer_100msField;
        
        private System.Nullable<int> dauerSpeziell_100msField;
        
        private System.Nullable<int> farbeSpeziellField;
        
        /// <summary>
        /// Signal group reference; it identifies the element, as the IdentifierAttribute names
        /// SgRef.
        /// </summary>
        private GerConfigObjectReference sgRefField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Dauer_100ms {
            get {
                return this.dauer_100msField;
            }
            set {
                Object oldValue = this.dauer_100msField;
                this.dauer_100msField = value;				
				change("Dauer_100ms", oldValue, value);
            }
        }
 		
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> DauerSpeziell_100ms {
            get {
                return this.dauerSpeziell_100msField;
            }
            set {
                Object oldValue = this.dauerSpeziell_100msField;
                this.dauerSpeziell_100msField = value;				
				change("DauerSpeziell_100ms", oldValue, value);
            }
        }
 		
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> FarbeSpeziell {
            get {
                return this.farbeSpeziellField;
            }
            set {
                Object oldValue = this.farbeSpeziellField;
                this.farbeSpeziellField = value;				
				change("FarbeSpeziell", oldValue, value);
            }
        }
 		
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetTypeAttribute(TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
        public GerConfigObjectReference SgRef {
            get {
                return this.sgRefField;
            }
            set {
                Object oldValue = this.sgRefField;
                this.sgRefField = value;				
				change("SgRef", oldValue, value);
            }
        }
 		
        /// <summary>
        /// 	Fast copy of the element, this copy must not be dependent from the source object
        /// </summary>
        /// <param name="source">
        /// 	Source object
        /// </param>
        /// <param name="target">
        /// 	Target object
        /// </param>
        /// <param name="pRef">
        /// 	Parent/Domain to copy into, may be used to avoid constraint exceptions when parent ref is needed for the first time. if null nothing to do
        /// </param>
        public static void FastCopy(MindestzeitenElement source, MindestzeitenElement target, GerConfigElementReference pRef) {
            // The base class is copied first, then the value fields; nullable ints are value types
            // and are copied as they are.
            GerBasicObject.FastCopy(source, target, pRef);
            target.Dauer_100ms = source.Dauer_100ms;
            target.DauerSpeziell_100ms = source.DauerSpeziell_100ms;
            target.FarbeSpeziell = source.FarbeSpeziell;
            if ((source.SgRef != null)) {
                // A copy of the reference is kept, so the target does not share its reference
                // object with the source.
                target.SgRef = ((GerConfigObjectReference)(source.SgRef.FastCopy()));
            }
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
 		
        /// <summary>
        /// 	Fast copy of the element, this copy must not be dependent from the source object
        /// </summary>
        /// <returns>
        /// 	Copy of the element
        /// </returns>
        public override object FastCopy() {
            MindestzeitenElement copy = new MindestzeitenElement();
            FastCopy(this, copy, this.pRef);
            return copy;
        }
 		
        /// <summary>
        /// 	Fast copy of the element, this copy must not be dependent from the source object
        /// </summary>
        /// <param name="pRef">
        /// 	Parent/Domain to copy into, may be used to avoid constraint exceptions when parent ref is needed for the first time. if null nothing to do
        /// </param>
        /// <returns>
        /// 	Copy of the element
        /// </returns>
        public override object FastCopy(GerConfigElementReference pRef) {
            MindestzeitenElement copy = new MindestzeitenElement();
            FastCopy(this, copy, pRef);
            return copy;
        }
 		
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
			// The standard duration starts at 0 and not null, so addElementIfNew can add to it;
			// the special duration and color start unset.
			Dauer_100ms = 0;
			DauerSpeziell_100ms = null;
			FarbeSpeziell = null;
        }
 		
        public override void initialize() {
            base.initialize();
        }
    }
}
