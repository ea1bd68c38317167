/*
 * Holds four nullable byte settings, Sensor, Red, Amber and Green, each written as an XML element
 * that may be nil. Red, Amber and Green default to 0 through both their field initializers and the
 * OnDeserializing callback. Sensor starts as null, and only setDefaultAttributeValues gives it a
 * value, 255. FastCopy copies the four values directly, so a null on the source stays null on the
 * copy.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;


    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class DepColor : com.telririo.configfwk.datamodel.GerCoreObject {
        
        /// <summary>
        /// Sensor has no initializer, so it is null until set, and the OnDeserializing callback
        /// leaves it untouched as well.
        /// </summary>
        private System.Nullable<byte> sensorField;
		
		/// <summary>
		/// Red, Amber and Green start at 0, not null, on a constructed object.
		/// </summary>
		private System.Nullable<byte> redField = 0;
        
        private System.Nullable<byte> amberField = 0;
        
        private System.Nullable<byte> greenField = 0;
        
        /// <summary>
        /// With IsNullable=true, a null value is written as an xsi:nil element instead of being
        /// left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<byte> Sensor {
            get {
                return this.sensorField;
            }
            set {
                System.Nullable<byte> old = this.sensorField;
                this.sensorField = value;
                this.change("Sensor", old, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<byte> Red {
            get {
                return this.redField;
            }
            set {
                System.Nullable<byte> old = this.redField;
                this.redField = value;
                this.change("Red", old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<byte> Amber {
            get {
                return this.amberField;
            }
            set {
                System.Nullable<byte> old = this.amberField;
                this.amberField = value;
                this.change("Amber", old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<byte> Green {
            get {
                return this.greenField;
            }
            set {
                System.Nullable<byte> old = this.greenField;
                this.greenField = value;
                this.change("Green", old, value);
            }
        }
        /** fast copy **/
        /** <param name="source">source object, typically "this"</param>
            <param name="target">copy object</param>
            <param name="pRef">reference to the configuration element containing this element</param>
        */
        public static void FastCopy(DepColor source, DepColor target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // The base copy is reached through casts to GerCoreObject. The four values are then
            // copied through their setters, so a null Sensor on the source is written as null on
            // the target and still calls change().
            com.telririo.configfwk.datamodel.GerCoreObject.FastCopy((com.telririo.configfwk.datamodel.GerCoreObject)source, (com.telririo.configfwk.datamodel.GerCoreObject)target, pRef);
            target.Sensor = source.Sensor;
            target.Red = source.Red;
            target.Amber = source.Amber;
            target.Green = source.Green;
            if(pRef != null && source.pRef != null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }
        /** skeleton for overriding generic fast copy **/
        public override object FastCopy() {
            DepColor target = new DepColor();
            FastCopy(this, target, this.pRef);
            return target;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            DepColor target = new DepColor();
            FastCopy(this, target, pRef);
            return target;
        }
   
        /// <summary>
        /// This runs before a runtime formatter such as BinaryFormatter fills the fields, because
        /// that formatter skips the field initializers. It restores 0 for the three colors only,
        /// not for Sensor.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        void OnDeserializing(System.Runtime.Serialization.StreamingContext c) {
            // set default values:
    		this.Red = 0;
    		this.Amber = 0;
    		this.Green = 0;
        }
		
		/// <summary>
		/// After the base defaults, Sensor goes from null to 255 and the three colors are set back
		/// to 0, overwriting any earlier values.
		/// </summary>
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			this.Sensor = 255;
			this.Red = 0;
			this.Amber = 0;
			this.Green = 0;
		}

    }


}

#pragma warning restore 1591
