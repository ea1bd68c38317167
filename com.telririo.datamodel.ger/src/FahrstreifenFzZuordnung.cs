namespace com.telririo.datamodel.ger {
    /// <summary>
    /// Assigns a vehicle type case to a lane; the XmlInclude lets the serializer handle the
    /// public-transport subclass through this base type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrstreifenFzZuordnungOev))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FahrstreifenFzZuordnung : com.telririo.configfwk.datamodel.GerBasicObject {
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference fahrzeugtypFallRefField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="KnotenVersion", ObjectTypeName="FahrzeugtypFallBase")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference FahrzeugtypFallRef {
            get {
                return this.fahrzeugtypFallRefField;
            }
            set {
                System.Object temp = this.fahrzeugtypFallRefField;
                this.fahrzeugtypFallRefField = value;
                this.change("FahrzeugtypFallRef", temp, value);
            }
        }

        /// <summary>
        /// This Method provide a "very fast" copy mechanism including children and child references of a FahrstreifenFzZuordnung object.
        /// It is a complete deep copy procedure.  If element-level is activated
        /// you have to set the pRef on order to generate the correct reference
        /// for every object which is copy.
        /// </summary>
        /// <param name="source">source FahrstreifenFzZuordnung object</param>
        /// <param name="target">target FahrstreifenFzZuordnung object</param>
        /// <param name="pRef">element reference (if element-level is activated) for target object</param>
        public static void FastCopy(FahrstreifenFzZuordnung source, FahrstreifenFzZuordnung target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // GerBasicObject
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);

            // FahrzeugtypFallRef
            if ((source.FahrzeugtypFallRef != null)) {
                target.FahrzeugtypFallRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.FahrzeugtypFallRef.FastCopy()));
            }

            // pRef
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <remarks>
        /// Diese Methode wird vom DataModelCreater generiert.
        /// Sie ist fuer die Erstellung eines vollstaendigen
        /// Kopie des Objektes zustaendig.
        /// </remarks>
        public override object FastCopy() {
			// The copy is always the base type, even when called on an instance of the Oev
			// subclass, unless that subclass overrides FastCopy itself.
			FahrstreifenFzZuordnung targetClass = new FahrstreifenFzZuordnung();
			
            // FahrstreifenFzZuordnung
            FastCopy(this, targetClass, this.pRef);
			
            return targetClass;
        }
        
        /// <remarks>
        /// Diese Methode wird vom DataModelCreater generiert.
        /// Sie ist fuer die Erstellung eines vollstaendigen
        /// Kopie des Objektes zustaendig.
        /// </remarks>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
			// The same holds here: the type of the result is fixed to FahrstreifenFzZuordnung.
			FahrstreifenFzZuordnung targetClass = new FahrstreifenFzZuordnung();
			
            // FahrstreifenFzZuordnung
            FastCopy(this, targetClass, pRef);
			
            return targetClass;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        /// <remarks>
        /// Diese Methode wird vom DataModelCreater generiert.
        /// Die Methode initialize() sorgt dafuer, dass das
        /// Objekt an die minimal geforderten Daten/Vorgaben
        /// angelegt wird. Dies beinhaltet das
        /// Anlegen der Kind-Objekte (sofern noetig)
        /// und setzen der Default-Werte der Attribute.
        /// Deshalb sollte jedes Objekt aufgerufen werden, wenn
        /// die Objektstruktur angelegt wird.
        /// </remarks>
        public override void initialize() {
            base.initialize();
        }
    }
}
