/*
 * Represents one entry of a signal sequence: an image code, a duration in 100 ms units, a
 * fixed-image flag, an ordinal Nr, an optional ONr and an optional maximum duration. Those six
 * values are XML-persisted, and every change to them goes through change. VtZustand,
 * KnotenVersion, SignalbildFarbe and Dauer_10ms are XML-ignored helpers. KnotenVersion is resolved
 * lazily from pRef and cached, and SignalbildFarbe uses it to turn the image code into a colour.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;
using com.telririo.configfwk.datamodel;
namespace com.telririo.datamodel.ger {
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SignalfolgenElement : GerBasicObject {
        
        private int nrField;
        
        private int? oNrField;
        
        private int? signalbildField;
        
        private int? dauer_100msField;
        
        private bool festesBildField;
        
        private int? maxDuration_100msField;

        /// <summary>
        /// A cache that is filled on first access by the KnotenVersion getter. It is excluded from
        /// binary serialization.
        /// </summary>
        [NonSerialized]
        private KnotenVersion knotenVersion;

        private int? vtZustand;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr {
            get {
                return this.nrField;
            }
            set {
                object oldValue = this.nrField;
                this.nrField = value;
                this.change("Nr",oldValue,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public int? ONr {
            get {
                return this.oNrField;
            }
            set {
                object oldValue = this.oNrField;
                this.oNrField = value;
                this.change("ONr",oldValue,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public int? Signalbild {
            get {
                return this.signalbildField;
            }
            set {
                object oldValue = this.signalbildField;
                this.signalbildField = value;
                this.change("Signalbild",oldValue,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public int? Dauer_100ms {
            get {
                return this.dauer_100msField;
            }
            set {
                object oldValue = this.dauer_100msField;
                this.dauer_100msField = value;
                this.change("Dauer_100ms",oldValue,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool FestesBild {
            get {
                return this.festesBildField;
            }
            set {
                object oldValue = this.festesBildField;
                this.festesBildField = value;
                this.change("FestesBild",oldValue,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public int? MaxDuration_100ms {
            get {
                return this.maxDuration_100msField;
            }
            set {
                object oldValue = this.maxDuration_100msField;
                this.maxDuration_100msField = value;
                this.change("MaxDuration_100ms",oldValue,value);
            }
        }
        
        /// <summary>
        /// Copies the six persisted values and, when a pRef argument is supplied and the source has
        /// one, a copy of the source's pRef. vtZustand and the cached knotenVersion are not set
        /// here, so a copy resolves KnotenVersion afresh through its own pRef.
        /// </summary>
        public static void FastCopy(SignalfolgenElement source, SignalfolgenElement target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source,target,pRef);
            target.Nr = source.Nr;
            target.ONr = source.ONr;
            target.Signalbild = source.Signalbild;
            target.Dauer_100ms = source.Dauer_100ms;
            target.FestesBild = source.FestesBild;
            target.MaxDuration_100ms = source.MaxDuration_100ms;
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override object FastCopy() {
            SignalfolgenElement target = new SignalfolgenElement();
            SignalfolgenElement.FastCopy(this,target,this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            SignalfolgenElement target = new SignalfolgenElement();
            SignalfolgenElement.FastCopy(this,target,pRef);
            return target;
        }

        public SignalfolgenElement(){}

        /// <summary>
        /// Resets the persisted values to Nr 0, no ONr, no image, a duration of 0 and not fixed.
        /// MaxDuration_100ms is left as it was.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Nr = 0;
            this.ONr = null;
            this.Signalbild = null;
            this.Dauer_100ms = 0;
            this.FestesBild = false;
        }
        
        public override void initialize() {
            base.initialize();
        }
        
        /// <summary>
        /// The GUI identifier is simply the ordinal, so Nr 3 gives "3".
        /// </summary>
        public override string GetGuiIdentifier() {
            return Nr.ToString();
        }
        
        /// <summary>
        /// The duration is taken over only when minZeitenElement is non-null. ONr is always
        /// overwritten, even with null.
        /// </summary>
        public void SetPropertiesFromMindestZeitenElement(MindestzeitenElement minZeitenElement, int? mindestZeitenNr) {
            if ((minZeitenElement != null)) {
                this.Dauer_100ms = minZeitenElement.Dauer_100ms;
            }
            this.ONr = mindestZeitenNr;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int? VtZustand {
            get {
                return this.vtZustand;
            }
            set {
                this.vtZustand = value;
            }
        }

        /// <summary>
        /// On first read, follows pRef's HardReference to a KnotenGv, and then that object's pRef
        /// HardReference to a KnotenVersion. This happens only when the workspace still contains
        /// the KnotenGv. The result is cached, and a null result is retried on later reads.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public KnotenVersion KnotenVersion {
            get {
                if (knotenVersion == null && pRef != null && pRef.Workspace != null)
                {
                    KnotenGv knotenGv = pRef.HardReference as KnotenGv;
                    if (knotenGv != null && pRef.Workspace.elementExists(knotenGv.pRef.ID))
                    {
                        knotenVersion = knotenGv.pRef.HardReference as KnotenVersion;
                    }
                }
                return knotenVersion;
            }
            set
            {
                knotenVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Farbe SignalbildFarbe {
            get {
                if(pRef != null && pRef.Workspace != null)
                {
                    if (Signalbild.HasValue && pRef.Workspace.elementExists(pRef.ID) && KnotenVersion != null)
                    {
                        return KnotenVersion.Vorbelegungsdaten.GetFarbe(Signalbild.Value);
                    }
                }
                return null;
            }
            set {
                Signalbild = value.AsIntCode();
            }
        }

        /// <summary>
        /// A derived view over Dauer_100ms with no storage of its own.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int? Dauer_10ms
        {
            // Multiplies by 10: a Dauer_100ms of 25 gives 250, and null stays null.
            get => (Dauer_100ms != null) ? (Dauer_100ms * 10) : null;
            // Integer division truncates, so setting 35 stores 3. Null propagates.
            set => Dauer_100ms = value / 10;
        }
    }
}
