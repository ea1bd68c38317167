/*
 * Holds one command record as a serializable object whose setters each pass the property name, old
 * value and new value to the inherited change method. Four list properties are created lazily by
 * their getters, so reading them never yields null, and the first read also reports a change. The
 * instance FastCopy overloads create an empty Befehl and hand it to the static FastCopy. That
 * method copies base state and scalar values, and copies nested objects and list items through
 * their own FastCopy. Default values come from three places: field initializers, OnDeserializing
 * and setDefaultAttributeValues.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [com.telririo.configfwk.datamodel.Identifier("NrBefehl")]
    public class Befehl : GerBasicObject {
        
        private bool isTemplateField;
        
        private int ivField;
        
        private bool koordiniertField;
        
        /// <summary>
        /// Objects built with new start at Aus_Default_2, and OnDeserializing sets the same value.
        /// setDefaultAttributeValues sets Undefiniert_255 instead, so the value an object ends up
        /// with depends on whether that method is called.
        /// </summary>
        private TkZustandType knotenEinAusField = TkZustandType.Aus_Default_2;
        
        private int nrBefehlField;
        
        private int oepnvField;
        
        /// <summary>
        /// Stays null until the ProgrammwunschList getter first runs; the other three list fields
        /// follow the same lazy pattern.
        /// </summary>
        private GerCoreList<Programmwunsch> programmwunschListField;
        
        private bool proprietaerField;
        
        private SpezifischerBefehl spezifischerBefehlField;
        
        private int spNrField;
        
        private GerCoreList<TkAuswahlAus> tkAuswahlAusListField;
        
        private TkAuswahl tkAuswahlEinField;
        
        private GerCoreList<TkZustand> tkZustandListField;
        
        private System.DateTime uhrzeitField;
        
        private int vaField;
        
        private GerCoreList<Modification> modificationListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsTemplate {
            get {
                return this.isTemplateField;
            }
            set {
                var oldValue = this.isTemplateField;
                this.isTemplateField = value;
                // Every setter in this class follows this order: it reads the old value, stores
                // the new one, then calls change with both. There is no equality check, so change
                // is called even when the new value equals the old one.
                change("IsTemplate", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Iv {
            get {
                return this.ivField;
            }
            set {
                var oldValue = this.ivField;
                this.ivField = value;
                change("Iv", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ObsoleteAttribute()]
        public bool Koordiniert {
            get {
                return this.koordiniertField;
            }
            set {
                var oldValue = this.koordiniertField;
                this.koordiniertField = value;
                change("Koordiniert", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TkZustandType KnotenEinAus {
            get {
                return this.knotenEinAusField;
            }
            set {
                var oldValue = this.knotenEinAusField;
                this.knotenEinAusField = value;
                change("KnotenEinAus", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NrBefehl {
            get {
                return this.nrBefehlField;
            }
            set {
                var oldValue = this.nrBefehlField;
                this.nrBefehlField = value;
                change("NrBefehl", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Oepnv {
            get {
                return this.oepnvField;
            }
            set {
                var oldValue = this.oepnvField;
                this.oepnvField = value;
                change("Oepnv", oldValue, value);
            }
        }
        
        
        [System.Xml.Serialization.XmlArrayAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ObsoleteAttribute()]
        public GerCoreList<Programmwunsch> ProgrammwunschList {
            get {
                // A null field is filled with an empty list here, and change is told it went from
                // null to that list. Callers can therefore add items without a null check, and a
                // list set to null is replaced by a new empty one on the next read.
                if(programmwunschListField == null) {
                    programmwunschListField = new GerCoreList<Programmwunsch>();
                    change("ProgrammwunschList", null, programmwunschListField);
                }
                return this.programmwunschListField;
            }
            set {
                var oldValue = this.programmwunschListField;
                this.programmwunschListField = value;
                change("ProgrammwunschList", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Proprietaer {
            get {
                return this.proprietaerField;
            }
            set {
                var oldValue = this.proprietaerField;
                this.proprietaerField = value;
                change("Proprietaer", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SpezifischerBefehl SpezifischerBefehl {
            get {
                return this.spezifischerBefehlField;
            }
            set {
                var oldValue = this.spezifischerBefehlField;
                this.spezifischerBefehlField = value;
                change("SpezifischerBefehl", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SpNr {
            get {
                return this.spNrField;
            }
            set {
                var oldValue = this.spNrField;
                this.spNrField = value;
                change("SpNr", oldValue, value);
            }
        }
        
        
        [System.Xml.Serialization.XmlArrayAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ObsoleteAttribute()]
        public GerCoreList<TkAuswahlAus> TkAuswahlAusList {
            get {
                if(tkAuswahlAusListField == null) {
                    tkAuswahlAusListField = new GerCoreList<TkAuswahlAus>();
                    change("TkAuswahlAusList", null, tkAuswahlAusListField);
                }
                return this.tkAuswahlAusListField;
            }
            set {
                var oldValue = this.tkAuswahlAusListField;
                this.tkAuswahlAusListField = value;
                change("TkAuswahlAusList", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ObsoleteAttribute()]
        public TkAuswahl TkAuswahlEin {
            get {
                return this.tkAuswahlEinField;
            }
            set {
                var oldValue = this.tkAuswahlEinField;
                this.tkAuswahlEinField = value;
                change("TkAuswahlEin", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<TkZustand> TkZustandList {
            get {
                if(tkZustandListField == null) {
                    tkZustandListField = new GerCoreList<TkZustand>();
                    change("TkZustandList", null, tkZustandListField);
                }
                return this.tkZustandListField;
            }
            set {
                var oldValue = this.tkZustandListField;
                this.tkZustandListField = value;
                change("TkZustandList", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime Uhrzeit {
            get {
                return this.uhrzeitField;
            }
            set {
                var oldValue = this.uhrzeitField;
                this.uhrzeitField = value;
                change("Uhrzeit", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Va {
            get {
                return this.vaField;
            }
            set {
                var oldValue = this.vaField;
                this.vaField = value;
                change("Va", oldValue, value);
            }
        }
        
        /// <summary>
        /// Because XmlElementAttribute rather than XmlArrayAttribute is used on this collection,
        /// XmlSerializer writes each item as its own ModificationList element directly inside
        /// Befehl, without a wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ModificationList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<Modification> ModificationList {
            get {
                if(modificationListField == null) {
                    modificationListField = new GerCoreList<Modification>();
                    change("ModificationList", null, modificationListField);
                }
                return this.modificationListField;
            }
            set {
                var oldValue = this.modificationListField;
                this.modificationListField = value;
                change("ModificationList", oldValue, value);
            }
        }

        /// <summary>
        /// Copies source into target in declaration order, starting with the base-class state.
        /// Scalars are assigned through the setters, so each assignment also reaches change on
        /// target. Nested objects and list items are copied through their own FastCopy(pRef) and
        /// cast back to their type. List items are appended, so a target that already holds items
        /// keeps them.
        /// </summary>
        public static void FastCopy(Befehl source, Befehl target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            target.IsTemplate = source.IsTemplate;
            target.Iv = source.Iv;
            target.Koordiniert = source.Koordiniert;
            target.KnotenEinAus = source.KnotenEinAus;
            target.NrBefehl = source.NrBefehl;
            target.Oepnv = source.Oepnv;
            // The getter returns an empty list rather than null and creates it on source if
            // needed. An unset list therefore copies as no items, and reading it can itself record
            // a change on source.
            if (source.ProgrammwunschList != null)
            {
                foreach (var currentElement in source.ProgrammwunschList)
                {
                    target.ProgrammwunschList.Add((Programmwunsch)currentElement.FastCopy(pRef));
                }
            }
            target.Proprietaer = source.Proprietaer;
            // A null nested object is skipped, so the target's field keeps its value, which is
            // null for a new Befehl.
            if (source.SpezifischerBefehl != null)
            {
                target.SpezifischerBefehl = (SpezifischerBefehl)source.SpezifischerBefehl.FastCopy(pRef);
            }
            target.SpNr = source.SpNr;
            if (source.TkAuswahlAusList != null)
            {
                foreach (var currentElement in source.TkAuswahlAusList)
                {
                    target.TkAuswahlAusList.Add((TkAuswahlAus)currentElement.FastCopy(pRef));
                }
            }
            if (source.TkAuswahlEin != null)
            {
                target.TkAuswahlEin = (TkAuswahl)source.TkAuswahlEin.FastCopy(pRef);
            }
            if (source.TkZustandList != null)
            {
                foreach (var currentElement in source.TkZustandList)
                {
                    target.TkZustandList.Add((TkZustand)currentElement.FastCopy(pRef));
                }
            }
            target.Uhrzeit = source.Uhrzeit;
            target.Va = source.Va;
            if (source.ModificationList != null)
            {
                foreach (var currentElement in source.ModificationList)
                {
                    target.ModificationList.Add((Modification)currentElement.FastCopy(pRef));
                }
            }
            // The passed pRef only decides whether this step runs; target.pRef receives a copy of
            // source's own reference, replacing whatever the base copy left there. When either
            // reference is null, target keeps what GerBasicObject.FastCopy set.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        /// <summary>
        /// Passes this object's own pRef field, so children are copied with it, and target.pRef is
        /// copied only when that field is set.
        /// </summary>
        public override object FastCopy()
        {
            Befehl target = new Befehl();
            Befehl.FastCopy(this, target, pRef);
            return target;
        }
        /// <summary>
        /// The parameter hides the pRef field, so the caller's reference, not this object's, goes
        /// to the base copy and to every nested FastCopy call.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            Befehl target = new Befehl();
            Befehl.FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Formatter-based deserialization creates the object without running field initializers.
        /// This callback restores the initializer value of KnotenEinAus before the stored values
        /// are applied, so a stream that lacks the field still yields Aus_Default_2.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
            this.KnotenEinAus = TkZustandType.Aus_Default_2;
        }
        /// <summary>
        /// Calls the base first so that these assignments win over anything it sets, and each
        /// assignment goes through a setter and so reaches change. Uhrzeit becomes the default
        /// DateTime, which equals DateTime.MinValue. Koordiniert, SpezifischerBefehl, TkAuswahlEin
        /// and the four lists keep their current values.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.KnotenEinAus = TkZustandType.Undefiniert_255;
            this.IsTemplate = false;
            this.Iv = 2;
            this.Va = 2;
            this.Oepnv = 2;
            this.Proprietaer = false;
            this.NrBefehl = 1;
            this.SpNr = -1;
            this.Uhrzeit = new System.DateTime();
        }
        public override void initialize()
        {
            base.initialize();
        }
        /// <summary>
        /// Returns NrBefehl as decimal text; for example, it returns "1" right after
        /// setDefaultAttributeValues.
        /// </summary>
        public override string GetGuiIdentifier()
        {
            return this.NrBefehl.ToString();
        }
    }
}
