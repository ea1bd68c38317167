/*
 * Holds the preset signalling values for a signal type and supports XML serialization and
 * member-by-member copying. It stores sixteen integer settings in plain/NR pairs, an abbreviation,
 * a list of Signalgeber, a monitoring value, and two classifications each stored twice, as an enum
 * and as a raw int. Every setter stores the new value and then passes the property name, old value
 * and new value to change. Private OnSet hooks keep each enum/int pair in step, so writing one
 * side can overwrite the other side's field. Defaults come from field initializers, the
 * OnDeserializing hook and setDefaultAttributeValues.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SignalisierungstypVorbelegung : Signalisierungstyp {
        
        /// <summary>
        /// The sixteen int settings form pairs, each value X with an XNR partner. All start at 0,
        /// and setDefaultAttributeValues presets only five of the plain values.
        /// </summary>
        private int allesGelbField;
        
        private int allesGelbNRField;
        
        private int allesRotField;
        
        private int allesRotNRField;
        
        private int blinkenField;
        
        private int blinkenNRField;
        
        private int sonderAusBlinkenField;
        
        private int sonderAusBlinkenNRField;
        
        private int ausDunkelField;
        
        private int ausDunkelNRField;
        
        private int allAmberFlashingField;
        
        private int allAmberFlashingNRField;
        
        private int specialFlashingField;
        
        private int specialFlashingNRField;
        
        private int actDeactColorsAllowedField;
        
        private int actDeactColorsAllowedNRField;
        
        private string abbreviationField;
        
        /// <summary>
        /// Stays null until the GeberList getter first reads it or a caller assigns it.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerConfigObjectList<Signalgeber> geberListField;
        
        private SignalMonitoringType signalMonitoringField;
        
        /// <summary>
        /// sgTypField and signalgroupTypeField hold one classification as an enum and as a raw int.
        /// These initial values go straight into the fields, so construction makes no change call.
        /// </summary>
        private SignalgruppenTyp sgTypField = SignalgruppenTyp.OHNE_10255;
        
        private int signalgroupTypeField = 9999;

        /// <summary>
        /// Same enum/int pairing as SgTyp and SignalgroupType, kept in step by OnSetSgDetailTyp and
        /// OnSetSignalgroupDetailType.
        /// </summary>
        private SignalgruppenDetailTyp sgDetailTypField = SignalgruppenDetailTyp.OHNE_TYP_255;

        private int signalgroupDetailTypeField = 9999;

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AllesGelb {
            get {
                return this.allesGelbField;
            }
            set {
                object oldValue = this.allesGelbField;
                this.allesGelbField = value;
                change( "AllesGelb", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AllesGelbNR {
            get {
                return this.allesGelbNRField;
            }
            set {
                object oldValue = this.allesGelbNRField;
                this.allesGelbNRField = value;
                change( "AllesGelbNR", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AllesRot {
            get {
                return this.allesRotField;
            }
            set {
                object oldValue = this.allesRotField;
                this.allesRotField = value;
                change( "AllesRot", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AllesRotNR {
            get {
                return this.allesRotNRField;
            }
            set {
                object oldValue = this.allesRotNRField;
                this.allesRotNRField = value;
                change( "AllesRotNR", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Blinken {
            get {
                return this.blinkenField;
            }
            set {
                object oldValue = this.blinkenField;
                this.blinkenField = value;
                change( "Blinken", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int BlinkenNR {
            get {
                return this.blinkenNRField;
            }
            set {
                object oldValue = this.blinkenNRField;
                this.blinkenNRField = value;
                change( "BlinkenNR", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SonderAusBlinken {
            get {
                return this.sonderAusBlinkenField;
            }
            set {
                object oldValue = this.sonderAusBlinkenField;
                this.sonderAusBlinkenField = value;
                change( "SonderAusBlinken", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SonderAusBlinkenNR {
            get {
                return this.sonderAusBlinkenNRField;
            }
            set {
                object oldValue = this.sonderAusBlinkenNRField;
                this.sonderAusBlinkenNRField = value;
                change( "SonderAusBlinkenNR", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AusDunkel {
            get {
                return this.ausDunkelField;
            }
            set {
                object oldValue = this.ausDunkelField;
                this.ausDunkelField = value;
                change( "AusDunkel", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AusDunkelNR {
            get {
                return this.ausDunkelNRField;
            }
            set {
                object oldValue = this.ausDunkelNRField;
                this.ausDunkelNRField = value;
                change( "AusDunkelNR", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AllAmberFlashing {
            get {
                return this.allAmberFlashingField;
            }
            set {
                object oldValue = this.allAmberFlashingField;
                this.allAmberFlashingField = value;
                change( "AllAmberFlashing", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AllAmberFlashingNR {
            get {
                return this.allAmberFlashingNRField;
            }
            set {
                object oldValue = this.allAmberFlashingNRField;
                this.allAmberFlashingNRField = value;
                change( "AllAmberFlashingNR", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SpecialFlashing {
            get {
                return this.specialFlashingField;
            }
            set {
                object oldValue = this.specialFlashingField;
                this.specialFlashingField = value;
                change( "SpecialFlashing", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SpecialFlashingNR {
            get {
                return this.specialFlashingNRField;
            }
            set {
                object oldValue = this.specialFlashingNRField;
                this.specialFlashingNRField = value;
                change( "SpecialFlashingNR", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ActDeactColorsAllowed {
            get {
                return this.actDeactColorsAllowedField;
            }
            set {
                object oldValue = this.actDeactColorsAllowedField;
                this.actDeactColorsAllowedField = value;
                change( "ActDeactColorsAllowed", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ActDeactColorsAllowedNR {
            get {
                return this.actDeactColorsAllowedNRField;
            }
            set {
                object oldValue = this.actDeactColorsAllowedNRField;
                this.actDeactColorsAllowedNRField = value;
                change( "ActDeactColorsAllowedNR", oldValue, value );
            }
        }

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SignalgruppenTyp SgTyp
        {
            get 
            {
                // Passes through OnGetSgTyp, which returns its argument unchanged.
                return OnGetSgTyp( this.sgTypField );
            }
            set 
            {
                // oldValue is captured before OnSetSgTyp runs. That hook can also rewrite
                // signalgroupTypeField directly, and change reports only SgTyp.
                object oldValue = this.sgTypField;
                this.sgTypField = OnSetSgTyp( value );
                change( "SgTyp", oldValue, value );
            }
        }

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SignalgroupType
        {
            get 
            {
                return OnGetSignalgroupType( this.signalgroupTypeField );
            }
            set 
            {
                // OnSetSignalgroupType can also set sgTypField to UNKNOWN_9999 as a side effect.
                // It writes the field directly, so no change call is made for SgTyp.
                object oldValue = this.signalgroupTypeField;
                this.signalgroupTypeField = OnSetSignalgroupType( value );
                change( "SignalgroupType", oldValue, value );
            }
        }

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SignalgruppenDetailTyp SgDetailTyp
        {
            get 
            {
                return OnGetSgDetailTyp( this.sgDetailTypField );
            }
            set 
            {
                // OnSetSgDetailTyp may also write signalgroupDetailTypeField directly, without a
                // change call for SignalgroupDetailType.
                object oldValue = this.sgDetailTypField;
                this.sgDetailTypField = OnSetSgDetailTyp( value );
                change( "SgDetailTyp", oldValue, value );
            }
        }

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SignalgroupDetailType
        {
            get 
            {
                return OnGetSignalgroupDetailType( this.signalgroupDetailTypeField );
            }
            set
            {
                // OnSetSignalgroupDetailType may set sgDetailTypField to UNKNOWN_9999 directly,
                // without a change call for SgDetailTyp.
                object oldValue = this.signalgroupDetailTypeField;
                this.signalgroupDetailTypeField = OnSetSignalgroupDetailType( value );
                change( "SignalgroupDetailType", oldValue, value );
            }
        }

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Abbreviation {
            get {
                return this.abbreviationField;
            }
            set {
                object oldValue = this.abbreviationField;
                this.abbreviationField = value;
                change( "Abbreviation", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectList<Signalgeber> GeberList {
            get {
                // On first read an empty list is created and reported as a change from null. The
                // getter therefore never returns null, even after the setter has been given null.
                if (geberListField == null) {
                    geberListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<Signalgeber>();
                    change( "GeberList", null, geberListField );
                }
                return this.geberListField;
            }
            set {
                object oldValue = this.geberListField;
                this.geberListField = value;
                change( "GeberList", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SignalMonitoringType SignalMonitoring {
            get {
                return this.signalMonitoringField;
            }
            set {
                object oldValue = this.signalMonitoringField;
                this.signalMonitoringField = value;
                change( "SignalMonitoring", oldValue, value );
            }
        }

        public static void FastCopy( SignalisierungstypVorbelegung source, SignalisierungstypVorbelegung target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef )
        {
            // Inherited members are copied first by the base class's static FastCopy with the same
            // pRef.
            Signalisierungstyp.FastCopy( source, target, pRef );
            target.AllesGelb = source.AllesGelb;
            target.AllesGelbNR = source.AllesGelbNR;
            target.AllesRot = source.AllesRot;
            target.AllesRotNR = source.AllesRotNR;
            target.Blinken = source.Blinken;
            target.BlinkenNR = source.BlinkenNR;
            target.SonderAusBlinken = source.SonderAusBlinken;
            target.SonderAusBlinkenNR = source.SonderAusBlinkenNR;
            target.AusDunkel = source.AusDunkel;
            target.AusDunkelNR = source.AusDunkelNR;
            target.AllAmberFlashing = source.AllAmberFlashing;
            target.AllAmberFlashingNR = source.AllAmberFlashingNR;
            target.SpecialFlashing = source.SpecialFlashing;
            target.SpecialFlashingNR = source.SpecialFlashingNR;
            target.ActDeactColorsAllowed = source.ActDeactColorsAllowed;
            target.ActDeactColorsAllowedNR = source.ActDeactColorsAllowedNR;
            // Order matters here. Assigning SgTyp writes its int into the target's SignalgroupType
            // field, unless the value is UNKNOWN_9999, and the next line then overwrites that
            // field with the source's raw int. This way an undefined source int still arrives
            // intact, and OnSetSignalgroupType turns the target's SgTyp into UNKNOWN_9999 to
            // match.
            target.SgTyp = source.SgTyp;
            target.SignalgroupType = source.SignalgroupType;
            target.SgDetailTyp = source.SgDetailTyp;
            target.SignalgroupDetailType = source.SignalgroupDetailType;
            target.Abbreviation = source.Abbreviation;
            // Reading source.GeberList creates an empty list on the source if it had none. Copies
            // are appended to the target's list, so an existing target keeps whatever items it
            // already held.
            if ( source.GeberList != null ) {
                foreach( Signalgeber signalgeber in source.GeberList ) {
                    // Each Signalgeber is copied through its own FastCopy with the same pRef. The
                    // cast throws InvalidCastException if that copy is not a Signalgeber.
                    target.GeberList.Add( (Signalgeber)signalgeber.FastCopy( pRef ) );
                }
            }
            target.SignalMonitoring = source.SignalMonitoring;
                    // The pRef argument only acts as a switch here. The target receives a copy of
                    // the source's own reference, and only when both are non-null.
                    if ( pRef != null && source.pRef != null ) {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            // The parameterless overload passes the instance's own pRef, so the reference is
            // copied whenever this object has one.
            SignalisierungstypVorbelegung _FastCopyInstance = new SignalisierungstypVorbelegung();
            FastCopy(this, _FastCopyInstance, this.pRef);
            return _FastCopyInstance;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            // Passing a null pRef skips the reference copy in the static FastCopy, here and for
            // every copied Signalgeber.
            SignalisierungstypVorbelegung _FastCopyInstance = new SignalisierungstypVorbelegung();
            FastCopy(this, _FastCopyInstance, pRef);
            return _FastCopyInstance;
        }

        [System.Runtime.Serialization.OnDeserializing]
        private void OnDeserializing( System.Runtime.Serialization.StreamingContext c ) {
            // SgTyp is set first because its hook writes (int)OHNE_10255 into
            // signalgroupTypeField. The next line then puts back 9999, matching the field
            // initializer, and the detail pair follows the same order.
            this.SgTyp = SignalgruppenTyp.OHNE_10255;
            this.SignalgroupType = 9999;
            this.SgDetailTyp = SignalgruppenDetailTyp.OHNE_TYP_255;
            this.SignalgroupDetailType = 9999;
        }

        public override string GetGuiIdentifier() {
            // Uses the Nr value inherited from Signalisierungstyp, so two objects with the same Nr
            // show the same identifier.
            return Nr.ToString();
        }

        public override void setDefaultAttributeValues() {
			// The base defaults are applied first. The NR values, the flashing values,
			// ActDeactColorsAllowed, Abbreviation, GeberList and SignalMonitoring are not touched
			// here and keep their current values.
			base.setDefaultAttributeValues();
			this.AllesGelb = com.telririo.datamodel.ger.Colorcodes.GELB;
			this.AllesRot = com.telririo.datamodel.ger.Colorcodes.ROT;
			this.Blinken = com.telririo.datamodel.ger.Colorcodes.DUNKEL;
			this.SonderAusBlinken = com.telririo.datamodel.ger.Colorcodes.DUNKEL;
			this.AusDunkel = com.telririo.datamodel.ger.Colorcodes.DUNKEL;
			// Because this goes through the setter, signalgroupTypeField becomes (int)OHNE_10255
			// rather than the initializer's 9999, unless OHNE_10255 equals UNKNOWN_9999.
			this.SgTyp = SignalgruppenTyp.OHNE_10255;
			this.SgDetailTyp = SignalgruppenDetailTyp.OHNE_TYP_255;
		}

        public bool ColorDefinitionContainsRedChamber() {
            // Frei is checked before Sperren, and a null definition is skipped. With both null the
            // result is false.
            if ( Frei != null && Frei.DefinitionContainsRedChamber() ) {
                return true;
            }
            if ( Sperren != null && Sperren.DefinitionContainsRedChamber() ) {
                return true;
            }
            return false;
        }

        public bool ColorDefinitionContainsAmberChamber() {
            // Same Frei-then-Sperren check, asking each definition about an amber chamber.
            if ( Frei != null && Frei.DefinitionContainsAmberChamber() ) {
                return true;
            }
            if ( Sperren != null && Sperren.DefinitionContainsAmberChamber() ) {
                return true;
            }
            return false;
        }
        
        public bool ColorDefinitionContainsGreenChamber() {
            // Same Frei-then-Sperren check, asking each definition about a green chamber.
            if ( Frei != null && Frei.DefinitionContainsGreenChamber() ) {
                return true;
            }
            if ( Sperren != null && Sperren.DefinitionContainsGreenChamber() ) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Identity hook; the value read from the field is returned unchanged.
        /// </summary>
        private SignalgruppenTyp OnGetSgTyp( SignalgruppenTyp signalgruppenTyp ) {
            return signalgruppenTyp;
        }
        
        private SignalgruppenTyp OnSetSgTyp( SignalgruppenTyp signalgruppenTyp ) {
            // UNKNOWN_9999 leaves the int field alone, so the raw int behind an unknown type
            // survives. Any other member is mirrored: setting a member M makes SignalgroupType
            // return (int)M.
            if ( signalgruppenTyp != SignalgruppenTyp.UNKNOWN_9999 )
            {
                this.signalgroupTypeField = (int)signalgruppenTyp;
            }
            return signalgruppenTyp;
        }

        /// <summary>
        /// Identity hook for the raw int.
        /// </summary>
        private int OnGetSignalgroupType( int signalgroupType ) {
            return signalgroupType;
        }

        private int OnSetSignalgroupType( int signalgroupType ) {
            // Enum.IsDefined compares the int with the numeric values of the declared
            // SignalgruppenTyp members. A value matching none switches SgTyp to UNKNOWN_9999 and
            // is still stored as given. A matching value leaves sgTypField as it was.
            if ( !System.Enum.IsDefined( typeof( SignalgruppenTyp ), signalgroupType ) )
            {
                this.sgTypField = SignalgruppenTyp.UNKNOWN_9999;
            }
            return signalgroupType;
        }

        private SignalgruppenDetailTyp OnGetSgDetailTyp( SignalgruppenDetailTyp signalgruppenDetailTyp ) {
            return signalgruppenDetailTyp;
        }
        
        private SignalgruppenDetailTyp OnSetSgDetailTyp( SignalgruppenDetailTyp signalgruppenDetailTyp ) {
            // Mirrors the detail enum into the int field, except for UNKNOWN_9999, which keeps the
            // previous int.
            if ( signalgruppenDetailTyp != SignalgruppenDetailTyp.UNKNOWN_9999 )
            {
                this.signalgroupDetailTypeField = (int)signalgruppenDetailTyp;
            }
            return signalgruppenDetailTyp;
        }

        private int OnGetSignalgroupDetailType( int signalgroupDetailType ) {
            return signalgroupDetailType;
        }

        private int OnSetSignalgroupDetailType( int signalgroupDetailType ) {
            // An int that matches no SignalgruppenDetailTyp member switches SgDetailTyp to
            // UNKNOWN_9999. A matching int leaves sgDetailTypField as it was.
            if ( !System.Enum.IsDefined( typeof( SignalgruppenDetailTyp ), signalgroupDetailType ) )
            {
                this.sgDetailTypField = SignalgruppenDetailTyp.UNKNOWN_9999;
            }
            return signalgroupDetailType;
        }
    }
}
