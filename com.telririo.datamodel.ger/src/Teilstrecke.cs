/*
 * Teilstrecke is a Link that runs from a start node version and arm to a target node version and
 * arm, and it holds an ordered list of AbschnittTs sections plus a list of stop positions. Every
 * property setter stores the new value and then passes the old and new value to change; the two
 * list getters create an empty list on first read and report that creation as well. initialize
 * adds the mandatory first section, and generateLogicName builds names from the node version
 * numbers. The length and lane queries walk AbschnittList in section order. FastCopy copies plain
 * values, clones references without a parent, and copies contained children under a given pRef.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    ///     Object of datamodel
    /// </summary>
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [Identifier("Identifier")]
    [Identifier("StartKnotenVersionRef")]
    [Identifier("StartArmRef")]
    [Identifier("ZielKnotenVersionRef")]
    [Identifier("ZielArmRef")]
    [Serializable]
    [DesignerCategory("code")]
    public class Teilstrecke : Link
    {
        /// <summary>
        ///     Attribute of datamodel
        /// </summary>
        private int anzahlAbschnitteZufahrtField;

        /// <summary>
        ///     Attribute of datamodel
        /// </summary>
        private int anzahlAbschnitteAusfahrtField;

        /// <summary>
        ///     Reference of datamodel
        /// </summary>
        private GerConfigElementReference startKnotenVersionRefField;

        /// <summary>
        ///     Reference of datamodel
        /// </summary>
        private GerConfigObjectReference startArmRefField;

        /// <summary>
        ///     Reference of datamodel
        /// </summary>
        private GerConfigElementReference zielKnotenVersionRefField;

        /// <summary>
        ///     Reference of datamodel
        /// </summary>
        private GerConfigObjectReference zielArmRefField;

        /// <summary>
        ///     Containment of datamodel
        /// </summary>
        private GerConfigObjectList<AbschnittTs> abschnittListField;

        /// <summary>
        ///     Containment of datamodel
        /// </summary>
        private GerBasicList<PositionNetzHaltestelle> positionNetzHaltestelleListField;

        /// <summary>
        ///     Reference of datamodel
        /// </summary>
        private GerBasicReference standardFlusstypRefField;

        /// <summary>
        ///     Property of datamodel
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AnzahlAbschnitteZufahrt
        {
            get
            {
                return this.anzahlAbschnitteZufahrtField;
            }

            set
            {
                var oldValue = this.anzahlAbschnitteZufahrtField;
                this.anzahlAbschnitteZufahrtField = value;
                // change is called after the field is written, and it is called on every
                // assignment, even when the new value equals the old one.
                this.change("AnzahlAbschnitteZufahrt", oldValue, value);
            }
        }

        /// <summary>
        ///     Property of datamodel
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AnzahlAbschnitteAusfahrt
        {
            get
            {
                return this.anzahlAbschnitteAusfahrtField;
            }

            set
            {
                var oldValue = this.anzahlAbschnitteAusfahrtField;
                this.anzahlAbschnitteAusfahrtField = value;
                this.change("AnzahlAbschnitteAusfahrt", oldValue, value);
            }
        }

        /// <summary>
        ///     Property of datamodel
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenVersion")]
        public GerConfigElementReference StartKnotenVersionRef
        {
            get
            {
                return this.startKnotenVersionRefField;
            }

            set
            {
                var oldValue = this.startKnotenVersionRefField;
                this.startKnotenVersionRefField = value;
                this.change("StartKnotenVersionRef", oldValue, value);
            }
        }

        /// <summary>
        ///     Property of datamodel
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Arm")]
        public GerConfigObjectReference StartArmRef
        {
            get
            {
                return this.startArmRefField;
            }

            set
            {
                var oldValue = this.startArmRefField;
                this.startArmRefField = value;
                this.change("StartArmRef", oldValue, value);
            }
        }

        /// <summary>
        ///     Property of datamodel
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenVersion")]
        public GerConfigElementReference ZielKnotenVersionRef
        {
            get
            {
                return this.zielKnotenVersionRefField;
            }

            set
            {
                var oldValue = this.zielKnotenVersionRefField;
                this.zielKnotenVersionRefField = value;
                this.change("ZielKnotenVersionRef", oldValue, value);
            }
        }

        /// <summary>
        ///     Property of datamodel
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Arm")]
        public GerConfigObjectReference ZielArmRef
        {
            get
            {
                return this.zielArmRefField;
            }

            set
            {
                var oldValue = this.zielArmRefField;
                this.zielArmRefField = value;
                this.change("ZielArmRef", oldValue, value);
            }
        }

        /// <summary>
        ///     Property of datamodel
        /// </summary>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("Abschnitt", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<AbschnittTs> AbschnittList
        {
            get
            {
                // Because of this lazy creation, the getter never returns null; a read after the
                // setter stored null builds a new empty list.
                if (this.abschnittListField == null)
                {
                    this.abschnittListField = new GerConfigObjectList<AbschnittTs>();
                    // Creating the list counts as a change from null, so merely reading the
                    // property on a fresh object raises a change notification.
                    this.change("AbschnittList", null, this.abschnittListField);
                }

                return this.abschnittListField;
            }

            set
            {
                var oldValue = this.abschnittListField;
                this.abschnittListField = value;
                this.change("AbschnittList", oldValue, value);
            }
        }

        /// <summary>
        ///     Property of datamodel
        /// </summary>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<PositionNetzHaltestelle> PositionNetzHaltestelleList
        {
            get
            {
                // The same lazy pattern as AbschnittList applies, so reading this property never
                // yields null and the first read reports a change.
                if (this.positionNetzHaltestelleListField == null)
                {
                    this.positionNetzHaltestelleListField = new GerBasicList<PositionNetzHaltestelle>();
                    this.change("PositionNetzHaltestelleList", null, this.positionNetzHaltestelleListField);
                }

                return this.positionNetzHaltestelleListField;
            }

            set
            {
                var oldValue = this.positionNetzHaltestelleListField;
                this.positionNetzHaltestelleListField = value;
                this.change("PositionNetzHaltestelleList", oldValue, value);
            }
        }

        /// <summary>
        ///     Property of datamodel
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Flusstyp")]
        public GerBasicReference StandardFlusstypRef
        {
            get
            {
                return this.standardFlusstypRefField;
            }

            set
            {
                var oldValue = this.standardFlusstypRefField;
                this.standardFlusstypRefField = value;
                this.change("StandardFlusstypRef", oldValue, value);
            }
        }

        public static void FastCopy(Teilstrecke source, Teilstrecke target, GerConfigElementReference pRef)
        {
            // The Link members are copied first, and the assignments that follow add only the
            // Teilstrecke members on top of that.
            Link.FastCopy(source, target, pRef);
            target.AnzahlAbschnitteZufahrt = source.AnzahlAbschnitteZufahrt;
            target.AnzahlAbschnitteAusfahrt = source.AnzahlAbschnitteAusfahrt;
            // A null reference on the source is skipped, so the target keeps its current value,
            // which is null on a freshly constructed target.
            if (source.StartKnotenVersionRef != null)
            {
                // Plain references are cloned with the parameterless FastCopy, so they are not
                // bound to the pRef argument.
                target.StartKnotenVersionRef = (GerConfigElementReference)source.StartKnotenVersionRef.FastCopy();
            }

            if (source.StartArmRef != null)
            {
                target.StartArmRef = (GerConfigObjectReference)source.StartArmRef.FastCopy();
            }

            if (source.ZielKnotenVersionRef != null)
            {
                target.ZielKnotenVersionRef = (GerConfigElementReference)source.ZielKnotenVersionRef.FastCopy();
            }

            if (source.ZielArmRef != null)
            {
                target.ZielArmRef = (GerConfigObjectReference)source.ZielArmRef.FastCopy();
            }

            // This test always passes because the getter creates a list. Reading it on a source
            // that has no list gives the source an empty list and a change notification.
            if (source.AbschnittList != null)
            {
                foreach (AbschnittTs fileAbschnittTs_i in source.AbschnittList)
                {
                    // Sections are copied with FastCopy(pRef) so that each copy takes the passed
                    // parent reference. They are appended, so a target that already holds sections
                    // ends up with both its old sections and the copies.
                    target.AbschnittList.Add((AbschnittTs)fileAbschnittTs_i.FastCopy(pRef));
                }
            }

            if (source.PositionNetzHaltestelleList != null)
            {
                foreach (PositionNetzHaltestelle filePositionNetzHaltestelle_i in source.PositionNetzHaltestelleList)
                {
                    // Stop positions are copied the same way as the sections, in source order, and
                    // appended after any entries the target already holds.
                    target.PositionNetzHaltestelleList.Add(
                        (PositionNetzHaltestelle)filePositionNetzHaltestelle_i.FastCopy(pRef));
                }
            }

            if (source.StandardFlusstypRef != null)
            {
                target.StandardFlusstypRef = (GerBasicReference)source.StandardFlusstypRef.FastCopy();
            }

            // The pRef argument only decides whether this step runs. The target then gets a copy
            // of the source's own pRef, not of the argument. With a null argument, the target
            // keeps whatever pRef the base copy left.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            var target = new Teilstrecke();

            // Passing its own pRef keeps the copy under the same parent as this object, and the
            // children are copied against that pRef.
            FastCopy(this, target, this.pRef);

            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            var target = new Teilstrecke();

            // This overload is used when the copy belongs under another parent. The children
            // receive the given pRef, but the last step of the static FastCopy still copies the
            // source's own pRef when both are non-null.
            FastCopy(this, target, pRef);

            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();

            // Both section counts start at zero once the base defaults have been applied.
            this.AnzahlAbschnitteZufahrt = 0;
            this.AnzahlAbschnitteAusfahrt = 0;
        }

        public override void initialize()
        {
            base.initialize();

            // Erzeugen des Zwangsabschnitts
            var abschnitt = new AbschnittTs();
            // pRef must already be set, because Copy is called on it directly; the section
            // receives the result of pRef.Copy().
            abschnitt.pRef = this.pRef.Copy();
            // The section's initialize runs before Nr and GuiNr are assigned, so the two values
            // set here override whatever initialize puts there.
            abschnitt.initialize();
            abschnitt.Nr = 1;
            abschnitt.GuiNr = 1;
            // Adding through the property creates the list if needed. Each call of initialize
            // appends one more section, so calling it twice leaves two sections, both numbered 1.
            this.AbschnittList.Add(abschnitt);
        }

        public override string getPrefix()
        {
            return NlsTranslate("Prefix_Teilstrecke");
        }

        public void generateLogicName()
        {
            // Nothing changes unless both node version references are set and both resolve through
            // HardReference. Otherwise Name, ShortName and the section name keep their earlier
            // values.
            if (this.StartKnotenVersionRef != null && this.ZielKnotenVersionRef != null)
            {
                var configElementStart = this.StartKnotenVersionRef.HardReference;
                var configElementEnd = this.ZielKnotenVersionRef.HardReference;
                if (configElementStart != null && configElementEnd != null)
                {
                    // For example, a start Nr of 12 and a target Nr of 34 give the Name "12 / 34",
                    // and ShortName is derived from that text.
                    this.Name = configElementStart.Nr + " / " + configElementEnd.Nr;
                    this.ShortName = this.shortenNameToShortName(this.Name);
                    if (this.AbschnittList.Count > 0)
                    {
                        var abschnitt = this.AbschnittList[0];
                        // Only the first section is renamed, to its own prefix followed by the
                        // link name; any further sections keep their names.
                        abschnitt.Name = abschnitt.getPrefix() + this.Name;
                    }
                }
            }
        }

        public override float getLinkLength_m()
        {
            // The result is the sum of Length_m over all sections. An empty list gives 0, and
            // sections of 120 m and 80.5 m give 200.5.
            float length = 0f;
            foreach (Abschnitt abschnitt in this.AbschnittList)
            {
                length += abschnitt.Length_m;
            }

            return length;
        }

        public override IList<Abschnitt> getAbschnittList()
        {
            // The method returns a new list holding the same section objects. Adding to or
            // removing from the result leaves AbschnittList unchanged, while edits to a section
            // are seen through both lists.
            IList<Abschnitt> liste = new List<Abschnitt>();
            foreach (AbschnittTs abschnittTs in this.AbschnittList)
            {
                liste.Add(abschnittTs);
            }

            return liste;
        }

        public override void addFahrstreifen(Fahrstreifen fahrstreifen, int abschnittIndex)
        {
            // An index outside 0 to Count - 1 is ignored silently. Inside the range, the lane is
            // cast to FahrstreifenTs, which throws InvalidCastException for any other Fahrstreifen
            // type.
            if (abschnittIndex >= 0 && abschnittIndex < this.AbschnittList.Count)
            {
                // In AbschnittList liegen echte AbschnittTs
                this.AbschnittList[abschnittIndex].FahrstreifenList.Add((FahrstreifenTs)fahrstreifen);
            }
        }

        public override IList<Fahrstreifen> getFahrstreifenList()
        {
            // Lanes are gathered section by section, so the lanes of section 0 come first; each
            // call builds a fresh list.
            IList<Fahrstreifen> fsList = new List<Fahrstreifen>();
            foreach (AbschnittTs abschnitt in this.AbschnittList)
            {
                foreach (Fahrstreifen fs in abschnitt.getFahrstreifenList())
                {
                    fsList.Add(fs);
                }
            }

            return fsList;
        }

        public override IList<Fahrstreifen> getFahrstreifenList(int indexAbschnitt)
        {
            IList<Fahrstreifen> fsList = new List<Fahrstreifen>();
            // An index out of range returns an empty list instead of throwing an exception.
            if (indexAbschnitt >= 0 && indexAbschnitt < this.AbschnittList.Count)
            {
                foreach (Fahrstreifen fs in this.AbschnittList[indexAbschnitt].getFahrstreifenList())
                {
                    fsList.Add(fs);
                }
            }

            return fsList;
        }

        public float getTsLength()
        {
            // This gives the same sum as getLinkLength_m, adding Length_m of each section in
            // AbschnittList.
            float length = 0;
            foreach (Abschnitt abschnitt in this.AbschnittList)
            {
                length += abschnitt.Length_m;
            }

            return length;
        }

        /// <summary>
        /// This property is named in the class's Identifier attributes, alongside the four start
        /// and target references.
        /// </summary>
        public int? Identifier
        {
            get
            {
                // Nr is returned only when the object has a Workspace, both arm references are set
                // with objectExists() false for each, and both node version references are set
                // with equal IDs. In every other case the result is null.
                if (this.Workspace != null && this.StartArmRef != null && !this.StartArmRef.objectExists()
                    && this.ZielArmRef != null && !this.ZielArmRef.objectExists()
                    && this.StartKnotenVersionRef != null && this.ZielKnotenVersionRef != null && this.StartKnotenVersionRef.ID.Equals(this.ZielKnotenVersionRef.ID))
                {
                    return this.Nr;
                }

                return null;
            }
        }
    }
}
