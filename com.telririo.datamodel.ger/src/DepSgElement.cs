/*
 * Describes one dependency entry: a number, a DependencyType that defaults to LOG_SG_1, a
 * reference to another configuration object in DepNoSignal, and a DepColor child in
 * DepSgColorSignal. The LOG_SG_1 default is set in three places: the field initializer, the
 * OnDeserializing callback and setDefaultAttributeValues. As a result, objects made by the
 * constructor, by runtime deserialization or by a default reset all start with the same type.
 * initialize() creates only the DepColor child, and DepNoSignal stays null until assigned.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;


    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class DepSgElement : com.telririo.configfwk.datamodel.GerBasicObject {
        
        private int noField;

        /// <summary>
        /// The initializer covers constructed objects. The callback and setDefaultAttributeValues
        /// below repeat the same value, so a new default must be changed in all three.
        /// </summary>
        private DependencyType depTypeSignalField = DependencyType.LOG_SG_1;

        /// <summary>
        /// This reference is not created by initialize() and may stay null. FastCopy copies it only
        /// when it is present.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerConfigObjectReference depNoSignalField;
        
        private DepColor depSgColorSignalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int No {
            get {
                return this.noField;
            }
            set {
                int old = this.noField;
                this.noField = value;
                this.change("No", old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DependencyType DepTypeSignal {
            get {
                return this.depTypeSignalField;
            }
            set {
                DependencyType old = this.depTypeSignalField;
                this.depTypeSignalField = value;
                this.change("DepTypeSignal", old, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference DepNoSignal {
            get {
                return this.depNoSignalField;
            }
            set {
                com.telririo.configfwk.datamodel.GerConfigObjectReference old = this.depNoSignalField;
                this.depNoSignalField = value;
                this.change("DepNoSignal", old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public DepColor DepSgColorSignal {
            get {
                return this.depSgColorSignalField;
            }
            set {
                DepColor old = this.depSgColorSignalField;
                this.depSgColorSignalField = value;
                this.change("DepSgColorSignal", old, value);
            }
        }
        /** fast copy **/
        /** <param name="source">source object, typically "this"</param>
            <param name="target">copy object</param>
            <param name="pRef">reference to the configuration element containing this element</param>
        */
        public static void FastCopy(DepSgElement source, DepSgElement target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // The base copy comes first, then the two plain values through their setters.
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            target.No = source.No;
            target.DepTypeSignal = source.DepTypeSignal;
            // The object reference is copied with its parameterless FastCopy, so it does not
            // receive pRef. The DepColor child on the next line is copied with pRef.
            if(source.DepNoSignal != null) target.DepNoSignal = (com.telririo.configfwk.datamodel.GerConfigObjectReference)source.DepNoSignal.FastCopy();
            if(source.DepSgColorSignal != null) target.DepSgColorSignal = (DepColor)source.DepSgColorSignal.FastCopy(pRef);
            // The element reference is replaced only when both pRef and source.pRef are non-null.
            if(pRef != null && source.pRef != null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }
        /** skeleton for overriding generic fast copy **/
        public override object FastCopy() {
            DepSgElement target = new DepSgElement();
            FastCopy(this, target, this.pRef);
            return target;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            DepSgElement target = new DepSgElement();
            FastCopy(this, target, pRef);
            return target;
        }
   
        /// <summary>
        /// This runs before a runtime formatter fills the fields, since that formatter skips the
        /// field initializer.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        void OnDeserializing(System.Runtime.Serialization.StreamingContext c) {
            // set default values:
    		this.DepTypeSignal = DependencyType.LOG_SG_1;
        }
		
		/// <summary>
		/// The base defaults run first, then DepTypeSignal is set back to LOG_SG_1.
		/// </summary>
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			this.DepTypeSignal = DependencyType.LOG_SG_1;
		}
		
		/// <summary>
		/// The base initialization runs, then any existing DepColor is replaced with a fresh one.
		/// DepColor defines no initialize override, so the call runs the inherited one.
		/// </summary>
		public override void initialize() {
			base.initialize();
            this.DepSgColorSignal = new DepColor();
            this.DepSgColorSignal.initialize();
        }		

    }


}

#pragma warning restore 1591
