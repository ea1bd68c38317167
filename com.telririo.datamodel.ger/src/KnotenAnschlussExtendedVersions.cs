/*
 * Adds two Befa version subclasses that each extend KnotenAnschlussBefaVersion with numbers,
 * settings, nested objects and lists. Copying runs down a chain: a subclass's static FastCopy
 * swaps a non-null pRef for source.pRef, calls KnotenAnschlussBefaVersion.FastCopy, which calls
 * CentralKnotenAnschlussVersion.FastCopy, and then copies its own fields. Plain values are
 * assigned directly. Nested objects and list items go through their own FastCopy(pRef) calls.
 * target.pRef is assigned once in KnotenAnschlussBefaVersion and again at the end of each subclass
 * copy, both times from source.pRef. Every write goes through a setter that calls change with the
 * property name, the old value and the new value.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    
    
    /// <summary>
    /// Befa variant with its own numbering fields, a nested GdnDaten object and a list of
    /// KnotenSondermeldung entries.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [ParentTargetType(ElementTypeName="CentralKnotenAnschluss")]
    public class KnotenAnschlussBefa15_17Version : KnotenAnschlussBefaVersion {
        
        private int anzahlEpsStrukturbitsField;
        
        private int befaEinheitsNrField;
        
        private BefaDefaultZustand defaultZustandField;
        
        private int effektiveSignalgruppenAnzahlField;
        
        /// <summary>
        /// Null until assigned; FastCopy copies it only when the source has one.
        /// </summary>
        private GdnDaten gdnDatenField;
        
        private GspVorSg gspVorSgField;
        
        private int hoechsteSignalgruppenNrField;
        
        private int leitungsNrField;
        
        private int textschnittstellenNrField;
        
        /// <summary>
        /// Stays null until the getter is first read or the setter is called.
        /// </summary>
        private GerCoreList<KnotenSondermeldung> sondermeldungListField;
        
        /// <summary>
        /// Separate from the equally named property in KnotenAnschlussBefa5_12Version; the two
        /// classes share only what KnotenAnschlussBefaVersion declares.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AnzahlEpsStrukturbits {
            get {
                return this.anzahlEpsStrukturbitsField;
            }
            set {
                object oldValue = this.anzahlEpsStrukturbitsField;
                this.anzahlEpsStrukturbitsField = value;
                this.change("AnzahlEpsStrukturbits", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int BefaEinheitsNr {
            get {
                return this.befaEinheitsNrField;
            }
            set {
                object oldValue = this.befaEinheitsNrField;
                this.befaEinheitsNrField = value;
                this.change("BefaEinheitsNr", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BefaDefaultZustand DefaultZustand {
            get {
                return this.defaultZustandField;
            }
            set {
                object oldValue = this.defaultZustandField;
                this.defaultZustandField = value;
                this.change("DefaultZustand", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EffektiveSignalgruppenAnzahl {
            get {
                return this.effektiveSignalgruppenAnzahlField;
            }
            set {
                object oldValue = this.effektiveSignalgruppenAnzahlField;
                this.effektiveSignalgruppenAnzahlField = value;
                this.change("EffektiveSignalgruppenAnzahl", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GdnDaten GdnDaten
        {
            get
            {
                return this.gdnDatenField;
            }
            set
            {
                // The reference is stored as given; no copy is made on assignment.
                object oldValue = this.gdnDatenField;
                this.gdnDatenField = value;
                this.change("GdnDaten", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GspVorSg GspVorSg {
            get {
                return this.gspVorSgField;
            }
            set {
                object oldValue = this.gspVorSgField;
                this.gspVorSgField = value;
                this.change("GspVorSg", oldValue, value);
            }
        }
        
        /// <summary>
        /// The XML element takes the property name, so this class writes HoechsteSignalgruppenNr
        /// while KnotenAnschlussBefa5_12Version writes HoechsteSignalgruppennummer for its similar
        /// property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int HoechsteSignalgruppenNr {
            get {
                return this.hoechsteSignalgruppenNrField;
            }
            set {
                object oldValue = this.hoechsteSignalgruppenNrField;
                this.hoechsteSignalgruppenNrField = value;
                this.change("HoechsteSignalgruppenNr", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LeitungsNr {
            get {
                return this.leitungsNrField;
            }
            set {
                object oldValue = this.leitungsNrField;
                this.leitungsNrField = value;
                this.change("LeitungsNr", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TextschnittstellenNr {
            get {
                return this.textschnittstellenNrField;
            }
            set {
                object oldValue = this.textschnittstellenNrField;
                this.textschnittstellenNrField = value;
                this.change("TextschnittstellenNr", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<KnotenSondermeldung> SondermeldungList {
            get {
                // Creating the list calls change with null as the old value, so the first read
                // counts as a recorded change.
                if ((this.sondermeldungListField == null)) {
                    this.sondermeldungListField = new GerCoreList<KnotenSondermeldung>();
                    this.change("SondermeldungList", null, this.sondermeldungListField);
                }
                return this.sondermeldungListField;
            }
            set {
                object oldValue = this.sondermeldungListField;
                this.sondermeldungListField = value;
                this.change("SondermeldungList", oldValue, value);
            }
        }
        
        public static void FastCopy(KnotenAnschlussBefa15_17Version source, KnotenAnschlussBefa15_17Version target, GerConfigElementReference pRef) 
        {
            // When this swap has run, the parent's own swap reassigns the same value; when
            // source.pRef is null, pRef is null from here on at every level.
            if ((pRef != null)) {
                pRef = source.pRef;
            }
            // The parent copies BefaType and the central data before this class's fields are
            // written.
            KnotenAnschlussBefaVersion.FastCopy(source, target, pRef);
            target.AnzahlEpsStrukturbits = source.AnzahlEpsStrukturbits;
            target.BefaEinheitsNr = source.BefaEinheitsNr;
            target.DefaultZustand = source.DefaultZustand;
            target.EffektiveSignalgruppenAnzahl = source.EffektiveSignalgruppenAnzahl;
            // When the source has no GdnDaten, the target keeps whatever it already had; for a new
            // target that is null.
            if ((source.GdnDaten != null))
            {
                // The nested object is copied with the same pRef, so its own reference handling
                // follows the decision made above.
                target.GdnDaten = (GdnDaten)source.GdnDaten.FastCopy(pRef);
            }
            // Assigned directly, not through FastCopy.
            target.GspVorSg = source.GspVorSg;
            target.HoechsteSignalgruppenNr = source.HoechsteSignalgruppenNr;
            target.LeitungsNr = source.LeitungsNr;
            target.TextschnittstellenNr = source.TextschnittstellenNr;
            // Always true because the getter creates a list when none exists; reading it can
            // therefore add an empty list to the source and record that as a change.
            if ((source.SondermeldungList != null)) {
                foreach (KnotenSondermeldung item in source.SondermeldungList) {
                    // Items are appended after any entries the target already holds; each appended
                    // item is a separate copy made by KnotenSondermeldung.FastCopy.
                    target.SondermeldungList.Add((KnotenSondermeldung)item.FastCopy(pRef));
                }
            }
		    // Overwrites the reference copy already made by KnotenAnschlussBefaVersion.FastCopy
		    // with a second copy of source.pRef.
		    if ((pRef != null) && (source.pRef != null)) {
			    target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
		    }
        }
        
        /// <summary>
        /// The copy carries a reference exactly when this object has one, because its own pRef is
        /// passed as the switch.
        /// </summary>
        public override object FastCopy() {
		    KnotenAnschlussBefa15_17Version target = new KnotenAnschlussBefa15_17Version();
		    FastCopy(this, target, this.pRef);
		    return target;
	    }
	
	    /// <summary>
	    /// Only the nullness of the argument matters; a non-null value is replaced by this.pRef
	    /// inside the static method.
	    /// </summary>
	    public override object FastCopy(GerConfigElementReference pRef) {
		    KnotenAnschlussBefa15_17Version target = new KnotenAnschlussBefa15_17Version();
		    FastCopy(this, target, pRef);
		    return target;
        }
    }
    
    /// <summary>
    /// Befa variant with main and additional number fields, one message-memory address and a list
    /// of command-memory addresses, all of type SpeicherzellenType.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [ParentTargetType(ElementTypeName = "CentralKnotenAnschluss")]
    public class KnotenAnschlussBefa5_12Version : KnotenAnschlussBefaVersion {
        
        private int anzahlEpsStrukturbitsField;
        
        private int effektiveSignalgruppenAnzahlField;
        
        private GspVorSg gspVorSgField;
        
        private int hoechsteSignalgruppennummerField;
        
        private int knoHauptField;
        
        private int knoZusatzField;
        
        /// <summary>
        /// Single nested address object; FastCopy copies it only when it is non-null.
        /// </summary>
        private SpeicherzellenType meldespeicherAdresseField;
        
        /// <summary>
        /// Stays null until the getter is first read or the setter is called; holds the same
        /// element type as MeldespeicherAdresse.
        /// </summary>
        private GerCoreList<SpeicherzellenType> befehlsspeicheradresseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AnzahlEpsStrukturbits {
            get {
                return this.anzahlEpsStrukturbitsField;
            }
            set {
                object oldValue = this.anzahlEpsStrukturbitsField;
                this.anzahlEpsStrukturbitsField = value;
                this.change("AnzahlEpsStrukturbits", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EffektiveSignalgruppenAnzahl {
            get {
                return this.effektiveSignalgruppenAnzahlField;
            }
            set {
                object oldValue = this.effektiveSignalgruppenAnzahlField;
                this.effektiveSignalgruppenAnzahlField = value;
                this.change("EffektiveSignalgruppenAnzahl", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GspVorSg GspVorSg {
            get {
                return this.gspVorSgField;
            }
            set {
                object oldValue = this.gspVorSgField;
                this.gspVorSgField = value;
                this.change("GspVorSg", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int HoechsteSignalgruppennummer {
            get {
                return this.hoechsteSignalgruppennummerField;
            }
            set {
                object oldValue = this.hoechsteSignalgruppennummerField;
                this.hoechsteSignalgruppennummerField = value;
                this.change("HoechsteSignalgruppennummer", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KnoHaupt {
            get {
                return this.knoHauptField;
            }
            set {
                object oldValue = this.knoHauptField;
                this.knoHauptField = value;
                this.change("KnoHaupt", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KnoZusatz
        {
            get
            {
                return this.knoZusatzField;
            }
            set
            {
                object oldValue = this.knoZusatzField;
                this.knoZusatzField = value;
                this.change("KnoZusatz", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SpeicherzellenType MeldespeicherAdresse
        {
            get
            {
                return this.meldespeicherAdresseField;
            }
            set
            {
                object oldValue = this.meldespeicherAdresseField;
                this.meldespeicherAdresseField = value;
                this.change("MeldespeicherAdresse", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<SpeicherzellenType> Befehlsspeicheradresse {
            get {
                // As in the other list getters, the empty list is created on demand and reported
                // to change with null as the old value.
                if ((this.befehlsspeicheradresseField == null))
                {
                    this.befehlsspeicheradresseField = new GerCoreList<SpeicherzellenType>();
                    this.change("Befehlsspeicheradresse", null, this.befehlsspeicheradresseField);
                }
                return this.befehlsspeicheradresseField;
            }
            set {
                object oldValue = this.befehlsspeicheradresseField;
                this.befehlsspeicheradresseField = value;
                this.change("Befehlsspeicheradresse", oldValue, value);
            }
        }

        /// <summary>
        /// Same order as KnotenAnschlussBefa15_17Version: swap pRef, copy the parent data, copy own
        /// values, deep-copy nested objects, then copy the reference.
        /// </summary>
        public static void FastCopy(KnotenAnschlussBefa5_12Version source, KnotenAnschlussBefa5_12Version target, GerConfigElementReference pRef)
        {
            if ((pRef != null))
            {
                pRef = source.pRef;
            }
            KnotenAnschlussBefaVersion.FastCopy(source, target, pRef);
            target.AnzahlEpsStrukturbits = source.AnzahlEpsStrukturbits;
            target.EffektiveSignalgruppenAnzahl = source.EffektiveSignalgruppenAnzahl;
            target.GspVorSg = source.GspVorSg;
            target.HoechsteSignalgruppennummer = source.HoechsteSignalgruppennummer;
            target.KnoHaupt = source.KnoHaupt;
            target.KnoZusatz = source.KnoZusatz;
            // When the source has no address object, the target's value is left unchanged.
            if ((source.MeldespeicherAdresse != null))
            {
                target.MeldespeicherAdresse = (SpeicherzellenType)source.MeldespeicherAdresse.FastCopy(pRef);
            }
            // Always true, since the getter never returns null; the read may create an empty list
            // on the source.
            if ((source.Befehlsspeicheradresse != null))
            {
                foreach (SpeicherzellenType item in source.Befehlsspeicheradresse)
                {
                    // Each address is copied through SpeicherzellenType.FastCopy with the shared
                    // pRef and appended to the target's list, which the getter creates on first
                    // use.
                    target.Befehlsspeicheradresse.Add((SpeicherzellenType)item.FastCopy(pRef));
                }
            }
            // Replaces the target reference set by the parent's copy with a fresh copy of
            // source.pRef.
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }
        }

        /// <summary>
        /// Produces an independent object of the same class; nested address objects and list
        /// entries are copied rather than shared.
        /// </summary>
        public override object FastCopy()
        {
            KnotenAnschlussBefa5_12Version target = new KnotenAnschlussBefa5_12Version();
            FastCopy(this, target, this.pRef);
            return target;
        }

        /// <summary>
        /// A null argument makes the copy skip every reference copy in this chain of FastCopy
        /// methods.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            KnotenAnschlussBefa5_12Version target = new KnotenAnschlussBefa5_12Version();
            FastCopy(this, target, pRef);
            return target;
        }
    }
}

#pragma warning restore 1591
