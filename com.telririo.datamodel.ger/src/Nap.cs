/*
 * Holds three lists on a config object: operating displays, test cells and synchronisation
 * outputs. Each list getter creates an empty list on first read and reports it through change.
 * FastCopy copies base state and then the entries of the three lists in a fixed order, passing the
 * caller's pRef to each entry. XmlInclude registers Sip with the XML serializer so instances of
 * that type can be serialized and read wherever a Nap is expected.
 */
namespace com.telririo.datamodel.ger
{
    using com.telririo.configfwk;
    using com.telririo.configfwk.datamodel;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Sip))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Nap : GerConfigObject {
        
        /// <summary>
        /// The three list fields start out null and are filled only by their getters or setters.
        /// </summary>
        private GerBasicList<BetriebsAnzeige> betriebsanzeigeListField;
        
        private GerBasicList<Pruefzelle> pruefzellenListField;
        
        private GerBasicList<SynchronisierAusgang> synchronisierAusgangListField;

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<BetriebsAnzeige> BetriebsanzeigeList {
            get {
                // A missing list is created when it is first read and announced through change
                // with null as the old value, so the getter never returns null.
                if (this.betriebsanzeigeListField == null) {
                    this.betriebsanzeigeListField = new GerBasicList<BetriebsAnzeige>();
                    change(nameof(BetriebsanzeigeList), null, this.betriebsanzeigeListField);
                }
                return this.betriebsanzeigeListField;
            }
            set{
                object old = this.betriebsanzeigeListField;
                this.betriebsanzeigeListField = value;
                change(nameof(BetriebsanzeigeList), old, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<Pruefzelle> PruefzellenList {
            get {
                // Same lazy creation as the display list: the first read creates the list and
                // raises change.
                if (this.pruefzellenListField == null) {
                    this.pruefzellenListField = new GerBasicList<Pruefzelle>();
                    change(nameof(PruefzellenList), null, this.pruefzellenListField);
                }
                return this.pruefzellenListField;
            }
            set{
                object old = this.pruefzellenListField;
                this.pruefzellenListField = value;
                change(nameof(PruefzellenList), old, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SynchronisierAusgang> SynchronisierAusgangList {
            get {
                // Same lazy creation: the first read creates the list and raises change.
                if (this.synchronisierAusgangListField == null) {
                    this.synchronisierAusgangListField = new GerBasicList<SynchronisierAusgang>();
                    change(nameof(SynchronisierAusgangList), null, this.synchronisierAusgangListField);
                }
                return this.synchronisierAusgangListField;
            }
            set{
                object old = this.synchronisierAusgangListField;
                this.synchronisierAusgangListField = value;
                change(nameof(SynchronisierAusgangList), old, value);
            }
        }

        /// <summary>
        /// Deep Copy of an GerBasicObject from another Object
        /// </summary>
        public static void FastCopy(Nap source, Nap target, GerConfigElementReference? pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            // Reading the source's list properties runs their getters, so copying can itself
            // create empty lists on the source and raise change notifications there. Entries are
            // copied in list order, each through its own FastCopy with pRef.
            if (source.BetriebsanzeigeList != null) {
                foreach (BetriebsAnzeige betriebsanzeige_entry in source.BetriebsanzeigeList) {
                    target.BetriebsanzeigeList.Add((BetriebsAnzeige)betriebsanzeige_entry.FastCopy(pRef));
                }}
            if (source.PruefzellenList != null) {
                foreach (Pruefzelle pruefzellen_entry in source.PruefzellenList) {
                    // Test cells are copied after the displays and before the synchronisation
                    // outputs; each target list is created by its getter on the first Add.
                    target.PruefzellenList.Add((Pruefzelle)pruefzellen_entry.FastCopy(pRef));
                }}
            if (source.SynchronisierAusgangList != null) {
                foreach (SynchronisierAusgang synchronisierAusgang_entry in source.SynchronisierAusgangList) {
                    // An empty source list adds nothing, but the target's list may still be
                    // created later by any read of the property.
                    target.SynchronisierAusgangList.Add((SynchronisierAusgang)synchronisierAusgang_entry.FastCopy(pRef));
                }}
            if (pRef != null && source.pRef != null)
{
    // The source's parent reference is cloned onto the target only when pRef is given and the
    // source has one, replacing what the base copy set.
    target.pRef = (GerConfigElementReference?)source.pRef.FastCopy();  // we overwrite preset in Gerbasic because we want a copy here!
}
        }
        /// <summary>
        /// Copies this GerBasicObject.
        /// </summary>
        public override System.Object FastCopy()
        {
            Nap target = new Nap();
            // Uses this object's own parent reference, which is also passed on to every copied
            // list entry.
            FastCopy(this, target, pRef);
            return target;
        }
        public override System.Object FastCopy(GerConfigElementReference? pRef)
        {
            Nap target = new Nap();
            // The caller's pRef both drives the parent-reference replacement and is handed to
            // every list entry's FastCopy.
            FastCopy(this, target, pRef);
            return target;
        }
        /// <summary>
        /// set default values
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            // No list defaults are set here, so the three lists stay null until first read.
            base.setDefaultAttributeValues();
        }
        /// <summary>
        /// Initialize object.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
        }
    }
}
