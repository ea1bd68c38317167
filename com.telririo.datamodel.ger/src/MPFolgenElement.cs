/*
 * Holds an entry with a Massgeblich flag, an optional number and position, a name, a MeldepunktArt
 * value and a list of OevSpeicherInstanz children. Each setter passes the property name with the
 * old and new value to change. FastCopy(source, target, pRef) copies the base part and the scalar
 * fields, appends the FastCopy(pRef) result of every child and copies the source's own parent
 * reference; the two instance overloads create the new target and delegate to it.
 * setDefaultAttributeValues resets the scalars but not the child list, and setMPFunktion makes
 * every child carry the same MpFunktion, creating one child when there is none.
 */
using com.telririo.configfwk.datamodel;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Resources;
using Telririo.Common.Attribute;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Ein Meldepunkt-Element einer Folge
    /// </summary>
    [Serializable]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute("MPFolgenElement", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class MPFolgenElement : GerBasicObject
    {
        /// <summary>
        /// In this class every write to these fields goes through a property, and each write,
        /// including the lazy creation of the list, is followed by a change call with old and new
        /// value.
        /// </summary>
        private bool massgeblichField;
        private Nullable<int> mpNrField;
        private string mpNameField;
        private Nullable<double> positionField;
        private MeldepunktArt mpArtField;
        /// <summary>
        /// Stays null until first touched; the getter then creates an empty list, so reading
        /// OevSpeicherInstanzList never yields null.
        /// </summary>
        private GerBasicList<OevSpeicherInstanz> oevSpeicherInstanzListField;
        
        /// <summary>
        /// Ist der MP massgebend
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Massgeblich
        {
            get
            {
                return this.massgeblichField;
            }
            set
            {
                // The old value is captured before the assignment so change receives both; change
                // is called even when value equals the old value.
                bool massgeblichValue = this.massgeblichField;
                this.massgeblichField = value;
                this.change("Massgeblich",massgeblichValue,value);
            }
        }
        
        /// <summary>
        /// MP-Nr
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> MpNr
        {
            get
            {
                return this.mpNrField;
            }
            set
            {
                // Null is a valid value here and, because of IsNullable=true, is serialized as an
                // explicit nil element rather than left out.
                Nullable<int> mpNrValue = this.mpNrField;
                this.mpNrField = value;
                this.change("MpNr",mpNrValue,value);
            }
        }
        
        /// <summary>
        /// MP-Name
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MpName
        {
            get
            {
                return this.mpNameField;
            }
            set
            {
                string mpNameValue = this.mpNameField;
                this.mpNameField = value;
                this.change("MpName",mpNameValue,value);
            }
        }
        
        /// <summary>
        /// MP-Position
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                Nullable<double> positionValue = this.positionField;
                this.positionField = value;
                this.change("Position",positionValue,value);
            }
        }
        
        /// <summary>
        /// MP-Art
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MeldepunktArt MpArt
        {
            get
            {
                return this.mpArtField;
            }
            set
            {
                MeldepunktArt mpArtValue = this.mpArtField;
                this.mpArtField = value;
                this.change("MpArt",mpArtValue,value);
            }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<OevSpeicherInstanz> OevSpeicherInstanzList
        {
            get
            {
                // The first read on an instance without a list builds an empty one and reports it
                // to change with null as the old value, so a plain read can trigger change.
                if ((this.oevSpeicherInstanzListField == null))
                {
                    this.oevSpeicherInstanzListField = new GerBasicList<OevSpeicherInstanz>();
                    this.change("OevSpeicherInstanzList",null,this.oevSpeicherInstanzListField);
                }
                return this.oevSpeicherInstanzListField;
            }
            set
            {
                GerBasicList<OevSpeicherInstanz> oevSpeicherInstanzListValue = this.oevSpeicherInstanzListField;
                // Null may be assigned; the next read then replaces it with a new empty list.
                this.oevSpeicherInstanzListField = value;
                this.change("OevSpeicherInstanzList",oevSpeicherInstanzListValue,value);
            }
        }

        /// <summary>
        /// Kopieren der Objektinstanz ohne Dekoration.
        /// </summary>
        /// <param name="source">Kopierquelle.</param>
        /// <param name="target">Kopierziel.</param>
        /// <param name="pRef">Parent-Referenz-Objekt.</param>
        public new static void FastCopy(global::com.telririo.datamodel.ger.MPFolgenElement source, global::com.telririo.datamodel.ger.MPFolgenElement target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            // Base part first with the same pRef, then this class's fields through the target's
            // setters, so each assignment also calls change on the target.
            GerBasicObject.FastCopy(source, target, pRef);
            target.Massgeblich = source.Massgeblich;
            target.MpNr = source.MpNr;
            target.MpName = source.MpName;
            target.Position = source.Position;
            target.MpArt = source.MpArt;
            // Reading source.OevSpeicherInstanzList creates an empty list on the source if it had
            // none. Children are appended without clearing the target list: a target holding three
            // entries and a source with two ends with five.
            if ((source.OevSpeicherInstanzList != null))
            {
                foreach (OevSpeicherInstanz child in source.OevSpeicherInstanzList)
                {
                    target.OevSpeicherInstanzList.Add(((OevSpeicherInstanz)(child.FastCopy(pRef))));
                }
            }
            // The pRef argument only decides whether the parent reference is copied: when it and
            // source.pRef are both non-null, the target gets a FastCopy of the source's pRef, not
            // the passed object; otherwise this method leaves target.pRef unassigned.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }

        /// <summary>
        /// Erzeugt eine neue Instanz und füllt sie mit FastCopy(source, target, pRef).
        /// </summary>
        /// <returns>Die Kopie.</returns>
        public override object FastCopy()
        {
            // Passes the instance's own pRef, so a set parent reference is copied to the result
            // and handed to each child copy.
            global::com.telririo.datamodel.ger.MPFolgenElement result = new global::com.telririo.datamodel.ger.MPFolgenElement();
            FastCopy(this, result, this.pRef);
            return result;
        }
        
        /// <summary>
        /// Erzeugt eine neue Instanz und füllt sie mit FastCopy(source, target, pRef).
        /// </summary>
        /// <returns>Die Kopie.</returns>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            // Children receive the given pRef, while the result's own pRef is copied from this
            // instance only when the given pRef is non-null.
            global::com.telririo.datamodel.ger.MPFolgenElement result = new global::com.telririo.datamodel.ger.MPFolgenElement();
            FastCopy(this, result, pRef);
            return result;
        }

        /// <summary>
        /// Setzt die Standardwerte.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            // Base defaults come first; MpNr and Position become null and MpName an empty string,
            // while OevSpeicherInstanzList is left as it is.
            base.setDefaultAttributeValues();
            this.Massgeblich = false;
            this.MpNr = default(Nullable<int>);
            this.MpName = "";
            this.Position = default(Nullable<double>);
            this.MpArt = MeldepunktArt.MP_NICHT_VORHANDEN_0;
        }
        
        /// <summary>
        /// Initialisierung.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
        }
      
        #region Logic
        /// <summary>
        /// Setze die MpFunktion
        /// </summary>
        /// <param name="funktion">Funktion</param>
        public void setMPFunktion(MpFunktion funktion)
        {
            // Overwrites MpFunktion on every existing instance; reading the property creates the
            // list if needed.
            foreach (OevSpeicherInstanz instanz in OevSpeicherInstanzList)
            {
                instanz.MpFunktion = funktion;
            }

            // Only an empty list gets a new instance, so afterwards the list holds at least one
            // entry and all entries carry funktion: with three entries all three are updated and
            // none added.
            if (OevSpeicherInstanzList.Count == 0)
            {
                OevSpeicherInstanz instanz = new OevSpeicherInstanz();
                instanz.initialize();
                OevSpeicherInstanzList.Add(instanz);
                // Set after initialize() so the passed funktion wins over any value initialize
                // assigns to the new instance.
                instanz.MpFunktion = funktion;
            }
        }
        #endregion
    }
}
