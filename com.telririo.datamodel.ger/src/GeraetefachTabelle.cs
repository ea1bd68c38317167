/*
 * Keeps a list of Geraetefach entries and fills it with eight numbered entries when initialized.
 * The list is created on first read and reported to base.change, so any access, including from
 * FastCopy on the source, leaves a list in place. FastCopy copies each entry with the caller's
 * reference object and appends it to the target's list in source order. initialize relies on this
 * object's pRef being set, because each new entry receives a copy of it.
 */
namespace com.telririo.datamodel.ger {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class GeraetefachTabelle : com.telririo.configfwk.datamodel.GerConfigObject {
        
        private com.telririo.configfwk.datamodel.GerBasicList<Geraetefach> geraetefachListField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<Geraetefach> GeraetefachList {
            get {
                // The first read creates an empty list and reports it with a null old value, so
                // the getter never returns null.
                if ((this.geraetefachListField == null)) {
                    this.geraetefachListField = new com.telririo.configfwk.datamodel.GerBasicList<Geraetefach>();
                    base.change("GeraetefachList", null, this.geraetefachListField);
                }
                return this.geraetefachListField;
            }
            set {
                object xoldValue = this.geraetefachListField;
                this.geraetefachListField = value;
                base.change("GeraetefachList", xoldValue, value);
            }
        }
        
        /// <remarks/>
        public static void FastCopy(GeraetefachTabelle source, GeraetefachTabelle target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            global::com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            if (source.GeraetefachList != null) {
                // Each entry is copied with the pRef argument, not the entry's own reference, and
                // appended in source order; a null argument reaches every entry.
                foreach (Geraetefach item in source.GeraetefachList) {
                    target.GeraetefachList.Add((Geraetefach)item.FastCopy(pRef));
                }
            }
            if ((pRef != null) && (source.pRef != null)) {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) ((com.telririo.configfwk.datamodel.GerBasicReference) source.pRef).FastCopy();
            }
        }
        
        /// <remarks/>
        public override object FastCopy() {
            global::com.telririo.datamodel.ger.GeraetefachTabelle target = new global::com.telririo.datamodel.ger.GeraetefachTabelle();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        /// <remarks/>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            global::com.telririo.datamodel.ger.GeraetefachTabelle target = new global::com.telririo.datamodel.ger.GeraetefachTabelle();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <remarks/>
        public override string getPrefix() { 
            // Looks up the translated text for the key Prefix_Geraetefach through NlsTranslate;
            // setDefaultAttributeValues uses the same key for ShortName.
            return com.telririo.configfwk.datamodel.GerCoreObject.NlsTranslate("Prefix_Geraetefach"); 
        }
        
        /// <remarks/>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Runs after the base defaults so these translated names replace any names the base
            // set.
            this.ShortName = com.telririo.configfwk.datamodel.GerCoreObject.NlsTranslate("Prefix_Geraetefach");
            this.Name = com.telririo.configfwk.datamodel.GerCoreObject.NlsTranslate("Geraetefaecher");
        }
        
        /// <remarks/>
        public override void initialize() {
            base.initialize();
            // Entries 1 to 6 get Fest_0 and entries 7 to 8 get Dynamisch_1, eight in all. Nothing
            // clears the list first, so a second call appends eight more.
            for (int i = 1; (i <= 6); i++) {
                this.createGeraetefach(i, global::com.telririo.datamodel.ger.GeraetefachVerwaltung.Fest_0);
            }
            for (int i = 7; (i <= 8); i++) {
                this.createGeraetefach(i, global::com.telririo.datamodel.ger.GeraetefachVerwaltung.Dynamisch_1);
            }
        }
        
        /// <remarks/>
        private void createGeraetefach(int i, GeraetefachVerwaltung v) {
            Geraetefach obj = new Geraetefach();
            // this.pRef.Copy() throws NullReferenceException if this table has no pRef, so pRef
            // must be set before initialize runs.
            obj.pRef = this.pRef.Copy();
            // initialize runs before the entry is added; it does not assign Nr or Verwaltung, so
            // both are set below.
            obj.initialize();
            this.GeraetefachList.Add(obj);
            // Nr and Verwaltung are set after Add, so their change reports come from an entry that
            // is already in the list.
            obj.Nr = i;
            obj.Verwaltung = v;
        }
    }
}
