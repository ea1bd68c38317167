namespace com.telririo.datamodel.ger {
    
    
    /// <remarks/>

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VATypDefinition : global::com.telririo.datamodel.ger.VADefinition {
        
        /// <summary>
        /// The declared type, filled in by initialize together with an empty struct declaration.
        /// </summary>
        private global::com.telririo.datamodel.ger.VATypDeklaration typDeklarationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.datamodel.ger.VATypDeklaration TypDeklaration {
            get {
                return this.typDeklarationField;
            }
            set {
                var oldValue = this.typDeklarationField;
                this.typDeklarationField = value;
                change(nameof(TypDeklaration), oldValue, value);
            }
        }
        
        /// <summary>
        /// Makro um bei generierten Klassen die Generierung der Methode FastCopy() zu vereinfachen..
        /// </summary>
        /// <param name="source">das zu kopierende Objekt</param>
        /// <param name="target">die maximal befuellte Kopie des zu kopierenden Objekts</param>
        /// <param name="pRef">eine optionale Referenz auf das Elternobjekt (darf nur bei der Kopie ungleich null sein).</param>
        public static void FastCopy(VATypDefinition source, VATypDefinition target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            VADefinition.FastCopy(source, target, pRef);
            // A null type stays null; otherwise it is copied deeply with the passed pRef.
            if (source.TypDeklaration != null)
                target.TypDeklaration = ((global::com.telririo.datamodel.ger.VATypDeklaration)(source.TypDeklaration.FastCopy(pRef)));
            if (pRef != null && source.pRef != null )
                target.pRef = ((global::com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));    // eigene Referenz existiert (transparent)
        }

        /// <results>
        /// Erzeugung einer Kopie des Objekts
        /// </results>
        public override object FastCopy()
        {
            VATypDefinition result = new VATypDefinition();
            // The copy keeps the same parent as this object.
            FastCopy(this, result, this.pRef);
            return result;
        }

        /// <summary>
        /// Erzeugung einer Kopie des Objekts mit einer mitgelieferten Referenz
        /// </summary>
        /// <param name="pRef">die Referenz, die gesetzt werden soll</param>
        /// <results>
        /// Kopie des Objekts
        /// </results>
        public override object FastCopy(global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            VATypDefinition result = new VATypDefinition();
            FastCopy(this, result, pRef);
            return result;
        }

        /// <summary>
        /// Initiert das Objekt - setzt nicht optionale Default-werte
        /// </summary>
        public override void initialize()
        {
            // pRef must be set by the time the base returns; the three Copy calls below throw
            // otherwise.
            base.initialize();
            TypDeklaration = new VATypDeklaration();
            TypDeklaration.pRef = pRef.Copy();
            TypDeklaration.initialize();
            // Every new type definition starts with a struct declaration holding no elements,
            // numbered 1 both as Nr and as GuiNr.
            VAStrukturDeklaration strukturDeklaration = new VAStrukturDeklaration();
            strukturDeklaration.pRef = pRef.Copy();
            // The struct declaration is initialized before it is numbered, so initialize cannot
            // overwrite the numbers 1 set below.
            strukturDeklaration.initialize();
            strukturDeklaration.Nr = 1;
            strukturDeklaration.GuiNr = 1;
            // The struct declaration is attached last, once it is fully set up.
            TypDeklaration.StrukturDeklaration = strukturDeklaration;
        }

        /// <summary>
        /// Gibt den Präfix für den Typ des Objekts zurück
        /// </summary>
        /// <returns>Präfix für den Typ des Objekts</returns>
        public override string getPrefix() 
        {
        	// The prefix is translated from the resources, like the other element types.
        	return NlsTranslate("Prefix_VATypDefinition");
	    }
	}
}
