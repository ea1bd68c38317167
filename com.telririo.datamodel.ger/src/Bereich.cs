/*
 * Represents a configuration object with three children: Anwenderdaten, MotionBereichAllgemeines
 * and KnotenZuordnung. FastCopy copies the base state and each non-null child through the child's
 * own FastCopy. initialize fills any missing child with a new, initialized one that receives
 * pRef.Copy(). Setters report old and new values to change, and getPrefix supplies prefix text
 * through NlsTranslate.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Bereich : GerConfigObject {
        
        private Anwenderdaten anwenderdatenField;
        
        private MotionBereichAllgemeines motionBereichAllgemeinesField;
        
        private KnotenZuordnungBereich knotenZuordnungField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Anwenderdaten Anwenderdaten {
            get {
                return this.anwenderdatenField;
            }
            set {
                var oldValue = this.anwenderdatenField;
                this.anwenderdatenField = value;
                change("Anwenderdaten", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MotionBereichAllgemeines MotionBereichAllgemeines {
            get {
                return this.motionBereichAllgemeinesField;
            }
            set {
                var oldValue = this.motionBereichAllgemeinesField;
                this.motionBereichAllgemeinesField = value;
                change("MotionBereichAllgemeines", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KnotenZuordnungBereich KnotenZuordnung {
            get {
                return this.knotenZuordnungField;
            }
            set {
                var oldValue = this.knotenZuordnungField;
                this.knotenZuordnungField = value;
                change("KnotenZuordnung", oldValue, value);
            }
        }

        /// <summary>
        /// Children that are null on source stay unset on target; each present child is copied with
        /// the passed pRef, not with source's.
        /// </summary>
        public static void FastCopy(Bereich source, Bereich target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            if (source.Anwenderdaten != null)
            {
                target.Anwenderdaten = (Anwenderdaten)source.Anwenderdaten.FastCopy(pRef);
            }
            if (source.MotionBereichAllgemeines != null)
            {
                target.MotionBereichAllgemeines = (MotionBereichAllgemeines)source.MotionBereichAllgemeines.FastCopy(pRef);
            }
            if (source.KnotenZuordnung != null)
            {
                target.KnotenZuordnung = (KnotenZuordnungBereich)source.KnotenZuordnung.FastCopy(pRef);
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
            Bereich target = new Bereich();
            Bereich.FastCopy(this, target, pRef);
            return target;
        }
        public override object FastCopy(GerConfigElementReference pRef)
        {
            Bereich target = new Bereich();
            Bereich.FastCopy(this, target, pRef);
            return target;
        }
        /// <summary>
        /// Looks up the text stored under the key Prefix_Bereich through NlsTranslate rather than
        /// returning a fixed string.
        /// </summary>
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_Bereich");
        }
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }
        /// <summary>
        /// Runs base.initialize before touching children. Children already present are kept and are
        /// not initialized again. pRef must already be set whenever a child is missing, because
        /// each new child is given pRef.Copy().
        /// </summary>
        public override void initialize()
        {
            base.initialize();
            if (MotionBereichAllgemeines == null)
            {
                MotionBereichAllgemeines = new MotionBereichAllgemeines();
                // The reference is assigned before the child's initialize runs, so that call can
                // already use it.
                MotionBereichAllgemeines.pRef = pRef.Copy();
                MotionBereichAllgemeines.initialize();
            }
            if (KnotenZuordnung == null)
            {
                KnotenZuordnung = new KnotenZuordnungBereich();
                KnotenZuordnung.pRef = pRef.Copy();
                KnotenZuordnung.initialize();
            }
            // Like the two children above, Anwenderdaten is only created when missing, so
            // initialize keeps any user data already present.
            if (Anwenderdaten == null)
            {
                Anwenderdaten = new Anwenderdaten();
                Anwenderdaten.pRef = pRef.Copy();
                Anwenderdaten.initialize();
            }
        }
    }
}
