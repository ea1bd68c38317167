/*
 * Holds the XML-serializable data for one set of switching times and one set of permitted colour
 * codes. SGSchaltzeiten pairs a description and two object references with an ordered list of
 * SGSchaltzeitenElement entries, each holding an image code, a time and a conditional flag. It
 * copies, compares, sorts and rotates that list by time. SGZulaessigeFarben keeps a standard code
 * plus two integer code lists and reports whether any code has a positive chamber state per
 * Colorcodes. Every setter passes the property name, old value and new value to change, and each
 * FastCopy instance overload creates an empty object and fills it through the static FastCopy,
 * which first chains to the base class.
 */
using System;
using com.telririo.configfwk.datamodel;
namespace com.telririo.datamodel.ger
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Identifier("SgRef")]
    public class SGSchaltzeiten : GerBasicObject
    {

        private string beschreibungField;

        /// <summary>
        /// Reference restricted by its ReferenceTargetType attribute to a Signalgruppe target. It
        /// is also the identifier named in the class attribute.
        /// </summary>
        private GerConfigObjectReference sgRefField;

        /// <summary>
        /// Reference restricted to a Signalfolge target. EqualsContent compares it only when asked
        /// to.
        /// </summary>
        private GerConfigObjectReference sgFolgeRefField;

        /// <summary>
        /// Ordered list of switching points. Several methods below depend on its order, so it is
        /// not treated as a set.
        /// </summary>
        private GerCoreList<SGSchaltzeitenElement> schaltzeitpunktListField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Beschreibung
        {
            get
            {
                return this.beschreibungField;
            }
            set
            {
                object oldValue = this.beschreibungField;
                this.beschreibungField = value;
                change("Beschreibung", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Signalgruppe")]
        public GerConfigObjectReference SgRef
        {
            get
            {
                return this.sgRefField;
            }
            set
            {
                object oldValue = this.sgRefField;
                this.sgRefField = value;
                change("SgRef", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Signalfolge")]
        public GerConfigObjectReference SgFolgeRef
        {
            get
            {
                return this.sgFolgeRefField;
            }
            set
            {
                object oldValue = this.sgFolgeRefField;
                this.sgFolgeRefField = value;
                change("SgFolgeRef", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MergeAtomic]
        public GerCoreList<SGSchaltzeitenElement> SchaltzeitpunktList
        {
            get
            {
                // The list is created on first read and reported to change with a null old value.
                // Because of this the getter never returns null, even after the setter was given
                // null.
                if ((this.schaltzeitpunktListField == null))
                {
                    this.schaltzeitpunktListField = new GerCoreList<SGSchaltzeitenElement>();
                    change("SchaltzeitpunktList", null, this.schaltzeitpunktListField);
                }
                return this.schaltzeitpunktListField;
            }
            set
            {
                object oldValue = this.schaltzeitpunktListField;
                this.schaltzeitpunktListField = value;
                change("SchaltzeitpunktList", oldValue, value);
            }

        }

        /// <summary>
        /// Fills target from source. References and list elements get their own FastCopy results,
        /// while Beschreibung is assigned as the same string. Copied elements are appended, so a
        /// target that already has entries keeps them in front.
        /// </summary>
        public new static void FastCopy(SGSchaltzeiten source, SGSchaltzeiten target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            target.Beschreibung = source.Beschreibung;

            if (source.SgRef != null)
            {
                target.SgRef = (GerConfigObjectReference)source.SgRef.FastCopy();
            }

            if (source.SgFolgeRef != null)
            {
                target.SgFolgeRef = (GerConfigObjectReference)source.SgFolgeRef.FastCopy();
            }

            // Reading source.SchaltzeitpunktList creates an empty list on source when it had none.
            if (source.SchaltzeitpunktList != null)
            {
                foreach (var element in source.SchaltzeitpunktList)
                {
                    // Each element receives the pRef passed here, not the one taken from source.
                    target.SchaltzeitpunktList.Add((SGSchaltzeitenElement)element.FastCopy(pRef));
                }
            }

            // The pRef argument is not stored itself. It only decides whether target gets a copy
            // of source's own pRef, and nothing is copied when either is null.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            SGSchaltzeiten target = new SGSchaltzeiten();
            // Copies with this object's own pRef, so the copied elements are handed that same
            // reference.
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            SGSchaltzeiten target = new SGSchaltzeiten();
            FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();

            // Runs after the base defaults, so an empty description replaces whatever the base
            // set.
            Beschreibung = "";
        }

        /// <summary>
        /// Überprüft ob die Inhalte der Schaltzeiten identisch sind.
        /// </summary>
        public bool EqualsContent(SGSchaltzeiten other, bool compareSigFolge)
        {
            // Beschreibung and the BedingtSchalten flags are not compared. A null SgRef matches
            // only a null SgRef, and other must not be null because it is dereferenced. With
            // compareSigFolge false, two objects that differ only in SgFolgeRef are treated as
            // equal.
            if (SgRef == null && other.SgRef != null || SgRef != null && !SgRef.Equals(other.SgRef) ||
                (compareSigFolge && ((SgFolgeRef == null && other.SgFolgeRef != null) || (SgFolgeRef != null && !SgFolgeRef.Equals(other.SgFolgeRef)))) ||
                !EqualSchaltzeitpunkte(other.SchaltzeitpunktList))
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Prüft, ob die als Parameter übergebene Liste bzgl. Signalbild und Zeitpunkt
        /// mit der eigenen Liste identisch ist.
        /// </summary>
        /// <param name="otherSchaltzeitpunktList">Liste, mit der verglichen wird</param>
        /// <returns>True, wenn beide Listen identisch sind. False, wenn sie nicht-identisch sind.</returns>
        public bool EqualSchaltzeitpunkte(GerCoreList<SGSchaltzeitenElement> otherSchaltzeitpunktList)
        {
            // otherSchaltzeitpunktList must not be null. The comparison is positional, so lists
            // with [10, 20] and [20, 10] differ even though they hold the same entries.
            if (SchaltzeitpunktList.Count != otherSchaltzeitpunktList.Count)
            {
                return false;
            }

            for (int i = 0; i < SchaltzeitpunktList.Count; i++)
            {
                // Compares only Bild and Zeit_100ms of each pair. Entries that differ only in
                // BedingtSchalten count as equal.
                if (!SchaltzeitpunktList[i].EqualsContent(otherSchaltzeitpunktList[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Übernimmt die Bedingt/Unbedingt-Attribute der Schaltzeitpunkte aus den als Parameter übergebenen Schaltzeiten.
        /// Voraussetzung: die andere Schaltzeitenliste ist mindestens so lang wie die eigene.
        /// </summary>
        public void SetBedingtSchaltenLikeInOtherSgSchaltzeiten(SGSchaltzeiten other)
        {
            // Copies by index, driven by this object's count. Extra entries in other are ignored,
            // and nothing else about the entries changes.
            for (int i = 0; i < SchaltzeitpunktList.Count; i++)
            {
                SchaltzeitpunktList[i].BedingtSchalten = other.SchaltzeitpunktList[i].BedingtSchalten;
            }
        }

        /// <summary>
        /// Schaltzeitenliste nach aufsteigenden Zeitpunkten innerhalb des Plans sortieren. Siehe auch
        /// SortSchaltzeitpunktListByRtEndeGnEnde
        /// </summary>
        public void SortSchaltzeitpunktListByZeitpunkt()
        {
            // Bubble sort: each pass pushes the largest time among the first i+2 entries up to
            // position i+1. With zero or one entry, i starts below 0 and nothing runs.
            for (int i = SchaltzeitpunktList.Count - 2; i >= 0; i--)
            {
                for (int j = 0; j <= i; j++)
                {
                    SGSchaltzeitenElement sze1 = SchaltzeitpunktList[j];
                    SGSchaltzeitenElement sze2 = SchaltzeitpunktList[j + 1];
                    // Pairs in which either time is null are never swapped, so no entry moves
                    // across a null time. For example, times [30, null, 10] stay unchanged.
                    if (sze1.Zeit_100ms != null && sze2.Zeit_100ms != null)
                    {
                        // The strict comparison leaves entries with equal times in their existing
                        // order.
                        if (sze1.Zeit_100ms > sze2.Zeit_100ms)
                        {
                            // Reversing the two-entry range at j swaps the adjacent pair in place.
                            SchaltzeitpunktList.Reverse(j, 2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Schaltzeitenliste nach aufsteigenden Zeitpunkten innerhalb des Plans sortieren und anschließend
        /// führende Schaltzeiten, deren Signalbild nicht den Frei/Sperren-Zustand 0 hat, an das Ende der Liste verschieben.
        /// </summary>
        public void SortSchaltzeitpunktListByRtEndeGnEnde(Signalgruppe sg)
        {
            // The time sort must run first, because the rotation below only inspects the head of
            // the sorted list.
            SortSchaltzeitpunktListByZeitpunkt();

            // At most Count-1 entries are moved. Count stays fixed because each step removes one
            // entry and adds it back. With free/lock states [1, 1, 0] for times [10, 20, 30], the
            // result is [30, 10, 20]. If no entry has state 0, [a, b, c] becomes [c, a, b].
            for (int i = 0; i < SchaltzeitpunktList.Count - 1; i++)
            {
                SGSchaltzeitenElement sze1 = SchaltzeitpunktList[0];
                // sg and sg.Signalisierung must not be null. The loop stops at the first head
                // entry whose image reports state 0.
                if (sg.Signalisierung.GetFreiSperrenState(sze1.Bild) == 0) break;
                // Removing from the front and appending keeps the cyclic order and only changes
                // the starting point.
                SchaltzeitpunktList.RemoveAt(0);
                SchaltzeitpunktList.Add(sze1);
            }
        }

        public SGSchaltzeitenElement CreateAndAddSgSchaltzeitenElement()
        {
            SGSchaltzeitenElement sgSchaltzeitenElement = new SGSchaltzeitenElement();
            // this.pRef must not be null, because it is dereferenced. The new element gets its own
            // copy of it and is initialized before it is appended at the end.
            sgSchaltzeitenElement.pRef = this.pRef.Copy();
            sgSchaltzeitenElement.initialize();
            SchaltzeitpunktList.Add(sgSchaltzeitenElement);
            return sgSchaltzeitenElement;
        }

        /// <summary>
        /// Rotate switchingPoint Elements so that they start with the element, for which the "Zeit_100ms" attribute has the smallest value.
        /// </summary>
        public void RotateSwitchingPointElementsToStartWithTheSmallestTime()
        {
            // a) rotate SchaltzeitpunktList until the smallest time is at [0].
            // b) rotate SchaltzeitpunktList until the highest time is at the end of the list.
            // (a+b are needed for border cases, where we do not have the minimum and the maximum time at the start and the end of the list.)
            if (SchaltzeitpunktList.Count <= 1) return;
            // Null times are ignored here. If every time is null the result is int.MaxValue, so
            // the loop below does not run.
            int minTime = GetMinTime();
            // A null time at the head compares as false and stops the loop. Otherwise the loop
            // ends once an entry holding the minimum reaches index 0, and each step moves the head
            // to the end.
            while (SchaltzeitpunktList[0].Zeit_100ms > minTime)
            {
                SGSchaltzeitenElement firstElement = SchaltzeitpunktList[0];
                SchaltzeitpunktList.Remove(firstElement);
                SchaltzeitpunktList.Add(firstElement);
            }

            // The second pass handles a minimum that occurs more than once. For times [10, 50,
            // 10], the first pass stops at once. Here the trailing 10 is moved to the front,
            // giving [10, 10, 50].
            int maxTime = GetMaxTime();
            // Count is read once. This holds because each step removes one entry and inserts it
            // again, so the size does not change.
            int count = SchaltzeitpunktList.Count;
            // A null time at the end compares as false and ends the loop.
            while (SchaltzeitpunktList[count - 1].Zeit_100ms < maxTime)
            {
                SGSchaltzeitenElement lastElement = SchaltzeitpunktList[count - 1];
                SchaltzeitpunktList.Remove(lastElement);
                SchaltzeitpunktList.Insert(0, lastElement);
            }
        }

        /// <summary>
        /// Returns the smallest non-null time, or int.MaxValue when there is none.
        /// </summary>
        private int GetMinTime()
        {
            int minTime = int.MaxValue;
            foreach (var element in SchaltzeitpunktList)
            {
                if (element.Zeit_100ms.HasValue)
                    minTime = Math.Min(element.Zeit_100ms.Value, minTime);
            }
            return minTime;
        }

        /// <summary>
        /// Returns the largest non-null time, starting from 0. With no non-null time, or only times
        /// below 0, it returns 0.
        /// </summary>
        private int GetMaxTime()
        {
            int maxTime = 0;
            foreach (var element in SchaltzeitpunktList)
            {
                if (element.Zeit_100ms.HasValue)
                    maxTime = Math.Max(element.Zeit_100ms.Value, maxTime);
            }
            return maxTime;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Identifier("Zeit_100ms")]
    public class SGSchaltzeitenElement : GerCoreObject, IComparable
    {

        /// <summary>
        /// Image code. A null value is allowed, and the XML serializer writes it as an explicit nil
        /// element.
        /// </summary>
        private int? bildField;

        /// <summary>
        /// Time within the plan. Null means not set, and the sorts and rotation above handle a null
        /// time specially.
        /// </summary>
        private int? zeit_100msField;

        /// <summary>
        /// Conditional flag. It is excluded from EqualsContent and is copied from another list by
        /// SetBedingtSchaltenLikeInOtherSgSchaltzeiten.
        /// </summary>
        private bool bedingtSchaltenField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public Nullable<int> Bild
        {
            get
            {
                return this.bildField;
            }
            set
            {
                object oldValue = this.bildField;
                this.bildField = value;
                change("Bild", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public Nullable<int> Zeit_100ms
        {
            get
            {
                return this.zeit_100msField;
            }
            set
            {
                object oldValue = this.zeit_100msField;
                this.zeit_100msField = value;
                change("Zeit_100ms", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool BedingtSchalten
        {
            get
            {
                return this.bedingtSchaltenField;
            }
            set
            {
                object oldValue = this.bedingtSchaltenField;
                this.bedingtSchaltenField = value;
                change("BedingtSchalten", oldValue, value);
            }
        }


        /// <summary>
        /// All three values are value types, so the target receives independent copies. The pRef
        /// argument only decides whether source's pRef is copied.
        /// </summary>
        public new static void FastCopy(SGSchaltzeitenElement source, SGSchaltzeitenElement target, GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
            target.Bild = source.Bild;
            target.Zeit_100ms = source.Zeit_100ms;
            target.BedingtSchalten = source.BedingtSchalten;

            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            SGSchaltzeitenElement target = new SGSchaltzeitenElement();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            SGSchaltzeitenElement target = new SGSchaltzeitenElement();
            FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();

            // Defaults leave image and time unset rather than 0, so the time-based code treats a
            // new element as having no time.
            this.Bild = null;

            this.Zeit_100ms = null;

            this.BedingtSchalten = false;
        }

        public override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Überprüft ob die Inhalte der Schaltzeitelemente identisch sind
        /// </summary>
        public bool EqualsContent(SGSchaltzeitenElement other)
        {
            // Nullable equality treats two nulls as equal, so two fresh elements match each other.
            // other must not be null.
            if (Bild != other.Bild || Zeit_100ms != other.Zeit_100ms)
            {
                return false;
            }
            return true;
        }

        #region IComparable Members

        /// <summary>
        /// Explicit implementation, so it is reachable only through IComparable, for example by a
        /// non-generic sort. A null time sorts before any value. Comparing time 5 with a null time
        /// gives 1, and comparing 5 with 7 gives -1.
        /// </summary>
        int IComparable.CompareTo(object other)
        {
            if (other is SGSchaltzeitenElement)
            {
                SGSchaltzeitenElement casted = (SGSchaltzeitenElement)other;
                if (Zeit_100ms == null && casted.Zeit_100ms == null)
                    return 0;
                if (Zeit_100ms != null && casted.Zeit_100ms == null)
                    return 1;
                if (Zeit_100ms == null && casted.Zeit_100ms != null)
                    return -1;
                if (Zeit_100ms == casted.Zeit_100ms)
                    return 0;
                if (Zeit_100ms > casted.Zeit_100ms)
                    return 1;
                if (Zeit_100ms < casted.Zeit_100ms)
                    return -1;
            }
            // Reached when other is null or not an SGSchaltzeitenElement, which is reported as
            // equal.
            return 0;
        }

        #endregion

    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SGZulaessigeFarben : GerCoreObject
    {


        /// <summary>
        /// Standard colour code, null when not set. It is checked first by the DefinitionContains
        /// methods.
        /// </summary>
        private int? standardField;

        /// <summary>
        /// Created on first read, like the list in SGSchaltzeiten.
        /// MoveWeiteresSignalbildToUebergaenge adds codes to it without making duplicates.
        /// </summary>
        private CoreList<int> uebergangsfarbeListField;

        private CoreList<int> weitereFarbeListField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public Nullable<int> Standard
        {
            get
            {
                return this.standardField;
            }
            set
            {
                object oldValue = this.standardField;
                this.standardField = value;
                change("Standard", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public CoreList<int> UebergangsfarbeList
        {
            get
            {
                if ((this.uebergangsfarbeListField == null))
                {
                    this.uebergangsfarbeListField = new CoreList<int>();
                    change("UebergangsfarbeList", null, this.uebergangsfarbeListField);
                }
                return this.uebergangsfarbeListField;
            }
            set
            {
                object oldValue = this.uebergangsfarbeListField;
                this.uebergangsfarbeListField = value;
                change("UebergangsfarbeList", oldValue, value);
            }

        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public CoreList<int> WeitereFarbeList
        {
            get
            {
                if ((this.weitereFarbeListField == null))
                {
                    this.weitereFarbeListField = new CoreList<int>();
                    change("WeitereFarbeList", null, this.weitereFarbeListField);
                }
                return this.weitereFarbeListField;
            }
            set
            {
                object oldValue = this.weitereFarbeListField;
                this.weitereFarbeListField = value;
                change("WeitereFarbeList", oldValue, value);
            }
        }

        /// <summary>
        /// Lists of ints are copied element by element into target's lists, appending to any
        /// entries already there.
        /// </summary>
        public new static void FastCopy(SGZulaessigeFarben source, SGZulaessigeFarben target, GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
            target.Standard = source.Standard;

            if (source.UebergangsfarbeList != null)
            {
                foreach (var element in source.UebergangsfarbeList)
                {
                    target.UebergangsfarbeList.Add(element);
                }
            }

            if (source.WeitereFarbeList != null)
            {
                foreach (var element in source.WeitereFarbeList)
                {
                    target.WeitereFarbeList.Add(element);
                }
            }

            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            SGZulaessigeFarben target = new SGZulaessigeFarben();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            SGZulaessigeFarben target = new SGZulaessigeFarben();
            FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();

            this.Standard = default(int?);
        }


        public override void initialize()
        {
            base.initialize();
            // Reading the lists inside ClearFarbListen creates them if needed, so after initialize
            // both exist and are empty.
            ClearFarbListen();
        }

        public void ClearFarbListen()
        {
            UebergangsfarbeList.Clear();
            WeitereFarbeList.Clear();
        }

        /// <summary>
        /// A code missing from WeitereFarbeList leaves both lists unchanged. A code already in
        /// UebergangsfarbeList is removed from WeitereFarbeList without being added a second time.
        /// </summary>
        public void MoveWeiteresSignalbildToUebergaenge(int signalbild)
        {
            if (WeitereFarbeList.Contains(signalbild))
            {
                WeitereFarbeList.Remove(signalbild);
                if (!UebergangsfarbeList.Contains(signalbild))
                    UebergangsfarbeList.Add(signalbild);
            }
        }

        /// <summary>
        /// Checks Standard, then the transition codes, then the further codes, and returns true at
        /// the first code with a positive KammerZustandOben. It returns false when Standard is null
        /// and both lists are empty.
        /// </summary>
        public bool DefinitionContainsRedChamber()
        {
            if (Standard != null)
            {
                if (ColorContainsRedChamber(Standard.Value))
                    return true;
            }

            foreach (var farbCode in UebergangsfarbeList)
            {
                if (ColorContainsRedChamber(farbCode))
                    return true;
            }

            foreach (var farbCode in WeitereFarbeList)
            {
                if (ColorContainsRedChamber(farbCode))
                    return true;
            }

            return false;
        }

        private bool ColorContainsRedChamber(int farbCode)
        {
            if (Colorcodes.KammerZustandOben(farbCode) > 0)
                return true;

            return false;
        }

        /// <summary>
        /// Same scan as DefinitionContainsRedChamber, but tested against KammerZustandMitte.
        /// </summary>
        public bool DefinitionContainsAmberChamber()
        {
            if (Standard != null)
            {
                if (ColorContainsAmberChamber(Standard.Value))
                    return true;
            }

            foreach (var farbCode in UebergangsfarbeList)
            {
                if (ColorContainsAmberChamber(farbCode))
                    return true;
            }

            foreach (var farbCode in WeitereFarbeList)
            {
                if (ColorContainsAmberChamber(farbCode))
                    return true;
            }

            return false;
        }

        private bool ColorContainsAmberChamber(int farbCode)
        {
            if (Colorcodes.KammerZustandMitte(farbCode) > 0)
                return true;

            return false;
        }

        /// <summary>
        /// Same scan again, tested against KammerZustandUnten. A zero or negative state from
        /// Colorcodes counts as absent.
        /// </summary>
        public bool DefinitionContainsGreenChamber()
        {
            if (Standard != null)
            {
                if (ColorContainsGreenChamber(Standard.Value))
                    return true;
            }

            foreach (var farbCode in UebergangsfarbeList)
            {
                if (ColorContainsGreenChamber(farbCode))
                    return true;
            }

            foreach (var farbCode in WeitereFarbeList)
            {
                if (ColorContainsGreenChamber(farbCode))
                    return true;
            }

            return false;
        }

        private bool ColorContainsGreenChamber(int farbCode)
        {
            if (Colorcodes.KammerZustandUnten(farbCode) > 0)
                return true;

            return false;
        }


    }
}
