/*
 * Holds a configuration object with one Speicherbereich child. FastCopy copies the base state and,
 * when the child is present, copies it through its own FastCopy. initialize always installs a
 * fresh Speicherbereich. The XmlInclude attribute lets XmlSerializer handle Meld objects wherever
 * a Besi is declared.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Meld))]
    public class Besi : GerConfigObject {
        
        private Speicherbereich speicherBereichField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Speicherbereich SpeicherBereich {
            get {
                return this.speicherBereichField;
            }
            set {
                var oldValue = this.speicherBereichField;
                this.speicherBereichField = value;
                change("SpeicherBereich", oldValue, value);
            }
        }

        public static void FastCopy(Besi source, Besi target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            if (source.SpeicherBereich != null)
            {
                target.SpeicherBereich = (Speicherbereich)source.SpeicherBereich.FastCopy(pRef);
            }
            // Runs only when both the passed pRef and source.pRef are set, and gives target a copy
            // of source's own reference.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        public override object FastCopy()
        {
            Besi target = new Besi();
            Besi.FastCopy(this, target, pRef);
            return target;
        }
        public override object FastCopy(GerConfigElementReference pRef)
        {
            Besi target = new Besi();
            Besi.FastCopy(this, target, pRef);
            return target;
        }
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }
        /// <summary>
        /// Unlike Bereich.initialize, this replaces any existing SpeicherBereich instead of only
        /// filling a missing one, so calling it on a loaded object discards the stored child.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
            SpeicherBereich = new Speicherbereich();
            SpeicherBereich.initialize();
        }
    }
}
