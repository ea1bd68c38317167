/*
 * Defines an XML-serialized configuration element that holds a language code, main and sub version
 * numbers, an options object, a password string and three lists of module references. Every
 * property setter hands the old and new value to change, and the list getters create an empty list
 * on first read. FastCopy fills a fresh instance through the setters, copying the options and each
 * reference with their own FastCopy. initialize builds the options object and names the element
 * from its translated prefix, while setDefaultAttributeValues sets version 1.0 and language "de".
 * Nr, GuiNr and ObjectShortName expose SubVersion, MainVersion and the translated language.
 */
namespace com.telririo.datamodel.ger
{

    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName =
        "GerElementVersion\n"+
        "ParentType=KnotenVersion, OfficeMetaComponentVersion")]
    public class VALogik : global::com.telririo.configfwk.datamodel.GerConfigElement {
        
        /// <summary>
        /// Backing fields for the serialized properties; the methods shown read and write them only
        /// through the properties, so each write is reported to change.
        /// </summary>
        private string languageField;
        
        private int mainVersionField;
        
        private int subVersionField;
        
        private VALogikOptionen optionenField;
        
        private string passwordForExtendedAccessField;
        
        /// <summary>
        /// The three reference-list fields stay null until their getter is first read or a list is
        /// assigned; the getter then supplies an empty list, so readers of the property never see
        /// null.
        /// </summary>
        private global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerConfigElementReference> vABibliothekModulRefListField;
        
        private global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerConfigElementReference> vACQuelltextModulRefListField;
        
        private global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerConfigElementReference> vAQuelltextModulRefListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                // The previous value is captured before overwriting so change receives both;
                // change runs on every assignment, even one that stores an equal value.
                var oldValue = this.languageField;
                this.languageField = value;
                change(nameof(Language), oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MainVersion {
            get {
                return this.mainVersionField;
            }
            set {
                var oldValue = this.mainVersionField;
                this.mainVersionField = value;
                change(nameof(MainVersion), oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SubVersion {
            get {
                return this.subVersionField;
            }
            set {
                var oldValue = this.subVersionField;
                this.subVersionField = value;
                change(nameof(SubVersion), oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VALogikOptionen Optionen {
            get {
                return this.optionenField;
            }
            set {
                var oldValue = this.optionenField;
                this.optionenField = value;
                change(nameof(Optionen), oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PasswordForExtendedAccess {
            get {
                return this.passwordForExtendedAccessField;
            }
            set {
                var oldValue = this.passwordForExtendedAccessField;
                this.passwordForExtendedAccessField = value;
                change(nameof(PasswordForExtendedAccess), oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="VABibliothekModul")]
        public global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerConfigElementReference> VABibliothekModulRefList {
            get {
                // On the first read an empty list is built and reported to change as a move from
                // null, so merely reading this property on a fresh element registers a
                // modification.
                if ((this.vABibliothekModulRefListField == null)) {
                    this.vABibliothekModulRefListField = new global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerConfigElementReference>();
                    change(nameof(VABibliothekModulRefList), null, vABibliothekModulRefListField);
                }
                return this.vABibliothekModulRefListField;
            }
            set {
                var oldValue = this.vABibliothekModulRefListField;
                this.vABibliothekModulRefListField = value;
                change(nameof(VABibliothekModulRefList), oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="VACQuelltextModul")]
        public global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerConfigElementReference> VACQuelltextModulRefList {
            get {
                if ((this.vACQuelltextModulRefListField == null)) {
                    this.vACQuelltextModulRefListField = new global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerConfigElementReference>();
                    change(nameof(VACQuelltextModulRefList), null, vACQuelltextModulRefListField);
                }
                return this.vACQuelltextModulRefListField;
            }
            set {
                var oldValue = this.vACQuelltextModulRefListField;
                this.vACQuelltextModulRefListField = value;
                change(nameof(VACQuelltextModulRefList), oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="VAQuelltextModul")]
        public global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerConfigElementReference> VAQuelltextModulRefList
        {
            get
            {
                if ((this.vAQuelltextModulRefListField == null))
                {
                    this.vAQuelltextModulRefListField = new global::com.telririo.configfwk.datamodel.GerBasicReferenceList<global::com.telririo.configfwk.datamodel.GerConfigElementReference>();
                    change(nameof(VAQuelltextModulRefList), null, vAQuelltextModulRefListField);
                }
                return this.vAQuelltextModulRefListField;
            }
            set
            {
                var oldValue = this.vAQuelltextModulRefListField;
                this.vAQuelltextModulRefListField = value;
                change(nameof(VAQuelltextModulRefList), oldValue, value);
            }
        }
        
        /// <summary>
        /// Makro um bei generierten Klassen die Generierung der Methode FastCopy() zu vereinfachen..
        /// </summary>
        /// <param name="source">das zu kopierende Objekt</param>
        /// <param name="target">die maximal befuellte Kopie des zu kopierenden Objekts</param>
        /// <param name="pRef">eine optionale Referenz auf das Elternobjekt (darf nur bei der Kopie ungleich null sein).</param>
        public static void FastCopy(VALogik source, VALogik target, GerConfigElementReference pRef)
        {
            // When any reference is passed, the source's own pRef takes its place for the base
            // copy and for copying Optionen; a null argument stays null and is passed on as null.
            if (pRef != null)
                pRef = (GerConfigElementReference) source.pRef;  // eigene Referenz ist gleich mit der mitgelieferten Referenz (transparent)
            GerConfigElement.FastCopy(source, target, pRef);
            target.Language = source.Language;
            target.MainVersion = source.MainVersion;
            target.SubVersion = source.SubVersion;
            // Optionen is copied through its own FastCopy with the chosen reference; when the
            // source has none, target's Optionen is left untouched.
            if (source.Optionen != null)
                target.Optionen = (VALogikOptionen) source.Optionen.FastCopy(pRef);
            target.PasswordForExtendedAccess = source.PasswordForExtendedAccess;
            // Each reference is copied with the parameterless FastCopy and appended to the target
            // list in source order; reading either list property first creates an empty list there
            // if none existed.
            if (source.VABibliothekModulRefList != null)
            {
                foreach (GerConfigElementReference elem in source.VABibliothekModulRefList)
                {
                    target.VABibliothekModulRefList.Add((GerConfigElementReference) elem.FastCopy());
                }
            }
            if (source.VACQuelltextModulRefList != null)
            {
                foreach (GerConfigElementReference elem in source.VACQuelltextModulRefList)
                {
                    target.VACQuelltextModulRefList.Add((GerConfigElementReference) elem.FastCopy());
                }
            }
            if (source.VAQuelltextModulRefList != null)
            {
                foreach (GerConfigElementReference elem in source.VAQuelltextModulRefList)
                {
                    target.VAQuelltextModulRefList.Add((GerConfigElementReference) elem.FastCopy());
                }
            }
            // After the substitution above, this holds exactly when a reference was passed and the
            // source has one. For example, FastCopy() on an element whose pRef is set gives the
            // result its own copy of that reference, while FastCopy(null) leaves the result's pRef
            // as the base copy set it.
            if (pRef != null && source.pRef != null )
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();    // eigene Referenz existiert (transparent)
        }

        /// <results>
        /// Erzeugung einer Kopie des Objekts
        /// </results>
        public override object FastCopy()
        {
            VALogik result = new VALogik();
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
            // The argument only decides whether a reference is copied; a non-null argument is
            // replaced by this element's own pRef inside the static FastCopy.
            VALogik result = new VALogik();
            FastCopy(this, result, pRef);
            return result;
        }


        /// <summary>
        /// Setzt das angegebene KnotenVersion als Elternobjekt dieses ConfigElements.
        /// </summary>
        /// <param name="knotenVersion"></param>
        public void setParentKnotenVersion(KnotenVersion knotenVersion) 
        {
            // Replaces the current reference with one created by the given KnotenVersion; a null
            // argument throws NullReferenceException.
            pRef = knotenVersion.CreateGerConfigElementReference();
        }


        /// <summary>
        /// Initiert das Objekt - setzt nicht optionale Default-werte
        /// </summary>
        public override void initialize()
        {
            // Base initialization runs first; the options object then gets a reference created
            // from this element before its own initialize runs.
            base.initialize();
            Optionen = new VALogikOptionen();
            Optionen.pRef = CreateGerConfigElementReference();
            Optionen.initialize();
            
          
            // Modifizierungsname im Konfigbaum
            ShortName = getPrefix();
            // Name takes the translated prefix just stored in ShortName, so both start out equal.
            Name = ShortName;
        }

        /// <summary>
        /// Setzt die Default-Attributwerte.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
                        // Base defaults come first, then version 1.0 and language "de", each
                        // reported to change. With these values GuiNr returns 1, Nr returns 0 and
                        // LanguageNLS looks up the resource for key "de".
                        base.setDefaultAttributeValues();
            MainVersion = 1;
            SubVersion = 0;
            Language = "de";
        }


        /// <summary>
        /// Gibt den Präfix für den Typ des Objekts zurück
        /// </summary>
        /// <returns>Präfix für den Typ des Objekts</returns>
        public override string getPrefix() 
        {
        	// The text comes from NlsTranslate with the key Prefix_VALogik; initialize uses it as
        	// the element's name.
        	return NlsTranslate("Prefix_VALogik");
	    }
	
	    /// <summary>Kurzname für GUIs</summary>
        public override string GetGuiIdentifier()
        {
            return Name;
        }

        /// <summary>
        /// Excluded from XML. The getter returns the resource string whose key is the language
        /// code, or null when Language is null; the setter matches the given text against the de
        /// and en resource texts and stores "de" or "en", so null or any other text leaves Language
        /// unchanged.
        /// </summary>
        [XmlIgnore]
        public string LanguageNLS
        {
            get { return Language == null ? null : com.telririo.datamodel.ger.Properties.Resources.ResourceManager.GetString(Language); }

            set
            {
                if (value != null && value.Equals(com.telririo.datamodel.ger.Properties.Resources.de))
                {
                    Language = "de";
                }
                else if (value != null && value.Equals(com.telririo.datamodel.ger.Properties.Resources.en))
                {
                    Language = "en";
                }
            }
        }

        /// <summary>
        /// Excluded from XML and read-only: Nr is SubVersion and GuiNr is MainVersion, so version
        /// 2.3 gives Nr 3 and GuiNr 2.
        /// </summary>
        [XmlIgnore]
        public override int Nr { get { return SubVersion; } }

        [XmlIgnore]
        public override int GuiNr { get { return MainVersion; } }

        [XmlIgnore]
        public override string ObjectShortName { get { return LanguageNLS; } }
        
        /// <summary>
        /// LockInfo is read once. Locked by the given user returns 8, locked by someone else
        /// returns 15, unlocked but only local returns 12, and otherwise 0.
        /// </summary>
        public override int GetLockStateImageNr(string user)
        {
            var li = LockInfo;
            if (li.IsLocked)
            {
                return li.LockUser.Equals(user) ? 8 : 15;
            }
            else
            {
                return li.IsOnlyLocal ? 12 : 0;
            }
        }
    }
}
