/*
 * Holds XML-serializable connection data classes whose setters report every write to change with
 * the property name, old value and new value, and whose FastCopy methods build copies. Each class
 * has a static FastCopy(source, target, pRef) that copies inherited data first and its own fields
 * after. Two instance overloads create a fresh object of the same class and pass it to that static
 * method. The pRef argument decides whether references are carried: the Version classes replace a
 * non-null argument with source.pRef before copying, while the Ethernet and Modem classes pass it
 * on unchanged. List properties create an empty list on first read, so callers never get null from
 * them.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    
    
    /// <summary>
    /// Base for the Befa variants; the XmlInclude attributes let XmlSerializer recognise the five
    /// listed subclasses when an object is declared as this type, writing and reading them with
    /// their own XML type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussOCITVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussModemXKomVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussModemXKomFVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussBefa5_12Version))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussBefa15_17Version))]
    [ParentTargetType(ElementTypeName="CentralKnotenAnschluss")]
    public class KnotenAnschlussBefaVersion : CentralKnotenAnschlussVersion {
        
        /// <summary>
        /// Holds the value returned by BefaType; until the setter runs it is the default of
        /// BefaType.
        /// </summary>
        private BefaType befaTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BefaType BefaType {
            get {
                return this.befaTypeField;
            }
            set {
                // The previous value is read before the overwrite so change receives both the old
                // and new value; change is called even when the new value equals the old one.
                object oldValue = this.befaTypeField;
                this.befaTypeField = value;
                this.change("BefaType", oldValue, value);
            }
        }
        
        public static void FastCopy(KnotenAnschlussBefaVersion source, KnotenAnschlussBefaVersion target, GerConfigElementReference pRef) {
            // A non-null pRef is replaced by the source's own reference, so the argument only
            // works as an on/off switch. Example: FastCopy(r) with r set and source.pRef = s
            // continues with s. With source.pRef null, pRef becomes null and no reference is
            // copied further down.
            if ((pRef != null)) {
                pRef = source.pRef;
            }
            // Inherited data is copied first, with the possibly replaced pRef, so the base copy
            // sees the same reference decision as this class.
            CentralKnotenAnschlussVersion.FastCopy(source, target, pRef);
            target.BefaType = source.BefaType;
		    // target.pRef gets its own copy made by GerBasicReference.FastCopy rather than the
		    // source's object; a subclass calling this method may assign target.pRef again
		    // afterwards, and the last assignment wins.
		    if ((pRef != null) && (source.pRef != null)) {
			    target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
		    }
        }
        
        /// <summary>
        /// Passes its own pRef, so the copy carries a copied reference exactly when this object has
        /// one; with this.pRef null no reference is copied.
        /// </summary>
        public override object FastCopy() {
		    KnotenAnschlussBefaVersion target = new KnotenAnschlussBefaVersion();
		    FastCopy(this, target, this.pRef);
		    return target;
	    }
	
	    /// <summary>
	    /// The argument's value is not stored; only whether it is null matters, because the static
	    /// method swaps it for this.pRef.
	    /// </summary>
	    public override object FastCopy(GerConfigElementReference pRef) {
		    KnotenAnschlussBefaVersion target = new KnotenAnschlussBefaVersion();
		    FastCopy(this, target, pRef);
		    return target;
        }
    }
    
    /// <summary>
    /// Connection version with five plain settings; every field is copied by direct assignment, so
    /// no nested FastCopy is involved.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [ParentTargetType(ElementTypeName="CentralKnotenAnschluss")]
    public class KnotenAnschlussCantoVersion : CentralKnotenAnschlussVersion {
        
        private string domainField;
        
        private int intervallKommpruefung_minField;
        
        private int intervallSchaltzyklus_minField;
        
        private string modemAnschlussField;
        
        private bool rohdatenRelevantField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Domain {
            get {
                return this.domainField;
            }
            set {
                object oldValue = this.domainField;
                this.domainField = value;
                this.change("Domain", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int IntervallKommpruefung_min {
            get {
                return this.intervallKommpruefung_minField;
            }
            set {
                object oldValue = this.intervallKommpruefung_minField;
                this.intervallKommpruefung_minField = value;
                this.change("IntervallKommpruefung_min", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int IntervallSchaltzyklus_min {
            get {
                return this.intervallSchaltzyklus_minField;
            }
            set {
                object oldValue = this.intervallSchaltzyklus_minField;
                this.intervallSchaltzyklus_minField = value;
                this.change("IntervallSchaltzyklus_min", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ModemAnschluss {
            get {
                return this.modemAnschlussField;
            }
            set {
                object oldValue = this.modemAnschlussField;
                this.modemAnschlussField = value;
                this.change("ModemAnschluss", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool RohdatenRelevant {
            get {
                return this.rohdatenRelevantField;
            }
            set {
                object oldValue = this.rohdatenRelevantField;
                this.rohdatenRelevantField = value;
                this.change("RohdatenRelevant", oldValue, value);
            }
        }
        
        /// <summary>
        /// Same swap as in the other Version classes: a non-null argument becomes source.pRef, and
        /// a null argument stays null.
        /// </summary>
        public static void FastCopy(KnotenAnschlussCantoVersion source, KnotenAnschlussCantoVersion target, GerConfigElementReference pRef) {
            if ((pRef != null)) {
                pRef = source.pRef;
            }
            CentralKnotenAnschlussVersion.FastCopy(source, target, pRef);
            // Each assignment goes through a setter, so the target records one change call per
            // field. Strings are immutable, so sharing them between source and target is harmless.
            target.Domain = source.Domain;
            target.IntervallKommpruefung_min = source.IntervallKommpruefung_min;
            target.IntervallSchaltzyklus_min = source.IntervallSchaltzyklus_min;
            target.ModemAnschluss = source.ModemAnschluss;
            target.RohdatenRelevant = source.RohdatenRelevant;
		    // Only source.pRef is copied here, never the passed argument.
		    if ((pRef != null) && (source.pRef != null)) {
			    target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
		    }
        }
        
        public override object FastCopy() {
		    KnotenAnschlussCantoVersion target = new KnotenAnschlussCantoVersion();
		    FastCopy(this, target, this.pRef);
		    return target;
	    }
	
	    public override object FastCopy(GerConfigElementReference pRef) {
		    KnotenAnschlussCantoVersion target = new KnotenAnschlussCantoVersion();
		    FastCopy(this, target, pRef);
		    return target;
        }
    }
    
    /// <summary>
    /// Connection type derived from AbstractAnschluss rather than a Version class; it has no
    /// ParentTargetType attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class KnotenAnschlussEthernet : AbstractAnschluss {
        
        private string ipAdresseField;
        
        private string domaeneField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IpAdresse {
            get {
                return this.ipAdresseField;
            }
            set {
                object oldValue = this.ipAdresseField;
                this.ipAdresseField = value;
                this.change("IpAdresse", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Domaene {
            get {
                return this.domaeneField;
            }
            set {
                object oldValue = this.domaeneField;
                this.domaeneField = value;
                this.change("Domaene", oldValue, value);
            }
        }
        
        /// <summary>
        /// Unlike the Version classes there is no swap: pRef reaches AbstractAnschluss.FastCopy
        /// exactly as the caller passed it.
        /// </summary>
        public static void FastCopy(KnotenAnschlussEthernet source, KnotenAnschlussEthernet target, GerConfigElementReference pRef) {
            AbstractAnschluss.FastCopy(source, target, pRef);
            target.IpAdresse = source.IpAdresse;
            target.Domaene = source.Domaene;
		    // The argument decides only whether a copy happens; the copied value is always
		    // source.pRef. Example: FastCopy(r) with r set and source.pRef = s gives target.pRef
		    // as a copy of s, not of r.
		    if ((pRef != null) && (source.pRef != null)) {
			    target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
		    }
        }
        
        public override object FastCopy() {
            KnotenAnschlussEthernet target = new KnotenAnschlussEthernet();
		    FastCopy(this, target, this.pRef);
		    return target;
	    }
	
	    public override object FastCopy(GerConfigElementReference pRef) {
            KnotenAnschlussEthernet target = new KnotenAnschlussEthernet();
            FastCopy(this, target, pRef);
		    return target;
        }
    }
    
    /// <summary>
    /// Connection type with a single string setting on top of AbstractAnschluss.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class KnotenAnschlussModem : AbstractAnschluss {
        
        private string telefonnummerField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Telefonnummer {
            get {
                return this.telefonnummerField;
            }
            set {
                object oldValue = this.telefonnummerField;
                this.telefonnummerField = value;
                this.change("Telefonnummer", oldValue, value);
            }
        }
        
        /// <summary>
        /// Follows the same order as KnotenAnschlussEthernet: base copy with the unchanged pRef,
        /// then the field, then the reference copy.
        /// </summary>
        public static void FastCopy(KnotenAnschlussModem source, KnotenAnschlussModem target, GerConfigElementReference pRef) {
            AbstractAnschluss.FastCopy(source, target, pRef);
            target.Telefonnummer = source.Telefonnummer;
		    if ((pRef != null) && (source.pRef != null)) {
			    target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
		    }
        }
        
        public override object FastCopy() {
            KnotenAnschlussModem target = new KnotenAnschlussModem();
		    FastCopy(this, target, this.pRef);
		    return target;
	    }
	
	    public override object FastCopy(GerConfigElementReference pRef) {
            KnotenAnschlussModem target = new KnotenAnschlussModem();
            FastCopy(this, target, pRef);
		    return target;
        }
    }
    
    /// <summary>
    /// Extends KnotenAnschlussModemXKomVersion with a count, an unsigned switch value and a list of
    /// alarm input entries.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [ParentTargetType(ElementTypeName="CentralKnotenAnschluss")]
    public class KnotenAnschlussModemXKomFVersion : KnotenAnschlussModemXKomVersion {
        
        private int anzahlAlarmEingaengeField;
        
        private uint schalterUSVField;
        
        /// <summary>
        /// Stays null until the getter is first read or the setter is called.
        /// </summary>
        private GerCoreList<XKomFAlarmEingaenge> alarmEingaengeListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AnzahlAlarmEingaenge {
            get {
                return this.anzahlAlarmEingaengeField;
            }
            set {
                object oldValue = this.anzahlAlarmEingaengeField;
                this.anzahlAlarmEingaengeField = value;
                this.change("AnzahlAlarmEingaenge", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint SchalterUSV {
            get {
                return this.schalterUSVField;
            }
            set {
                object oldValue = this.schalterUSVField;
                this.schalterUSVField = value;
                this.change("SchalterUSV", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<XKomFAlarmEingaenge> AlarmEingaengeList {
            get {
                // Lazy creation also calls change with null as the old value, so the first read of
                // the list is itself recorded as a change. After the setter is given null, the
                // next read creates a new empty list.
                if ((this.alarmEingaengeListField == null)) {
                    this.alarmEingaengeListField = new GerCoreList<XKomFAlarmEingaenge>();
                    this.change("AlarmEingaengeList", null, this.alarmEingaengeListField);
                }
                return this.alarmEingaengeListField;
            }
            set {
                object oldValue = this.alarmEingaengeListField;
                this.alarmEingaengeListField = value;
                this.change("AlarmEingaengeList", oldValue, value);
            }
        }
        
        /// <summary>
        /// The pRef handed in is swapped before calling the parent, so every level and every list
        /// item below sees source.pRef or null.
        /// </summary>
        public static void FastCopy(KnotenAnschlussModemXKomFVersion source, KnotenAnschlussModemXKomFVersion target, GerConfigElementReference pRef) {
            if ((pRef != null)) {
                pRef = source.pRef;
            }    
            KnotenAnschlussModemXKomVersion.FastCopy(source, target, pRef);
			target.AnzahlAlarmEingaenge = source.AnzahlAlarmEingaenge;
            target.SchalterUSV = source.SchalterUSV;
            // The getter never returns null, so this check always passes; reading it creates an
            // empty list on the source if there is none, and that is recorded as a change on the
            // source.
            if ((source.AlarmEingaengeList != null)) {
                foreach (XKomFAlarmEingaenge item in source.AlarmEingaengeList) {
                    // Each entry is copied through its own FastCopy with the same pRef and
                    // appended to the target's list, so entries already in the target are kept. A
                    // fresh target from the instance overloads starts empty.
                    target.AlarmEingaengeList.Add((XKomFAlarmEingaenge)item.FastCopy(pRef));
                }
            }
		    if ((pRef != null) && (source.pRef != null)) {
			    target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
		    }
        }
        
        /// <summary>
        /// The new target's list is created by the getter during the copy, so the copy owns its
        /// list and its entry copies.
        /// </summary>
        public override object FastCopy() {
            KnotenAnschlussModemXKomFVersion target = new KnotenAnschlussModemXKomFVersion();
		    FastCopy(this, target, this.pRef);
		    return target;
	    }
	
	    public override object FastCopy(GerConfigElementReference pRef) {
            KnotenAnschlussModemXKomFVersion target = new KnotenAnschlussModemXKomFVersion();
            FastCopy(this, target, pRef);
		    return target;
        }
    }
}

#pragma warning restore 1591
