/*
 * Holds the options object that VALogik creates and copies: three boolean flags and the
 * Ausgabeverzeichnis string, each serialized as an unqualified XML element. Each setter reports
 * the old and new value to change. FastCopy copies the base part and then the four values into a
 * new instance, and setDefaultAttributeValues resets them to false and null.
 */
namespace com.telririo.datamodel.ger
{

    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VALogikOptionen : global::com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// Backing fields; the flags stay false and the string null until set, and the properties
        /// below report every write to change.
        /// </summary>
        private bool anweisungsnummernDruckenField;
        
        private string ausgabeverzeichnisField;
        
        private bool ausgabeverzeichnisVerwendenField;
        
        private bool keineSyntaxPruefungBeiEingabeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool AnweisungsnummernDrucken {
            get {
                return this.anweisungsnummernDruckenField;
            }
            set {
                // The old value is passed to change together with the new one, even when both are
                // equal.
                var oldValue = this.anweisungsnummernDruckenField;
                this.anweisungsnummernDruckenField = value;
                change(nameof(AnweisungsnummernDrucken), oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ausgabeverzeichnis {
            get {
                return this.ausgabeverzeichnisField;
            }
            set {
                var oldValue = this.ausgabeverzeichnisField;
                this.ausgabeverzeichnisField = value;
                change(nameof(Ausgabeverzeichnis), oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool AusgabeverzeichnisVerwenden {
            get {
                return this.ausgabeverzeichnisVerwendenField;
            }
            set {
                var oldValue = this.ausgabeverzeichnisVerwendenField;
                this.ausgabeverzeichnisVerwendenField = value;
                change(nameof(AusgabeverzeichnisVerwenden), oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool KeineSyntaxPruefungBeiEingabe {
            get {
                return this.keineSyntaxPruefungBeiEingabeField;
            }
            set {
                var oldValue = this.keineSyntaxPruefungBeiEingabeField;
                this.keineSyntaxPruefungBeiEingabeField = value;
                change(nameof(KeineSyntaxPruefungBeiEingabe), oldValue, value);
            }
        }
        
        /// <summary>
        /// Makro um bei generierten Klassen die Generierung der Methode FastCopy() zu vereinfachen..
        /// </summary>
        /// <param name="source">das zu kopierende Objekt</param>
        /// <param name="target">die maximal befuellte Kopie des zu kopierenden Objekts</param>
        /// <param name="pRef">eine optionale Referenz auf das Elternobjekt (darf nur bei der Kopie ungleich null sein).</param>
        public static void FastCopy(VALogikOptionen source, VALogikOptionen target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            // The base part is copied first, then the four values are assigned through the
            // setters; unlike VALogik.FastCopy, the passed pRef is used exactly as given.
            GerConfigObject.FastCopy(source, target, pRef);
            target.AnweisungsnummernDrucken = source.AnweisungsnummernDrucken;
            target.Ausgabeverzeichnis = source.Ausgabeverzeichnis;
            target.AusgabeverzeichnisVerwenden = source.AusgabeverzeichnisVerwenden;
            target.KeineSyntaxPruefungBeiEingabe = source.KeineSyntaxPruefungBeiEingabe;
            // The target gets a copy of the source reference only when a reference was passed and
            // the source has one; FastCopy() always passes this.pRef, so a copy made that way
            // keeps a reference whenever the original has one.
            if (pRef != null && source.pRef != null )
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();    // eigene Referenz existiert (transparent)
        }

        /// <results>
        /// Erzeugung einer Kopie des Objekts
        /// </results>
        public override object FastCopy() 
        {
            VALogikOptionen result = new VALogikOptionen();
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
            // The argument only gates the reference copy; the copied reference itself still comes
            // from this object's own pRef.
            VALogikOptionen result = new VALogikOptionen();
            FastCopy(this,result, pRef);
            return result;
        }

        public override void setDefaultAttributeValues()
        {
            // Base defaults first, then every option is reset through its setter, so each reset is
            // reported to change even when the value was already false or null.
            base.setDefaultAttributeValues();
            AnweisungsnummernDrucken = false;
            Ausgabeverzeichnis = null;
            AusgabeverzeichnisVerwenden = false;
            KeineSyntaxPruefungBeiEingabe = false;
        }

        public override void initialize()
        {
            // Only forwards to the base and creates no child objects; VALogik.initialize sets this
            // object's pRef before calling this.
            base.initialize();
        }

    }
}
