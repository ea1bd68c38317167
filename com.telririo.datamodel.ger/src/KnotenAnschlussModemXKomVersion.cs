/*
 * Holds one version of a node connection's modem settings as an XML-serializable object: dial and
 * callback numbers, dial prefix, timing values, permission flags, access codes and a list of
 * message numbers. Each property setter keeps the old value, stores the new one and passes the
 * property name, old value and new value to the inherited change method. The static FastCopy lets
 * the base class copy its members first, then copies this class's properties through the target's
 * setters, and at the end may duplicate the source's pRef. Both instance FastCopy overloads create
 * an empty instance and fill it through that static method. A deserialization hook restores the
 * ComTaskNr default that the field initializer gives to newly constructed objects.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// XmlInclude lets XmlSerializer read and write KnotenAnschlussModemXKomFVersion objects
    /// wherever this type is expected, marked with xsi:type. IsNullable on the root lets a null
    /// root be written as a nil element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName="CentralKnotenAnschluss")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussModemXKomFVersion))]
    public class KnotenAnschlussModemXKomVersion : KnotenAnschlussBefaVersion {
        
        private string telefonnummerField;
        
        private int abfrageIntervall_sField;
        
        /// <summary>
        /// Constructed objects start at Task_1. OnDeserializing sets the same value because runtime
        /// deserialization creates objects without running field initializers.
        /// </summary>
        private ComTask comTaskNrField = ComTask.Task_1;
        
        private int connectWartezeit_sField;
        
        private string dialPrefixField;
        
        private bool geraetDarfAnrufenField;
        
        private bool geraetDarfZurueckgerufenWerdenField;
        
        private string geraeteZugangscodeField;
        
        private string internerGeraetenameField;
        
        private uint io5BaugruppeField;
        
        private ModemArt modemArtField;
        
        private string passwortField;
        
        private string rueckrufnummerField;
        
        private uint sommerzeitumstellungField;
        
        private int textschnittstellenNrField;
        
        private uint umstellZeitpunktField;
        
        private int zahlwerteLoeschenField;
        
        /// <summary>
        /// Starts as an empty array, not null, so code that reads the property right after
        /// construction never sees null.
        /// </summary>
        private int[] meldungsNummernField = new int[0];

        /// <summary>
        /// With Form Unqualified, the element name is written without namespace qualification.
        /// Every property in this class uses this setting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Telefonnummer {
            get {
                return this.telefonnummerField;
            }
            // Every setter here follows the same order: read the old value, assign the new one,
            // then call change with both. No equality check is made, so assigning the current
            // value still calls change.
            set {
					var tempChangedPropeprty = this.telefonnummerField;
                telefonnummerField = value;
				change("Telefonnummer",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AbfrageIntervall_s {
            get {
                return this.abfrageIntervall_sField;
            }
            set {
					var tempChangedPropeprty = this.abfrageIntervall_sField;
                abfrageIntervall_sField = value;
				change("AbfrageIntervall_s",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ComTask ComTaskNr {
            get {
                return this.comTaskNrField;
            }
            // The enum is not range-checked. An integer cast to ComTask that matches no defined
            // member is stored and reported unchanged.
            set {
					var tempChangedPropeprty = this.comTaskNrField;
                comTaskNrField = value;
				change("ComTaskNr",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ConnectWartezeit_s {
            get {
                return this.connectWartezeit_sField;
            }
            set {
					var tempChangedPropeprty = this.connectWartezeit_sField;
                connectWartezeit_sField = value;
				change("ConnectWartezeit_s",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DialPrefix {
            get {
                return this.dialPrefixField;
            }
            set {
					var tempChangedPropeprty = this.dialPrefixField;
                dialPrefixField = value;
				change("DialPrefix",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool GeraetDarfAnrufen {
            get {
                return this.geraetDarfAnrufenField;
            }
            set {
					var tempChangedPropeprty = this.geraetDarfAnrufenField;
                geraetDarfAnrufenField = value;
				change("GeraetDarfAnrufen",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool GeraetDarfZurueckgerufenWerden {
            get {
                return this.geraetDarfZurueckgerufenWerdenField;
            }
            set {
					var tempChangedPropeprty = this.geraetDarfZurueckgerufenWerdenField;
                geraetDarfZurueckgerufenWerdenField = value;
				change("GeraetDarfZurueckgerufenWerden",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GeraeteZugangscode {
            get {
                return this.geraeteZugangscodeField;
            }
            set {
					var tempChangedPropeprty = this.geraeteZugangscodeField;
                geraeteZugangscodeField = value;
				change("GeraeteZugangscode",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string InternerGeraetename {
            get {
                return this.internerGeraetenameField;
            }
            set {
					var tempChangedPropeprty = this.internerGeraetenameField;
                internerGeraetenameField = value;
				change("InternerGeraetename",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint Io5Baugruppe {
            get {
                return this.io5BaugruppeField;
            }
            set {
					var tempChangedPropeprty = this.io5BaugruppeField;
                io5BaugruppeField = value;
				change("Io5Baugruppe",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ModemArt ModemArt {
            get {
                return this.modemArtField;
            }
            set {
					var tempChangedPropeprty = this.modemArtField;
                modemArtField = value;
				change("ModemArt",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Passwort {
            get {
                return this.passwortField;
            }
            set {
					var tempChangedPropeprty = this.passwortField;
                passwortField = value;
				change("Passwort",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rueckrufnummer {
            get {
                return this.rueckrufnummerField;
            }
            set {
					var tempChangedPropeprty = this.rueckrufnummerField;
                rueckrufnummerField = value;
				change("Rueckrufnummer",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint Sommerzeitumstellung {
            get {
                return this.sommerzeitumstellungField;
            }
            set {
					var tempChangedPropeprty = this.sommerzeitumstellungField;
                sommerzeitumstellungField = value;
				change("Sommerzeitumstellung",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TextschnittstellenNr {
            get {
                return this.textschnittstellenNrField;
            }
            set {
					var tempChangedPropeprty = this.textschnittstellenNrField;
                textschnittstellenNrField = value;
				change("TextschnittstellenNr",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint UmstellZeitpunkt {
            get {
                return this.umstellZeitpunktField;
            }
            set {
					var tempChangedPropeprty = this.umstellZeitpunktField;
                umstellZeitpunktField = value;
				change("UmstellZeitpunkt",tempChangedPropeprty,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ZahlwerteLoeschen {
            get {
                return this.zahlwerteLoeschenField;
            }
            set {
					var tempChangedPropeprty = this.zahlwerteLoeschenField;
                zahlwerteLoeschenField = value;
				change("ZahlwerteLoeschen",tempChangedPropeprty,value);
            }
        }
        
        /// <summary>
        /// Serialized as one wrapper element that holds one child element per number.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public int[] MeldungsNummern {
            get {
                // Replaces a null stored by the setter with an empty array and reports this as a
                // change from null. Reading this property can therefore trigger a change
                // notification.
                if((this.meldungsNummernField == null)) {
                    this.meldungsNummernField = new int[0];
					change("MeldungsNummern",null,this.meldungsNummernField);
                }
                return this.meldungsNummernField;
            }
            set {
					var tempChangedPropeprty = this.meldungsNummernField;
                // Stores the caller's array instance itself, null included. The next get replaces
                // a null with an empty array.
                meldungsNummernField = value;
				change("MeldungsNummern",tempChangedPropeprty,value);
            }
        }
		

		/// <summary>
		/// Copies base members first, then the members declared here, so the base copy finishes
		/// before this class's setters run on the target.
		/// </summary>
		public new static void FastCopy(KnotenAnschlussModemXKomVersion source, KnotenAnschlussModemXKomVersion target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            if (pRef != null)
            {
                // A non-null argument is replaced by source.pRef. The caller's value therefore
                // only acts as a switch. If it is null, null goes to the base copy and the
                // reference step at the end is skipped. If it is non-null, the base copy receives
                // the source's own reference.
                pRef = source.pRef;
            }
			// Copy members of datatype element
			KnotenAnschlussBefaVersion.FastCopy(source, target, pRef);
			//Copy members of datatype "KnotenAnschlussModemXKomVersion"
			target.Telefonnummer = source.Telefonnummer;
			// Like the line above, each assignment goes through a target setter, so the target
			// calls change once for each copied property.
			target.AbfrageIntervall_s = source.AbfrageIntervall_s;
			target.ComTaskNr = source.ComTaskNr;
			target.ConnectWartezeit_s = source.ConnectWartezeit_s;
			target.DialPrefix = source.DialPrefix;
			target.GeraetDarfAnrufen = source.GeraetDarfAnrufen;
			target.GeraetDarfZurueckgerufenWerden = source.GeraetDarfZurueckgerufenWerden;
			target.GeraeteZugangscode = source.GeraeteZugangscode;
			target.InternerGeraetename = source.InternerGeraetename;
			target.Io5Baugruppe = source.Io5Baugruppe;
			target.ModemArt = source.ModemArt;
			target.Passwort = source.Passwort;
			target.Rueckrufnummer = source.Rueckrufnummer;
			target.Sommerzeitumstellung = source.Sommerzeitumstellung;
			target.TextschnittstellenNr = source.TextschnittstellenNr;
			target.UmstellZeitpunkt = source.UmstellZeitpunkt;
			target.ZahlwerteLoeschen = source.ZahlwerteLoeschen;
			// Reading source.MeldungsNummern turns a null on the source into an empty array. The
			// target then holds the same array instance as the source, because the setter stores
			// the reference and no elements are copied.
			target.MeldungsNummern = source.MeldungsNummern;

			// Reference has to be provided by the caller
            if (pRef != null && source.pRef != null)
            {
                // Runs only if the caller passed a non-null pRef and the source has one. The
                // target gets the result of the source reference's own FastCopy, cast back from
                // object. If either is null, this method leaves target.pRef as it is.
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
            }
			return;
		}

        /// <summary>
        /// Passes this.pRef, so the reference is copied exactly when this object has one; the
        /// argument then equals source.pRef.
        /// </summary>
        public override object FastCopy() {
			var newObject = new KnotenAnschlussModemXKomVersion();
            FastCopy(this, newObject, this.pRef);
            return newObject;
        }
        /// <summary>
        /// Here the caller's pRef only switches the reference copy on or off. When it is non-null,
        /// the copy is made from this object's pRef, not from the argument.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
			var newObject = new KnotenAnschlussModemXKomVersion();
            FastCopy(this, newObject, pRef);
		    return newObject;
        }
		
		/// <summary>
		/// Runtime serialization calls this before it fills fields from the stream. A stream with
		/// no value for ComTaskNr therefore leaves Task_1 in place, as for a new object. Because
		/// the value is set through the property, change is also called.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
		{
			this.ComTaskNr = ComTask.Task_1;
		}
	}
}
