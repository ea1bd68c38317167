/*
 * Holds the settings of one signal group: a reference to a Signalgruppe, a weight, a transfer
 * flag, an objective-function choice and a list of SignalgruppeMotionPs entries. Every property
 * setter passes its name with the old and new value to change, and the list getter creates an
 * empty list on first read and reports that too. FastCopy fills a new instance field by field,
 * copying the reference and each list entry through their own FastCopy. The XmlIgnore helpers
 * resolve SignalgruppeRef against the Signalgruppe list of the KnotenGv reached through pRef, so
 * they need pRef to be set before use.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [com.telririo.configfwk.datamodel.Identifier("SignalgruppeRef")]
    public class SignalgruppeMotionElement : GerBasicObject {
        
        /// <summary>
        /// Reference by ID to the Signalgruppe of this element; the class-level Identifier
        /// attribute names this property.
        /// </summary>
        private GerBasicReference signalgruppeRefField;
        
        private double gewichtSpeField;
        
        private bool verkehrslageUebertragenField;
        
        private ZielfunktionType zielfunktionField;
        
        /// <summary>
        /// Stays null until the first read through SignalgruppePsList or an explicit set.
        /// </summary>
        private GerCoreList<SignalgruppeMotionPs> signalgruppePsListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Signalgruppe")]
        public GerBasicReference SignalgruppeRef {
            get {
                return this.signalgruppeRefField;
            }
            set {
                object old = this.signalgruppeRefField;
                this.signalgruppeRefField = value;
                change("SignalgruppeRef", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double GewichtSpe {
            get {
                return this.gewichtSpeField;
            }
            set {
                object old = this.gewichtSpeField;
                this.gewichtSpeField = value;
                change("GewichtSpe", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool VerkehrslageUebertragen {
            get {
                return this.verkehrslageUebertragenField;
            }
            set {
                object old = this.verkehrslageUebertragenField;
                this.verkehrslageUebertragenField = value;
                change("VerkehrslageUebertragen", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZielfunktionType Zielfunktion {
            get {
                return this.zielfunktionField;
            }
            set {
                object old = this.zielfunktionField;
                this.zielfunktionField = value;
                change("Zielfunktion", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<SignalgruppeMotionPs> SignalgruppePsList {
            get {
                // Lazy creation lets callers Add without a null check, and the new list is
                // reported to change with null as the old value.
                if ((this.signalgruppePsListField == null)) {
                    this.signalgruppePsListField = new GerCoreList<SignalgruppeMotionPs>();
                    change("SignalgruppePsList", null, this.signalgruppePsListField);
                }
                return this.signalgruppePsListField;
            }
            set {
                object old = this.signalgruppePsListField;
                this.signalgruppePsListField = value;
                change("SignalgruppePsList", old, value);
            }
        }
        
        public static void FastCopy(SignalgruppeMotionElement source, SignalgruppeMotionElement target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            // A null SignalgruppeRef is skipped, so the target keeps the reference it already had
            // rather than having it cleared.
            if ((source.SignalgruppeRef != null)) {
                target.SignalgruppeRef = ((GerBasicReference)(source.SignalgruppeRef.FastCopy()));
            }
            target.GewichtSpe = source.GewichtSpe;
            target.VerkehrslageUebertragen = source.VerkehrslageUebertragen;
            target.Zielfunktion = source.Zielfunktion;
            // Reading SignalgruppePsList through the property creates an empty list on the source
            // if it had none, so this test passes for any source. Entries are appended to the
            // target's list, which keeps any entries it already held.
            if ((source.SignalgruppePsList != null)) {
                foreach (SignalgruppeMotionPs a in source.SignalgruppePsList) {
                    // Each entry is copied with the same pRef argument that this call received.
                    target.SignalgruppePsList.Add(((SignalgruppeMotionPs)(a.FastCopy(pRef))));
                }
            }
            // The target gets a copy of the source's own pRef, not the pRef argument, and only
            // when both are non-null. Otherwise target.pRef stays as GerBasicObject.FastCopy left
            // it.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        /// <summary>
        /// Passes the instance's own pRef, so the pRef copy step runs whenever this element has
        /// one.
        /// </summary>
        public override object FastCopy() {
            SignalgruppeMotionElement result = new SignalgruppeMotionElement();
            FastCopy(this, result, this.pRef);
            return result;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            SignalgruppeMotionElement result = new SignalgruppeMotionElement();
            FastCopy(this, result, pRef);
            return result;
        }
        
        /// <summary>
        /// Every call resets the per-program list to exactly one entry. That entry takes its values
        /// from initialize, which applies setDefaultAttributeValues first, so it starts with PsNr 1,
        /// MaxGruen -999 and ZeitStauabbau_s 600.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Zielfunktion starts as Nicht_beruecksichtigen_0 whatever the group type;
            // FindZfktType gives the choice based on the type.
            this.Zielfunktion = ZielfunktionType.Nicht_beruecksichtigen_0;
            this.GewichtSpe = 1.0;
            this.VerkehrslageUebertragen = false;
            this.SignalgruppePsList.Clear();
            this.SignalgruppePsList.Add(CreateNewPsWithDefaults());
        }
        
         /// <summary>
         /// initialize runs setDefaultAttributeValues (through GerCoreObject.initialize) before its
         /// own values, so fields that only the defaults set get them too, e.g. ZeitStauabbau_s 600.
         /// </summary>
         private static SignalgruppeMotionPs CreateNewPsWithDefaults() {
                SignalgruppeMotionPs result = new SignalgruppeMotionPs();
                
                result.initialize();

                return result;
        }
        
        public override void initialize() {
            base.initialize();
        }
        
        /// <summary>
        /// Maps a signal group type to an objective-function category and uses no instance state.
        /// For example RAD_10006 and the other cycle and pedestrian types give Fussgaenger_2, the
        /// three motor-vehicle types give KFZ_1, and OHNE_10255 or any value not listed falls
        /// through to Nicht_beruecksichtigen_0.
        /// </summary>
        public  ZielfunktionType FindZfktType(SignalgruppenTyp signalgruppenTyp)
        {
				switch (signalgruppenTyp)
				{
					case SignalgruppenTyp.OHNE_10255 :
					case SignalgruppenTyp.BUS_10004 :
					case SignalgruppenTyp.STRABA_10005 :
					case SignalgruppenTyp.BLINKER_10009 :
					case SignalgruppenTyp.PERMISSIV_10012 :
					case SignalgruppenTyp.SONDER_10013 :
						return ZielfunktionType.Nicht_beruecksichtigen_0;
					case SignalgruppenTyp.KFZ_10001 :
					case SignalgruppenTyp.LINKSAB_10003 :
					case SignalgruppenTyp.RECHTSAB_10002 :
						return ZielfunktionType.KFZ_1;
					case SignalgruppenTyp.RAD_10006 :
					case SignalgruppenTyp.RAD_FU_10010 :
					case SignalgruppenTyp.FU_10007 :
					case SignalgruppenTyp.FU_BLINDE_10011 :
					case SignalgruppenTyp.BLINDE_10008 :
						return ZielfunktionType.Fussgaenger_2;
				}
				return ZielfunktionType.Nicht_beruecksichtigen_0;
        }
        
        [XmlIgnore]
        public int ElementNrGui {
            get 
            {
				// Reads the Signalgruppe property once so the lookup runs a single time; when no
				// group can be resolved, the number shown is 1.
				Signalgruppe sg = Signalgruppe;
                return ((sg != null) ? sg.Nr : 1);   
            }
            set 
            {
                /* silent readonly */
            }
        }

        [XmlIgnore]
        public Signalgruppe Signalgruppe
        {
            get
            {
                // Resolution order: no reference gives null; otherwise pRef.HardReference is cast
                // directly to KnotenGv, so any other non-null type throws InvalidCastException; a
                // null knot gives null; otherwise the group is looked up by the reference's ID.
                if (SignalgruppeRef == null) return null;
                KnotenGv k = (KnotenGv)pRef.HardReference;
                if (k == null) return null;
                return k.SignalgruppeList.find(SignalgruppeRef.ID);
             }
            set
            {
                 // Stores a new reference created from the group rather than the group itself, so
                 // the getter resolves it again on each access.
                 SignalgruppeRef = value.CreateGerBasicReference();
            }

        }
        [XmlIgnore]
        public string SignalgruppeName {
            get
            {
                // Each access to Signalgruppe repeats the lookup by ID.
                if (Signalgruppe != null)
                {
                	return Signalgruppe.Name;
                }
                return null;
            }
            set
            {
                // Walks the whole list without stopping. If several groups share the name, the
                // last match in list order ends up referenced; with no match the reference is left
                // unchanged.
                foreach (Signalgruppe sg in ((KnotenGv)pRef.HardReference).SignalgruppeList)
                {
                    if (sg.Name.Equals(value))
                    {
                        Signalgruppe = sg;
                    }
                }
            }
        }

        /// <summary>
        /// SignalgruppTyp-Attribut der verknüpften Signalgruppe. OHNE wenn es keine Signalgruppe gibt.
        /// </summary>
        [XmlIgnore]
        public SignalgruppenTyp SgTyp
        {
            get
            {
                if (Signalgruppe != null)
                {
                    return Signalgruppe.SgTyp;
                }
                return SignalgruppenTyp.OHNE_10255;
            }
        }
    }
}
