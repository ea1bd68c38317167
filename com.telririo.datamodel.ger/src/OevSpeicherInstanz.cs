/*
 * Holds one set of settings: a short name, a reference to a start Meldepunkt, an MpFunktion value,
 * an entry-lock flag and a series of optional integer times whose names end in _100ms. Each
 * serialized setter stores the value and reports the name, the old value and the new value through
 * change. FastCopy copies the base part, every serialized value and the start reference, then the
 * parent reference. setDefaultAttributeValues sets most times to 0, with distinct defaults for a
 * few. UebernehmeInSteuergeraet sits outside this scheme: it is excluded from XML, does not call
 * change and is not copied by FastCopy.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;


using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
/// Element
/// </summary>
    [Serializable]

    [DesignerCategory("code")]

    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]

    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class OevSpeicherInstanz : GerBasicObject 
    {

        /// <summary>
        /// FastCopy assigns the same string to the copy. Strings cannot be changed in place, so no
        /// deep copy is made.
        /// </summary>
        private string shortNameField;
        
        private System.Nullable<int> eichwert_100msField;
        
        private bool eintragSperrenField;
        
        private System.Nullable<int> haltezeitAnforderung_100msField;
        
        private MpFunktion mpFunktionField;
        
        private System.Nullable<int> selbstauszaehlzeit_100msField;
        
        private GerConfigObjectReference startMeldepunktRefField;
        
        private System.Nullable<int> theoFahrzeit_100msField;

        /// <summary>
        /// Unlike the other times, this one defaults to null rather than 0 in
        /// setDefaultAttributeValues.
        /// </summary>
        private System.Nullable<int> twTimerEintrag_100msField;
        
        private System.Nullable<int> verzoegAbmeld_100msField;
        
        private System.Nullable<int> verzoegAnmeld_100msField;
        
        private System.Nullable<int> verzoegerungszeitAnforderung_100msField;
        
        private System.Nullable<int> vorAnzeigezeit_100msField;
        
        private System.Nullable<int> vorbereitungszeit_100msField;
        
        private System.Nullable<int> zwangsanforderungszeit_100msField;
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ShortName 
        {
            get 
            {
                return this.shortNameField;
            }
            set 
            {
                // The old value is captured before the field changes, so change gets both the
                // previous and the new value. This pattern repeats in each serialized setter
                // below.
                object tmp = this.shortNameField;
                this.shortNameField = value;
                this.change("ShortName", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> Eichwert_100ms 
        {
            get 
            {
                return this.eichwert_100msField;
            }
            set 
            {
                object tmp = this.eichwert_100msField;
                this.eichwert_100msField = value;
                this.change("Eichwert_100ms", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool EintragSperren 
        {
            get 
            {
                return this.eintragSperrenField;
            }
            set 
            {
                object tmp = this.eintragSperrenField;
                this.eintragSperrenField = value;
                this.change("EintragSperren", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> HaltezeitAnforderung_100ms 
        {
            get 
            {
                return this.haltezeitAnforderung_100msField;
            }
            set 
            {
                object tmp = this.haltezeitAnforderung_100msField;
                this.haltezeitAnforderung_100msField = value;
                this.change("HaltezeitAnforderung_100ms", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MpFunktion MpFunktion 
        {
            get 
            {
                return this.mpFunktionField;
            }
            set 
            {
                object tmp = this.mpFunktionField;
                this.mpFunktionField = value;
                this.change("MpFunktion", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> Selbstauszaehlzeit_100ms 
        {
            get 
            {
                return this.selbstauszaehlzeit_100msField;
            }
            set 
            {
                object tmp = this.selbstauszaehlzeit_100msField;
                this.selbstauszaehlzeit_100msField = value;
                this.change("Selbstauszaehlzeit_100ms", tmp, value);
            }
        }

        /// <summary>
        /// The ReferenceTargetType attribute names KnotenGv and Meldepunkt as the kind of object
        /// this reference may point to. The setter itself does not check the target.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Meldepunkt")]
        public GerConfigObjectReference StartMeldepunktRef 
        {
            get 
            {
                return this.startMeldepunktRefField;
            }
            set 
            {
                object tmp = this.startMeldepunktRefField;
                this.startMeldepunktRefField = value;
                this.change("StartMeldepunktRef", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> TheoFahrzeit_100ms 
        {
            get 
            {
                return this.theoFahrzeit_100msField;
            }
            set 
            {
                object tmp = this.theoFahrzeit_100msField;
                this.theoFahrzeit_100msField = value;
                this.change("TheoFahrzeit_100ms", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> TwTimerEintrag_100ms 
        {
            get 
            {
                return this.twTimerEintrag_100msField;
            }
            set 
            {
                object tmp = this.twTimerEintrag_100msField;
                this.twTimerEintrag_100msField = value;
                this.change("TwTimerEintrag_100ms", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> VerzoegAbmeld_100ms 
        {
            get 
            {
                return this.verzoegAbmeld_100msField;
            }
            set 
            {
                object tmp = this.verzoegAbmeld_100msField;
                this.verzoegAbmeld_100msField = value;
                this.change("VerzoegAbmeld_100ms", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> VerzoegAnmeld_100ms 
        {
            get 
            {
                return this.verzoegAnmeld_100msField;
            }
            set 
            {
                object tmp = this.verzoegAnmeld_100msField;
                this.verzoegAnmeld_100msField = value;
                this.change("VerzoegAnmeld_100ms", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> VerzoegerungszeitAnforderung_100ms 
        {
            get 
            {
                return this.verzoegerungszeitAnforderung_100msField;
            }
            set 
            {
                object tmp = this.verzoegerungszeitAnforderung_100msField;
                this.verzoegerungszeitAnforderung_100msField = value;
                this.change("VerzoegerungszeitAnforderung_100ms", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> VorAnzeigezeit_100ms 
        {
            get 
            {
                return this.vorAnzeigezeit_100msField;
            }
            set 
            {
                object tmp = this.vorAnzeigezeit_100msField;
                this.vorAnzeigezeit_100msField = value;
                this.change("VorAnzeigezeit_100ms", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> Vorbereitungszeit_100ms 
        {
            get 
            {
                return this.vorbereitungszeit_100msField;
            }
            set 
            {
                object tmp = this.vorbereitungszeit_100msField;
                this.vorbereitungszeit_100msField = value;
                this.change("Vorbereitungszeit_100ms", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> Zwangsanforderungszeit_100ms 
        {
            get 
            {
                return this.zwangsanforderungszeit_100msField;
            }
            set 
            {
                object tmp = this.zwangsanforderungszeit_100msField;
                this.zwangsanforderungszeit_100msField = value;
                this.change("Zwangsanforderungszeit_100ms", tmp, value);
            }
        }

        public static void FastCopy(OevSpeicherInstanz source, OevSpeicherInstanz target, GerConfigElementReference pRef)
        {
            // The base part is copied first. Every assignment below goes through the target's
            // setters, so each one calls change on the target.
            GerBasicObject.FastCopy(source, target, pRef);

            // ShortName is assigned directly, so a null or empty name is copied as it is.
            target.ShortName = source.ShortName;
            target.Eichwert_100ms = source.Eichwert_100ms;
            target.EintragSperren = source.EintragSperren;
            target.HaltezeitAnforderung_100ms = source.HaltezeitAnforderung_100ms;
            target.MpFunktion = source.MpFunktion;
            target.Selbstauszaehlzeit_100ms = source.Selbstauszaehlzeit_100ms;

            // The reference is copied only when present, through its parameterless FastCopy, so
            // pRef has no effect on it. A missing source reference leaves the target's value
            // unchanged.
            if (source.StartMeldepunktRef != null)
            {
                target.StartMeldepunktRef = (com.telririo.configfwk.datamodel.GerConfigObjectReference)((GerBasicReference)source.StartMeldepunktRef).FastCopy();
            }

            // The nullable times are copied as values, so null stays null and no default is filled
            // in.
            target.TheoFahrzeit_100ms = source.TheoFahrzeit_100ms;
            target.TwTimerEintrag_100ms = source.TwTimerEintrag_100ms;
            target.VerzoegAbmeld_100ms = source.VerzoegAbmeld_100ms;
            target.VerzoegAnmeld_100ms = source.VerzoegAnmeld_100ms;
            target.VerzoegerungszeitAnforderung_100ms = source.VerzoegerungszeitAnforderung_100ms;
            target.VorAnzeigezeit_100ms = source.VorAnzeigezeit_100ms;
            target.Vorbereitungszeit_100ms = source.Vorbereitungszeit_100ms;
            target.Zwangsanforderungszeit_100ms = source.Zwangsanforderungszeit_100ms;

            // pRef only gates this step, and the target receives a copy of the source's own pRef.
            // UebernehmeInSteuergeraet is not copied here, so the copy keeps null.
            if (pRef != null && source.pRef!=null)
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }

            }

        public override object FastCopy()
        {
            OevSpeicherInstanz target = new OevSpeicherInstanz();
            
            // Uses the object's own pRef, so the parent step runs only when this object has one.
            FastCopy(this, target, this.pRef);
            
            return target;
        }

        /// <summary>
        /// Builds a fresh target and copies into it with the caller's pRef, which only decides
        /// whether the source's parent reference is copied.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            OevSpeicherInstanz target = new OevSpeicherInstanz();

            FastCopy(this, target, pRef);

            return target;
        }

        public override void setDefaultAttributeValues()
        {
            // Each assignment below goes through its setter, so each one calls change. ShortName
            // is not reset and keeps its current value.
            base.setDefaultAttributeValues();
            this.StartMeldepunktRef = null;
            this.EintragSperren = false;
            this.MpFunktion = com.telririo.datamodel.ger.MpFunktion.MP_FKT_NICHT_AKTIV_0;
            // TwTimerEintrag_100ms becomes null, while the other times become numbers.
            this.TwTimerEintrag_100ms = null;
            this.Eichwert_100ms = 0;
            this.Selbstauszaehlzeit_100ms = 0;
            this.TheoFahrzeit_100ms = 0;
            this.VerzoegAbmeld_100ms = 0;
            this.VerzoegAnmeld_100ms = 0;
            // HaltezeitAnforderung_100ms is the only time with a non-zero default, 2550; the other
            // numeric times start at 0.
            this.HaltezeitAnforderung_100ms = 2550;
            this.VerzoegerungszeitAnforderung_100ms = 0;
            this.VorAnzeigezeit_100ms = 0;
            this.Vorbereitungszeit_100ms = 0;
            this.Zwangsanforderungszeit_100ms = 0;
            // This is the only place in the class that sets UebernehmeInSteuergeraet to false. An
            // object that never gets its defaults keeps null.
            this.UebernehmeInSteuergeraet = false;
        }
        public override void initialize()
        {
            // Adds nothing beyond the base, since this class has no nested objects to build.
            base.initialize();
        
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of XML, so it does not survive serialization. Its setter
        /// also does not call change.
        /// </summary>
        [XmlIgnore]
        public Nullable<bool> UebernehmeInSteuergeraet
        {
            get { return uebernehmeInSteuergeraet; }
            set { uebernehmeInSteuergeraet = value; }
        }        
        /// <summary>
        /// Has three states: null until set, then true or false.
        /// </summary>
        private Nullable<bool> uebernehmeInSteuergeraet;
    } // class definition


}
