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
    public class MinPhasendauerTu : GerCoreObject {
        
        /// <summary>
        /// Both values are in 100 ms steps and nullable; null means not set, which is also the
        /// default.
        /// </summary>
        private System.Nullable<int> tu_100msField;
        
        private System.Nullable<int> dauer_100msField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Tu_100ms {
            get {
                return this.tu_100msField;
            }
            set {
                Object oldValue = this.tu_100msField;
                this.tu_100msField = value;				
				change("Tu_100ms", oldValue, value);
            }
        }
 		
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
        public static void FastCopy(MinPhasendauerTu source, MinPhasendauerTu target, GerConfigElementReference pRef) {
            // The base copies its state first; both nullable values are then copied directly.
            GerCoreObject.FastCopy(source, target, pRef);
            target.Tu_100ms = source.Tu_100ms;
            target.Dauer_100ms = source.Dauer_100ms;
            // The parent reference is copied only when a target parent is given and the source has
            // one.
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
            MinPhasendauerTu copy = new MinPhasendauerTu();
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
            MinPhasendauerTu copy = new MinPhasendauerTu();
            FastCopy(this, copy, pRef);
            return copy;
        }
 		
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
			// Both values start unset, so a fresh object carries neither a time nor a duration.
			Tu_100ms = null;
			Dauer_100ms = null;
        }
 		
        public override void initialize() {
            base.initialize();
        }
    }
}
