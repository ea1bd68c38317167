/*
 * Holds a Beschreibung text, an integer Impulsdauer_100ms and an optional Speicherzelle child,
 * with each setter reporting old and new values to change. FastCopy copies the base state and both
 * values, then copies Speicherzelle through its own FastCopy when present.
 * setDefaultAttributeValues resets only the two simple values. XmlInclude lists Pruefzelle and
 * SynchronisierAusgang so that XmlSerializer handles those objects wherever a BetriebsAnzeige is
 * declared.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Pruefzelle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SynchronisierAusgang))]
    public class BetriebsAnzeige : GerBasicObject {
        
        private string beschreibungField;
        
        private int impulsdauer_100msField;
        
        /// <summary>
        /// An optional child where null means none; setDefaultAttributeValues leaves it unchanged.
        /// </summary>
        private Speicherzelle speicherzelleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Beschreibung {
            get {
                return this.beschreibungField;
            }
            set {
                var oldValue = this.beschreibungField;
                this.beschreibungField = value;
                change("Beschreibung", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Impulsdauer_100ms {
            get {
                return this.impulsdauer_100msField;
            }
            set {
                var oldValue = this.impulsdauer_100msField;
                this.impulsdauer_100msField = value;
                change("Impulsdauer_100ms", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Speicherzelle Speicherzelle {
            get {
                return this.speicherzelleField;
            }
            set {
                var oldValue = this.speicherzelleField;
                this.speicherzelleField = value;
                change("Speicherzelle", oldValue, value);
            }
        }

        public static void FastCopy(BetriebsAnzeige source, BetriebsAnzeige target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            target.Beschreibung = source.Beschreibung;
            target.Impulsdauer_100ms = source.Impulsdauer_100ms;
            // A null Speicherzelle is skipped, so a new target keeps null; a present one is copied
            // with the passed pRef.
            if (source.Speicherzelle != null)
            {
                target.Speicherzelle = (Speicherzelle)source.Speicherzelle.FastCopy(pRef);
            }
            // The passed pRef only gates this step; target receives a copy of source's own
            // reference, not of the argument.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        /// <summary>
        /// Copies with this object's own pRef field, so target.pRef is copied only when that field
        /// is set.
        /// </summary>
        public override object FastCopy()
        {
            BetriebsAnzeige target = new BetriebsAnzeige();
            BetriebsAnzeige.FastCopy(this, target, pRef);
            return target;
        }
        /// <summary>
        /// The parameter hides the pRef field, so the caller's reference reaches the base copy and
        /// the Speicherzelle copy.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            BetriebsAnzeige target = new BetriebsAnzeige();
            BetriebsAnzeige.FastCopy(this, target, pRef);
            return target;
        }
        /// <summary>
        /// Runs the base first, then sets Beschreibung to an empty string rather than null and
        /// Impulsdauer_100ms to 0. Both assignments go through the setters and so reach change.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.Beschreibung = "";
            this.Impulsdauer_100ms = 0;
        }
        public override void initialize()
        {
            base.initialize();
        }
    }
}
