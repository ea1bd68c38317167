/*
 * Describes one stream load entry as a GerBasicObject. It holds optional numbers such as split
 * factor, detector and counts, two enum settings, start and target arm data, and a lazily created
 * list of BelastungsWert items. Each setter reports the property name with the old and new value
 * to change. The static FastCopy copies the scalars, then deep-copies the list item by item and
 * passes pRef on to each. BelastungsSumme derives a total from the list on every read and is kept
 * out of XML. OnDeserializing and setDefaultAttributeValues put FahrstreifenMarkierung into two
 * different start states.
 */
namespace com.telririo.datamodel.ger
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class StromBelastungsElement : com.telririo.configfwk.datamodel.GerBasicObject
    {
        /// <summary>
        /// The nullable fields use null for not set; each matching property is marked IsNullable,
        /// so null is written as a nil XML element.
        /// </summary>
        private System.Nullable<double> aufteilungsfaktorField;

        private System.Nullable<int> abbiegebeziehungNrField;

        private System.Nullable<int> detektorNrField;

        /// <summary>
        /// A plain enum, so it always holds a value; until it is set, it keeps the enum's zero
        /// value.
        /// </summary>
        private StromElementBehinderungFg behinderungFgField;

        private System.Nullable<int> anzFahrzeugeField;

        private System.Nullable<int> anzPkwEinheitenField;

        private System.Nullable<double> svAnteilField;

        private System.Nullable<double> zeitBedarf_s_FzField;

        private System.Nullable<int> messstelleNrField;

        /// <summary>
        /// Starts at Links_65 through this initializer. OnDeserializing restores the same value,
        /// while setDefaultAttributeValues uses KeineMarkierung_255.
        /// </summary>
        private Fahrtrichtung fahrstreifenMarkierungField = Fahrtrichtung.Links_65;

        private System.Nullable<int> startArmNummerField;

        private string startArmNameField;

        private System.Nullable<int> zielArmNummerField;

        private string zielArmNameField;

        /// <summary>
        /// Stays null until the getter first runs or until null is assigned through the setter.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerCoreList<BelastungsWert> belastungsWertListField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<double> Aufteilungsfaktor
        {
            get { return this.aufteilungsfaktorField; }
            set
            {
                var oldValue = this.aufteilungsfaktorField;
                this.aufteilungsfaktorField = value;
                change("Aufteilungsfaktor", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> AbbiegebeziehungNr
        {
            get { return this.abbiegebeziehungNrField; }
            set
            {
                var oldValue = this.abbiegebeziehungNrField;
                this.abbiegebeziehungNrField = value;
                change("AbbiegebeziehungNr", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> DetektorNr
        {
            get { return this.detektorNrField; }
            set
            {
                var oldValue = this.detektorNrField;
                this.detektorNrField = value;
                change("DetektorNr", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StromElementBehinderungFg BehinderungFg
        {
            get { return this.behinderungFgField; }
            set
            {
                var oldValue = this.behinderungFgField;
                this.behinderungFgField = value;
                change("BehinderungFg", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> AnzFahrzeuge
        {
            get { return this.anzFahrzeugeField; }
            set
            {
                var oldValue = this.anzFahrzeugeField;
                this.anzFahrzeugeField = value;
                change("AnzFahrzeuge", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> AnzPkwEinheiten
        {
            get { return this.anzPkwEinheitenField; }
            set
            {
                var oldValue = this.anzPkwEinheitenField;
                this.anzPkwEinheitenField = value;
                change("AnzPkwEinheiten", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<double> SvAnteil
        {
            get { return this.svAnteilField; }
            set
            {
                var oldValue = this.svAnteilField;
                this.svAnteilField = value;
                change("SvAnteil", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<double> ZeitBedarf_s_Fz
        {
            get { return this.zeitBedarf_s_FzField; }
            set
            {
                var oldValue = this.zeitBedarf_s_FzField;
                this.zeitBedarf_s_FzField = value;
                change("ZeitBedarf_s_Fz", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> MessstelleNr
        {
            get { return this.messstelleNrField; }
            set
            {
                var oldValue = this.messstelleNrField;
                this.messstelleNrField = value;
                change("MessstelleNr", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fahrtrichtung FahrstreifenMarkierung
        {
            get { return this.fahrstreifenMarkierungField; }
            set
            {
                var oldValue = this.fahrstreifenMarkierungField;
                this.fahrstreifenMarkierungField = value;
                change("FahrstreifenMarkierung", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> StartArmNummer
        {
            get { return this.startArmNummerField; }
            set
            {
                var oldValue = this.startArmNummerField;
                this.startArmNummerField = value;
                change("StartArmNummer", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StartArmName
        {
            get { return this.startArmNameField; }
            set
            {
                var oldValue = this.startArmNameField;
                this.startArmNameField = value;
                change("StartArmName", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> ZielArmNummer
        {
            get { return this.zielArmNummerField; }
            set
            {
                var oldValue = this.zielArmNummerField;
                this.zielArmNummerField = value;
                change("ZielArmNummer", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ZielArmName
        {
            get { return this.zielArmNameField; }
            set
            {
                var oldValue = this.zielArmNameField;
                this.zielArmNameField = value;
                change("ZielArmName", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerCoreList<BelastungsWert> BelastungsWertList
        {
            // On the first read, the getter creates an empty list and passes it to change with
            // null as the old value. So even a plain read, as in FastCopy or BelastungsSumme,
            // alters an object that had no list. The getter never returns null.
            get { if (this.belastungsWertListField == null)
                {
                    this.belastungsWertListField = new com.telririo.configfwk.datamodel.GerCoreList<BelastungsWert>();
                    change("BelastungsWertList", null, this.belastungsWertListField);
                }
                return this.belastungsWertListField; }
            set {
                // Null can be assigned; the next read then replaces it with a new empty list.
                var oldValue = this.belastungsWertListField;this.belastungsWertListField = value;
                change("BelastungsWertList", oldValue, value);
            }
        }

        /// <summary>
        /// Copies the base state first, then every scalar through its setter, so change runs on
        /// target for each one. Enums and numbers are copied by value, and the two names share the
        /// same string instances.
        /// </summary>
        public static void FastCopy(StromBelastungsElement source, StromBelastungsElement target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            target.Aufteilungsfaktor = source.Aufteilungsfaktor;
            target.AbbiegebeziehungNr = source.AbbiegebeziehungNr;
            target.DetektorNr = source.DetektorNr;
            target.BehinderungFg = source.BehinderungFg;
            target.AnzFahrzeuge = source.AnzFahrzeuge;
            target.AnzPkwEinheiten = source.AnzPkwEinheiten;
            target.SvAnteil = source.SvAnteil;
            target.ZeitBedarf_s_Fz = source.ZeitBedarf_s_Fz;
            target.MessstelleNr = source.MessstelleNr;
            target.FahrstreifenMarkierung = source.FahrstreifenMarkierung;
            target.StartArmNummer = source.StartArmNummer;
            target.StartArmName = source.StartArmName;
            target.ZielArmNummer = source.ZielArmNummer;
            target.ZielArmName = source.ZielArmName;
            // Reading source.BelastungsWertList creates an empty list on source if it had none.
            // Each item is copied with FastCopy(pRef) and appended. A target that already holds
            // entries keeps them, and the copies come after them.
            if (source.BelastungsWertList != null)
            {
                foreach (BelastungsWert itemTemp in source.BelastungsWertList) {
                    target.BelastungsWertList.Add((BelastungsWert)itemTemp.FastCopy(pRef));
                }
            }
            // Here only the null state of the pRef argument counts. When both it and source.pRef
            // are set, target gets a separate copy of source.pRef.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        /// <summary>
        /// Uses the instance's own pRef, so a parent reference that is present is duplicated into
        /// the copy and handed to each list item copy.
        /// </summary>
        public override object FastCopy()
        {
            StromBelastungsElement result = new StromBelastungsElement();
            StromBelastungsElement.FastCopy(this, result, this.pRef);
            return result;
        }
        /// <summary>
        /// The caller's pRef is handed on to the base copy and to every BelastungsWert copy.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            StromBelastungsElement result = new StromBelastungsElement();
            StromBelastungsElement.FastCopy(this, result, pRef);
            return result;
        }
        /// <summary>
        /// Is called before deserialization to set attributes without a default value.
        /// </summary>
        [OnDeserializing()]
        private void OnDeserializing(StreamingContext c)
        {
            // Formatters that honor OnDeserializing create the object without running field
            // initializers. This line restores the Links_65 start value, and because it goes
            // through the setter, it also calls change. XmlSerializer does not call this method.
            this.FahrstreifenMarkierung = Fahrtrichtung.Links_65;
        }
        /// <summary>
        /// Sets all attributes to his default value.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            // Differs from the state after construction. FahrstreifenMarkierung becomes
            // KeineMarkierung_255 rather than Links_65, BehinderungFg becomes KeinFG_0, and both
            // arm names become empty strings instead of null. BelastungsWertList is not touched,
            // so existing entries stay.
            base.setDefaultAttributeValues();
            Aufteilungsfaktor = null;
            AbbiegebeziehungNr = null;
            BehinderungFg = StromElementBehinderungFg.KeinFG_0;
            DetektorNr = null;
            AnzFahrzeuge = null;
            AnzPkwEinheiten = null;
            SvAnteil = null;
            ZeitBedarf_s_Fz = null;
            MessstelleNr = null;
            FahrstreifenMarkierung = Fahrtrichtung.KeineMarkierung_255;
            StartArmNummer = null;
            StartArmName = "";
            ZielArmNummer = null;
            ZielArmName = "";
        }
        /// <summary>
        /// Sets all attributes, that doesn't have a default value, to his default value.
        /// </summary>
        public override void initialize()
        {
            // No own attributes need setting here, so only the base initialization runs.
            base.initialize();
        }

        /// <summary>
        /// Not serialized, since it is recomputed from BelastungsWertList on every read and there
        /// is nothing to store.
        /// </summary>
        [XmlIgnore]
        public int BelastungsSumme
        {
            get
            {
                // Entries whose Belastung is null add nothing, and an empty list gives 0. For
                // example, Belastung values 12, null and 30 give 12 + 30 = 42. Reading the list
                // through its getter here creates it on an element that had none.
                int summe = 0;
                foreach (BelastungsWert b in BelastungsWertList)
                {
                    if (b.Belastung.HasValue)
                    {
                        summe += b.Belastung.Value;
                    }
                }
                return summe;
            }
        }
    }

}
