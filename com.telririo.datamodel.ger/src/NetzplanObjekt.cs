namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NetzplanObjekt : com.telririo.configfwk.datamodel.GerBasicObject {
        
        private PointDouble anfangField;
        
        private PointDouble endeField;
        
        private PointDouble labelField;
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference objektRefField;
        
        private Polygon polygonField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointDouble Anfang {
            get {
                return this.anfangField;
            }
            set {
				var oldValue = this.anfangField;
                this.anfangField = value;
                this.change("Anfang", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointDouble Ende {
            get {
                return this.endeField;
            }
            set {
				var oldValue = this.endeField;
                this.endeField = value;
                this.change("Ende", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointDouble Label {
            get {
                return this.labelField;
            }
            set {
				var oldValue = this.labelField;
                this.labelField = value;
                this.change("Label", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Teilknoten")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference ObjektRef {
            get {
                return this.objektRefField;
            }
            set {
				var oldValue = this.objektRefField;
                this.objektRefField = value;
                this.change("ObjektRef", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Polygon Polygon {
            get {
                return this.polygonField;
            }
            set {
				var oldValue = this.polygonField;
                this.polygonField = value;
                this.change("Polygon", oldValue, value);
            }
        }

		/// <summary>
		/// This method is a static copy method for an object.
		/// </summary>
		/// <param name="source">The source of the copy operation. The object needs to be not <c>null</c>.</param>
		/// <param name="target">The target of the copy operation. The object needs to be not <c>null</c>.</param>
		/// <param name="pRef">The parent reference that should be used in the target object.</param>
        // optimized copy method of the object. During a copy only the first source.pRef is kept and an existing deep copy is optimized to a simple reference copy.
        public static void FastCopy(NetzplanObjekt source, NetzplanObjekt target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // The base object is copied before the properties, so setters below run on a target
            // whose base state is already set.
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            // Null points are skipped, so the target keeps the points it already had rather than
            // taking null.
            if ((source.Anfang != null)) {
                target.Anfang = (PointDouble)source.Anfang.FastCopy(pRef);
            }
            if ((source.Ende != null)) {
                target.Ende = (PointDouble)source.Ende.FastCopy(pRef);
            }
            if ((source.Label != null)) {
                target.Label = (PointDouble)source.Label.FastCopy(pRef);
            }
            if ((source.ObjektRef != null)) {
                // The object reference is copied without pRef because it points to a Teilknoten in
                // a KnotenGv, not to this object's parent.
                target.ObjektRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.ObjektRef.FastCopy()));
            }
            if ((source.Polygon != null)) {
                // The polygon is copied with the same pRef as the points, so every nested part
                // ends up with the same parent reference.
                target.Polygon = (Polygon)source.Polygon.FastCopy(pRef);
            }
            // Unlike the Netzplan copy, pRef is not swapped for source.pRef first, so the nested
            // copies get the caller's value; this only re-copies the source's own reference onto
            // the target.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// The fast copy method which overwrites the placeholder. All sub objects are coppied with an existing deep copy. Please use the static copy method with pRef instead. Be certain that the parent is copied later in the copy process.
        /// </summary>
        public override object FastCopy() {
            NetzplanObjekt result = new NetzplanObjekt();
            // this.pRef is passed straight through, so nested points and the polygon share this
            // object's parent reference.
            FastCopy(this, result, this.pRef);
            return result;
        }
        
        /// <summary>
        /// The fast copy method which overwrites the placeholder. All sub objects are coppied with the given parentReference.
        /// </summary>
		/// <param name="pRef">The parent reference that should be used in the target object.</param>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            NetzplanObjekt result = new NetzplanObjekt();
            FastCopy(this, result, pRef);
            return result;
        }
        
        /// <summary>
        /// This method sets the default values if the xml file does not specify some values.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        public override void initialize() {
            base.initialize();
            // Each point is created and then initialized, so a fresh object starts with three
            // points that are never null; a Polygon is not created here and stays null.
            Anfang = new PointDouble();
            Anfang.initialize();
            Ende = new PointDouble();
            Ende.initialize();
            Label = new PointDouble();
            Label.initialize();
        }
    }
}
