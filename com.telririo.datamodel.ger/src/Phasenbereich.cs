/*
 * Describes a Phasenbereich, a Rahmenzusatz that refers to a Phase through PhasenRef and may carry
 * a maximum duration in MaxPhasenDauer_s. Setters pass the name, old value and new value to
 * change. FastCopy lets Rahmenzusatz copy the inherited state before copying these two values.
 * initialize also replaces Erlaubnis with a new BeginnEnde that is initialized in turn.
 */
using System;
using System.Xml.Serialization;
using Telririo.Translation;
using Telririo.Common.Attribute;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    /// <summary>
    /// Generic declaration for "Phasenbereich".
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [Identifier("PhasenRef")]
    public class Phasenbereich : Rahmenzusatz {

        /// <summary>
        /// Declared through ReferenceTargetType to target a Phase. The class-level Identifier
        /// attribute names this property.
        /// </summary>
        private GerBasicReference phasenRefField;

        /// <summary>
        /// Null means no maximum is set. setDefaultAttributeValues resets it to null.
        /// </summary>
        private Nullable<int> maxPhasenDauer_sField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Phase")]
        public GerBasicReference PhasenRef {
            get {
                return this.phasenRefField;
            }
            set {
                object oldValue = this.phasenRefField;
                this.phasenRefField = value;
                change("PhasenRef", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public Nullable<int> MaxPhasenDauer_s {
            get {
                return this.maxPhasenDauer_sField;
            }
            set {
                object oldValue = this.maxPhasenDauer_sField;
                this.maxPhasenDauer_sField = value;
                change("MaxPhasenDauer_s", oldValue, value);
            }
        }

        /// <summary>
        /// A null source PhasenRef is not copied, so a fresh target keeps null. Otherwise the
        /// target gets the result of PhasenRef.FastCopy().
        /// </summary>
        public static void FastCopy(Phasenbereich source, Phasenbereich target, GerConfigElementReference pRef) {
            Rahmenzusatz.FastCopy(source, target, pRef);
            if (source.PhasenRef != null) {
                target.PhasenRef = (GerBasicReference)source.PhasenRef.FastCopy();
            };
            target.MaxPhasenDauer_s = source.MaxPhasenDauer_s;
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy() {
            var inst = new Phasenbereich();
            FastCopy(this, inst, this.pRef);
            return inst;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            var inst = new Phasenbereich();
            FastCopy(this, inst, pRef);
            return inst;
        }

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.MaxPhasenDauer_s = null;
        }
        /// <summary>
        /// Runs after base.initialize, so any Erlaubnis assigned there is replaced by this new
        /// BeginnEnde, which is then initialized itself.
        /// </summary>
        public override void initialize() {
            base.initialize();
            Erlaubnis = new BeginnEnde();
            Erlaubnis.initialize();
        }
    }
}
