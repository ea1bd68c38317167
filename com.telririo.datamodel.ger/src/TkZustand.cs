/*
 * Represents one state of a numbered Tk by pairing TkNr with a TkZustandType value; TkNr is
 * declared as its identifier. A new instance holds Aus_Default_2 from the field initializer, while
 * setDefaultAttributeValues switches to TkNr -1 and UNKNOWN_9999. The OnDeserializing hook sets
 * Aus_Default_2 again before stored members are restored. FastCopy copies both values and, when a
 * pRef is given, the parent reference.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
     /// Konfigurationsobjekt für die Abbildung von Zuständen, die von Fremdcontrollern eingenommen werden können.
     /// </summary>
     [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
     [XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
     [Identifier("TkNr")]
     [Serializable]
     [DesignerCategory("code")]
    public class TkZustand: GerCoreObject
    {
         [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TkNr {
             get {
                return this.tkNrField;
            }
             set {
                // The old int is boxed into object so change receives both values.
                object oldValue = this.tkNrField;
                this.tkNrField = value;
                change("TkNr", oldValue, value);
            }
        }
        
         [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TkZustandType Zustand {
             get {
                return this.zustandField;
            }
             set {
                object oldValue = this.zustandField;
                this.zustandField = value;
                change("Zustand", oldValue, value);
            }
        }

        private int tkNrField;

        public static void FastCopy(TkZustand source, TkZustand target, GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
            target.TkNr = source.TkNr;
            // Assigning through the property means the target also raises a change for Zustand.
            target.Zustand = source.Zustand;
            if ((pRef != null && source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            TkZustand target = new TkZustand();

            FastCopy(this, target, this.pRef);

            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            TkZustand target = new TkZustand();

            FastCopy(this, target, pRef);

            return target;
        }
        
        /// <summary>
        /// Serializers that honour OnDeserializing call this before they restore members, so
        /// Aus_Default_2 remains wherever the stream supplies no Zustand. The assignment goes
        /// through the setter and therefore also calls change.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            // Bei einem UNKNOWN-Wert ist der Controller beim Erstellen einer Vollkonfig nicht starthfähig.
            // Deswegen setzen wir bei einem Deserialisieren den Wert immer auf Aus_Default_2.
            Zustand = TkZustandType.Aus_Default_2;
        }
        
        public override void setDefaultAttributeValues() {
           base.setDefaultAttributeValues();
           // After this call Zustand is UNKNOWN_9999, unlike the Aus_Default_2 that a newly
           // constructed object gets from the field initializer.
           TkNr = -1;
           Zustand = TkZustandType.UNKNOWN_9999;
        }

        public override void initialize() {
           base.initialize();
        }

        /// <summary>
        /// The initializer gives every newly constructed object Aus_Default_2 before any default or
        /// deserialization logic runs.
        /// </summary>
        private TkZustandType zustandField = TkZustandType.Aus_Default_2;
    }
}
