namespace com.telririo.datamodel.ger
{

    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VAStrukturElement : VAIdentifier {
        
        /// <summary>
        /// The type of the element, set up by initialize with a copy of the element's parent
        /// reference.
        /// </summary>
        private VATypDeklaration typDeklarationField;
        
        private string zugriffSpezifiziererField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VATypDeklaration TypDeklaration {
            get {
                return this.typDeklarationField;
            }
            set {
                var oldValue = this.typDeklarationField;
                this.typDeklarationField = value;
                change(nameof(TypDeklaration), oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ZugriffSpezifizierer {
            get {
                return this.zugriffSpezifiziererField;
            }
            set {
                var oldValue = this.zugriffSpezifiziererField;
                this.zugriffSpezifiziererField = value;
                change(nameof(ZugriffSpezifizierer), oldValue, value);
            }
        }
        
        /// <summary>
        /// Makro um bei generierten Klassen die Generierung der Methode FastCopy() zu vereinfachen..
        /// </summary>
        /// <param name="source">das zu kopierende Objekt</param>
        /// <param name="target">die maximal befuellte Kopie des zu kopierenden Objekts</param>
        /// <param name="pRef">eine optionale Referenz auf das Elternobjekt (darf nur bei der Kopie ungleich null sein).</param>
        public static void FastCopy(VAStrukturElement source, VAStrukturElement target,
                GerConfigElementReference pRef)
        {
            VAIdentifier.FastCopy(source, target, pRef);
            // A null type stays null; otherwise it is copied deeply with the same pRef as the
            // element.
            if (source.TypDeklaration != null)
                target.TypDeklaration = (VATypDeklaration)source.TypDeklaration.FastCopy(pRef);
            target.ZugriffSpezifizierer = source.ZugriffSpezifizierer;
            if (pRef != null && source.pRef != null )
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();    // eigene Referenz existiert (transparent)
        }

        /// <results>
        /// Erzeugung einer Kopie des Objekts
        /// </results>
        public override object FastCopy()
        {
            VAStrukturElement result = new VAStrukturElement();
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
        public override object FastCopy(GerConfigElementReference pRef)
        {
            VAStrukturElement result = new VAStrukturElement();
            FastCopy(this, result, pRef);
            return result;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // No access specifier by default; null is written as no value, not as an empty string.
            ZugriffSpezifizierer = null;
        }

        /// <summary>
        /// Initiert das Objekt - setzt nicht optionale Default-werte
        /// </summary>
        public override void initialize()
        {
            // The base must run first and must leave pRef set, since pRef.Copy() throws when pRef
            // is null.
            base.initialize();
            TypDeklaration = new VATypDeklaration();
            // The type gets its own copy of the reference, so changing it does not change the
            // element's reference.
            TypDeklaration.pRef = pRef.Copy();
            TypDeklaration.initialize();
        }
    }
}
