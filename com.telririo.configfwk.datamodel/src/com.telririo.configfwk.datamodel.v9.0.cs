/*
 * Holds XML-serializable data-model classes for configuration data: a root element type, a base
 * configuration object, and a reference to an object inside its containing element. Each persisted
 * property stores into a private field, may pass the value through an On... hook that fills in
 * defaults, truncates or rejects it, and then reports the old and new value through the inherited
 * change method. Copying runs through static FastCopy chains: each class first calls its base
 * class's static FastCopy and then copies its own members. In the element and object classes, the
 * instance overloads create the new instance and use the pRef argument to decide whether the
 * element reference is copied as well. Object state is a single int that holds either a whole
 * dummy or default-only value or a combination of flag bits. References resolve through their
 * Workspace, which must be set before HardReference or ConfigObjectHardReference is read.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using Telririo.Translation;
using System.Text.RegularExpressions;
using Telririo.Common.Logging;
using Telririo.Annotations;
using System.Runtime.CompilerServices;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// Configuration element that can sit at the top of a tree; it adds copy overloads and a root
    /// test on top of GerConfigElement.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/configfwk/datamodel", IsNullable = true)]
    [ParentTargetType(ElementTypeName = "VirtualRoot")]
    public class GerConfigRootElement : GerConfigElement
    {
        /// <summary>
        /// A non-null pRef only acts as a switch. It is replaced by source's own pRef before being
        /// passed to GerConfigElement.FastCopy, so if source has no pRef the base copy receives
        /// null and target.pRef is left untouched. Otherwise target gets its own copy of
        /// source.pRef from FastCopy, not the same instance.
        /// </summary>
        public static void FastCopy(GerConfigRootElement source, GerConfigRootElement target, GerConfigElementReference pRef)
        {
            if (pRef != null)
            {
                pRef = source.pRef;
            }
            GerConfigElement.FastCopy(source, target, pRef);
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
		}

		/// <summary>
		/// Passes this element's own pRef, so the copy carries a copied reference whenever this
		/// element has one.
		/// </summary>
		public override object FastCopy()
        {
            GerConfigRootElement root = new GerConfigRootElement();
            FastCopy(this, root, pRef);

            return root;
        }

        /// <summary>
        /// Passing null skips copying the reference; any non-null value is swapped for this
        /// element's pRef inside the static overload.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            GerConfigRootElement root = new GerConfigRootElement();
            FastCopy(this, root, pRef);

            return root;
        }

        protected override System.Type BaseType
        {
            get { return typeof(GerConfigRootElement); }
        }

        /// <summary>
        /// True only when a pRef is present and its ID string equals Guid.Empty.ToString(); without
        /// a pRef the element never counts as root.
        /// </summary>
        [XmlIgnore]
        public bool isRoot
        {
            get
            {
                return pRef != null ? pRef.ID.Equals(Guid.Empty.ToString()) : false;
            }
        }
    }

    /// <summary>
    /// Base configuration object. Reads of Name and ShortName fall back to generated values, and
    /// ObjectState carries the workflow flags. The XmlInclude list names the derived types the
    /// XmlSerializer must recognise when it meets them in a slot typed as GerConfigObject.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/configfwk/datamodel", IsNullable = true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerHistoryInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Anwenderdaten))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerTaskItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerConfigElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerVersionedElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerElementVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerConfigRootElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerAttachment))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GerConfigObject : GerBasicObject, IObjectIndexEntry, ICheckable
    {
        /// <summary>
        /// Image index returned by ImageNr; nothing in this class assigns it, and NonSerialized
        /// keeps it out of binary serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        int imageNr = 2;

        private string anlagenKennzeichenField;

        private System.DateTime changeDateField;

        private string nameField;

        private int nrField;

        private string lastUserWhoChangedField;

        private string shortNameField;

        private int guiNrField;

        private System.DateTime creationDateField;

        private string descriptionField;

        private int objectStateField;

        private ListFilterCriteriaType listFilterCriteriaField;

        /// <summary>
        /// Matches a run of digits at the end of a string (\Z also accepts one trailing newline);
        /// getNrFromName uses it to read the trailing number of Name.
        /// </summary>
        public const string ENDS_WITH_NUMBER = "[0-9]+\\Z";

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[NotRelevantForMap]
		[NotRelevantForRemap]
		[NotRelevantForRiss]
        public string AnlagenKennzeichen
        {
            get
            {
                return this.anlagenKennzeichenField;
            }
            set
            {
                // The old value is captured before the assignment so change can report both
                // values; every persisted setter below follows the same pattern.
                object oldV = this.anlagenKennzeichenField;
                this.anlagenKennzeichenField = value;
                change("AnlagenKennzeichen", oldV, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRemap]
        [NotRelevantForRiss]
        public System.DateTime ChangeDate
        {
            get
            {
                return this.changeDateField;
            }
            set
            {
                object oldV = this.changeDateField;
                this.changeDateField = value;
                change("ChangeDate", oldV, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [OfficePropertyEditorAtribute(Occurrence = "", Visible = true)] 
        public string Name
		{
			get
			{
				// A null or empty stored name is never returned as such: OnGetName substitutes
				// getDefaultName(Nr), so with the base getDefaultName even a fresh object reads a
				// non-empty Name.
				return (string)OnGetName(this.nameField);
			}
			set
			{
				object oldV = this.nameField;
				// OnSetName may also fill ShortName and truncates over-long names; change still
				// receives value as passed in, not the stored result.
				this.nameField = (string)OnSetName(value);
				change("Name", oldV, value);
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual int Nr
		{
			get
			{
				// Nr goes through the overridable OnGetNr and OnSetNr hooks, which return the
				// value unchanged here, so derived classes can map or validate the number.
				return (int)OnGetNr(this.nrField);
			}
			set
			{
				object oldV = this.nrField;
				this.nrField = (int)OnSetNr(value);
				change("Nr", oldV, value);
			}
		}

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRemap]
        [NotRelevantForRiss]
        public string LastUserWhoChanged
        {
            get
            {
                return this.lastUserWhoChangedField;
            }
            set
            {
                object oldV = this.lastUserWhoChangedField;
                this.lastUserWhoChangedField = value;
                change("LastUserWhoChanged", oldV, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ShortName
		{
			get
			{
				// An empty short name is not stored; each read derives one from the current Name
				// through shortenNameToShortName.
				return (string)OnGetShortName(this.shortNameField);
			}
			set
			{
				object oldV = this.shortNameField;
				// OnSetShortName ignores null and simply cuts anything longer than
				// MAX_LENGTH_SHORTNAME; the stepwise shortening used for generated short names is
				// not applied here.
				this.shortNameField = (string)OnSetShortName(value);
				change("ShortName", oldV, value);
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public virtual int GuiNr
		{
			get
            {
                // Same pass-through hook pattern as Nr, kept separate so derived classes can
                // override it independently of Nr.
                return (int)OnGetGuiNr(this.guiNrField);
            }
			set
			{
				object oldV = this.guiNrField;
                this.guiNrField = (int)OnSetGuiNr(value);
                change("GuiNr", oldV, value);
			}
		}

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRemap]
        [NotRelevantForRiss]
        public System.DateTime CreationDate
        {
            get
            {
                return this.creationDateField;
            }
            set
            {
                object oldV = this.creationDateField;
                this.creationDateField = value;
                change("CreationDate", oldV, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[OfficePropertyEditorAtribute(Occurrence = "AWPSingleEditor", Visible = true)]
		[OfficePropertyEditorAtribute(Occurrence = "AWPTimeEditor", Visible = true)]
        [NotRelevantForMap]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                object oldV = this.descriptionField;
                this.descriptionField = value;
                change("Description", oldV, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRemap]
        [NotRelevantForRiss]
        public int ObjectState
        {
            get
            {
                return this.objectStateField;
            }
            set
            {
                object oldV = this.objectStateField;
                this.objectStateField = value;
                change("ObjectState", oldV, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRemap]
        [NotRelevantForRiss]
        public ListFilterCriteriaType ListFilterCriteria
        {
            get
            {
                // Assigning VersionNr_3 throws inside OnSetListFilterCriteria before the field
                // changes, so the previous criterion stays in place.
                return (ListFilterCriteriaType)OnGetListFilterCriteria(this.listFilterCriteriaField);
            }
            set
            {
                object oldV = this.listFilterCriteriaField;
                this.listFilterCriteriaField = (ListFilterCriteriaType)OnSetListFilterCriteria(value);
                change("ListFilterCriteria", oldV, value);
            }
        }

        /// <summary>
        /// Copies through the public properties, not the fields, so the setter hooks and change
        /// notifications run on target and getter defaults become stored values. For example, a
        /// source with an empty stored name and Nr 5 gives target an explicit Name of
        /// getDefaultName(5). ShortName is assigned after Name, so it overrides any short name that
        /// OnSetName derived on target. pRef is copied only when both the argument and source.pRef
        /// are non-null; the argument itself is never stored.
        /// </summary>
        public static void FastCopy(GerConfigObject source, GerConfigObject target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);

            target.AnlagenKennzeichen = source.AnlagenKennzeichen;
            target.ChangeDate = source.ChangeDate;
            target.Name = source.Name;
            target.Nr = source.Nr;
            target.LastUserWhoChanged = source.LastUserWhoChanged;
            target.ShortName = source.ShortName;
            target.GuiNr = source.GuiNr;
            target.CreationDate = source.CreationDate;
            target.Description = source.Description;
            target.ObjectState = source.ObjectState;
            target.ListFilterCriteria = source.ListFilterCriteria;

            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Uses this object's own pRef as the switch, so the copy gets a copy of the reference
        /// whenever one exists.
        /// </summary>
        public override object FastCopy()
        {
            GerConfigObject target = new GerConfigObject();
            FastCopy(this, target, pRef);

            return target;

        }

        /// <summary>
        /// Passing null leaves target.pRef unset; any non-null value only enables copying source's
        /// own pRef.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            GerConfigObject target = new GerConfigObject();
            FastCopy(this, target, pRef);

            return target;
        }

        protected override System.Type BaseType
        {
            get { return typeof(GerConfigObject); }
        }

        #region VirtualMethods
        /// <summary>
        /// Runs the base defaults first, then stamps both dates with the current local time, sets
        /// Nr and GuiNr to 1 and sets LastUserWhoChanged to a fixed user string.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            ChangeDate = DateTime.Now;
            CreationDate = DateTime.Now;
            Nr = 1;
            GuiNr = 1;
            LastUserWhoChanged = "R2D2";
        }

        /// <summary>
        /// wird in den Klasserableitungen überschrieben
        /// liefert das default Präfix zurück
        /// </summary>
        /// <returns></returns>
        public virtual String getPrefix()
        {
            // Looks up the translation key Prefix_GerConfigObject. Derived classes override this
            // to supply their own prefix, which drives default names and the last-resort short
            // names.
            return GerCoreObject.NlsTranslate ("Prefix_GerConfigObject");
        }

        /// <summary>
        /// wird in den Klasserableitungen überschrieben
        /// liefert einen Namen für nr zurück
        /// </summary>
        /// <param name="nr"></param>
        /// <returns></returns>
        public virtual String getDefaultName(int nr)
        {
            // Joins prefix and number with one space: with a prefix of Obj and nr 3 the result is
            // Obj 3. The Name getter and setBaseProperties both build on this.
            return getPrefix() + " " + nr;
        }
        #endregion

        /// <summary>
        /// Gibt einen Bezeichner zurück, der zum Anzeigen im BezugAWP genutzt wird.
        /// </summary>
        /// <returns></returns>
        public override string GetGuiIdentifier()
        {
            // Falls back to Nr as text when the base identifier is null or empty, so an object
            // with Nr 7 is shown as 7.
            string newIdent = base.GetGuiIdentifier();
            if (string.IsNullOrEmpty(newIdent)) newIdent = Nr.ToString();

            return newIdent;
        }

        #region ShortNames

        /// <summary>
        /// Kürzt den übergebenen Namen auf die maximale Länge des ShortNames.
        /// </summary>
        /// <param name="longName"></param>
        /// <returns></returns>
		public virtual String shortenNameToShortName (String longName)
		{
			// Uses the shared MAX_LENGTH_SHORTNAME limit, which is static and writable, so a
			// change at run time applies here too.
			return shortenNameToShortName(longName, MAX_LENGTH_SHORTNAME);
		}

        /// <summary>
        /// Reads the trailing digits of Name and returns them as an int, else 1. Valve 12 gives 12
        /// and Valve gives 1. A digit run too large for int makes Convert.ToInt32 throw
        /// OverflowException, which the catch turns into 1. A new Regex is built on every call.
        /// </summary>
        public int getNrFromName()
        {
            Regex regex = new Regex(ENDS_WITH_NUMBER);

            int nr = 1;
            try
            {
                String number = regex.Match(Name).Value;
                if (!string.IsNullOrEmpty(number))
                {
                    nr = Convert.ToInt32(number);
                }
            }
            catch
            {
                nr = 1;
            }

            return nr;
        }

        /// <summary>
        /// Tries progressively harsher steps and returns the first result that fits maxLength. The
        /// order is: the name unchanged, then with separators removed and camel-cased, then trimmed
        /// by KuerzeString, then prefix plus Nr, and finally a cut-down prefix plus Nr. longName
        /// must not be null, since its Length is read first.
        /// </summary>
        public virtual String shortenNameToShortName (String longName, int maxLength)
		{
			if (longName.Length <= maxLength)
			{
				return longName;
			}

			// Separators removed by DeleteTrennzeichen; the letter after each one is upper-cased
			// so word boundaries stay visible.
			char[] sonderzeichen = new char[] { ' ', '!', '?', ';', ':', '_', ',', '.', '-' };

			longName = DeleteTrennzeichen(longName, sonderzeichen);
			if (longName.Length <= maxLength)
			{
				return longName;
			}

			longName = KuerzeString(longName, maxLength);
			if (longName.Length <= maxLength)
			{
				return longName;
			}

			// Drops the original name entirely and falls back to the same form that getDefaultName
			// builds.
			longName = this.getPrefix() + " " + this.Nr;
			if (longName.Length <= maxLength)
			{
				return longName;
			}

			//Ganz harter Schnitt: Prefix geht nicht - so lange verkürzen
			//bis wieder eine valide lange ShortName übrig bleibt.
			int lengthOfNr = 0;
			// Counts the decimal digits of Nr by repeated division; for Nr of 0 or below the loop
			// does not run and the count stays 0.
			int number = this.Nr;
			while (number > 0)
			{
				number /= 10;
				lengthOfNr++;
			}

			// Reserves room for the digits and one space and gives the rest to the prefix. With
			// maxLength 32 and Nr 123, the prefix is cut to 28 characters, so 28 + 1 + 3 = 32.
			// Math.Max keeps the length from going negative, and Trim drops the leading space left
			// behind when the prefix part is empty.
			int lengthOfShortName = System.Math.Max(0, maxLength - (lengthOfNr + 1));
			return (this.getPrefix().Substring(0, lengthOfShortName) + " " + this.Nr).Trim(' ');
		}

		/// <summary>
		/// entfernt die Trennzeichen und macht dann den nächsten Buchstaben nach dem Trennzeichen zu einem Großbuchstaben
		/// </summary>
		/// <param name="s">der zu modifizierende String; keine Kopie - die Änderung wird nicht in diesem Parameter zurückgegeben</param>
		/// <param name="sonderzeichen">die Trennzeichen - alle diese Zeichen werden getrimmt</param>
		/// <returns>s trim mit Sonderzeichen das nächste Zeichen wird hoch gesetzt</returns>
		private string DeleteTrennzeichen(string s, char[] sonderzeichen)
		{
			
            // Each pass removes the first remaining separator and, if an ASCII lowercase letter
            // now sits at that position, replaces it with its uppercase form, so max pump-speed
            // becomes maxPumpSpeed. A run of separators is handled across passes, so a, two
            // spaces, b becomes aB. Only a to z are raised, and the first character is never
            // changed.
            int pos;
			while ((pos = s.IndexOfAny(sonderzeichen)) >= 0)
			{
				//das Zeichen löschen
				s = s.Remove(pos, 1);

				//falls noch Zeichen im String enthalten sind
				if (pos < s.Length)
				{
					char c = s[pos];
					if (c >= 'a' && c <= 'z')
					{
						s = s.Remove(pos, 1);
						s = s.Insert(pos, c.ToString().ToUpper());
					}
				}
			}

			return s;
		}

        /// <summary>
        /// Stutzt den String s, bis maximal die maximale Länge erreicht wird.
        /// Ab der ersten Ziffer (oder dem Ende) wird rückwärts nach einem Buchstaben gesucht;
        /// die Zeichen bis einschließlich dieses Buchstabens werden von hinten entfernt.
        /// </summary>
        /// <param name="s"> der zu modifizierende String</param>
        private string KuerzeString(string s, int maxLength)
        {
            // posMin is the first digit's index, or the last index when there is no digit; posMax
            // is the last ASCII letter at or before it. A block ending at posMax is removed, sized
            // to the excess but at most posMax + 1 characters. PumpStationNorth12 with maxLength
            // 10 has its first digit at 16, a letter at 15 and an excess of 8, so indices 8 to 15
            // go and PumpStat12 remains. Without a letter, or for an empty string, s comes back
            // unchanged.
            int posMin = s.Length - 1;
            

            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c >= '0' && c <= '9')
                {
                    posMin = i;
                    break;
                }
            }

            int posMax = -1;
            for (int i = posMin; i >= 0; i--)
            {
                char c = s[i];
                if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z'))
                {
                    posMax = i;
                    break;
                }
            }

            if (posMax >= 0)
            {
            
                // Callers only reach this with s longer than maxLength, so the excess is positive.
                // When the excess exceeds posMax + 1, everything up to posMax is removed and the
                // string stays too long, which the caller then checks.
                int length = Math.Min(s.Length - maxLength, posMax + 1);
                return s.Remove(posMax - length + 1, length);
            }

            return s;
        }

        #endregion

        #region configuration objects

        /// <summary>
        /// GuiNr and Nr both take nr, and Name is built from the same number before ShortName is
        /// derived from it. For objects already in the dummy state, both names get a dummy- prefix;
        /// the short name then passes through OnSetShortName, which cuts anything past
        /// MAX_LENGTH_SHORTNAME from its end.
        /// </summary>
        public void setBaseProperties(int nr)
        {
            GuiNr = nr;
            Nr = nr;
            Name = getDefaultName(nr);
            ShortName = (shortenNameToShortName(Name));
            ChangeDate = DateTime.Now;
            CreationDate = DateTime.Now;
            if (ObjectState == (int)GerConfigObjectState.DummyObject)
            {
                Name = "dummy-" + Name;
                ShortName = "dummy-" + ShortName;
            }
        }
        /// <summary>
        /// Setzt den Namen, falls Name und ShortName gleich sind.
        /// </summary>
        public void SetNameIfEqualShortName(string newName)
        {
            // Compares through the getters, so a generated name and its derived short name can
            // count as equal; the comparison is ordinal and case-sensitive, and only Name is
            // changed.
            if (Name.Equals(ShortName))
            {
                Name = newName;
            }
        }

        #endregion

        #region ObjectStates

        /// <summary>
        /// Tests for DummyObject as the whole ObjectState value, not as one bit. Setting true
        /// overwrites every other flag; setting false does not just clear the mark but resets
        /// ObjectState to OnlyDefaultValues.
        /// </summary>
        [XmlIgnore]
        public virtual bool IsDummyObject
		{
			get
			{
                return ObjectState == System.Convert.ToInt32(GerConfigObjectState.DummyObject);
			}
			set
			{
				if (value == true)
                    ObjectState = System.Convert.ToInt32(GerConfigObjectState.DummyObject);
				else
                    ObjectState = System.Convert.ToInt32(GerConfigObjectState.OnlyDefaultValues);
			}
		}

        /// <summary>
        /// Also a whole-value test; assigning false is ignored, so leaving this state takes another
        /// assignment to ObjectState or a flag.
        /// </summary>
        [XmlIgnore]
        public virtual bool IsOnlyDefaultValue
		{
			get
			{
                return ObjectState == System.Convert.ToInt32(GerConfigObjectState.OnlyDefaultValues);
			}
			set
			{
				if (value == true)
                    ObjectState = System.Convert.ToInt32(GerConfigObjectState.OnlyDefaultValues);
			}
		}

        /// <summary>
        /// The flags from here on are bits within ObjectState, read and written through
        /// GetObjectStateFlag and SetObjectStateFlag.
        /// </summary>
        [XmlIgnore]
        public virtual bool IsConfigured
        {
            get { return GetObjectStateFlag(GerConfigObjectState.Configured); }
            set { SetObjectStateFlag(GerConfigObjectState.Configured, value); }
        }

        [XmlIgnore]
        public virtual bool IsProofed
        {
            get { return GetObjectStateFlag(GerConfigObjectState.Proofed); }
            set { SetObjectStateFlag(GerConfigObjectState.Proofed, value); }
        }

        [XmlIgnore]
        public bool IsProofDataIntegrity
        {
            get { return GetObjectStateFlag(GerConfigObjectState.ProofDataIntegrity); }
            set { SetObjectStateFlag(GerConfigObjectState.ProofDataIntegrity, value); }
        }

        [XmlIgnore]
        public bool IsPartialConfigured
        {
            get { return GetObjectStateFlag(GerConfigObjectState.PartialConfigured); }
            set { SetObjectStateFlag(GerConfigObjectState.PartialConfigured, value); }
        }

        [XmlIgnore]
        public bool IsMarkedForSupplyDeleteAction
        {
            get { return GetObjectStateFlag(GerConfigObjectState.MarkedForSupplyDeleteAction); }
            set { SetObjectStateFlag(GerConfigObjectState.MarkedForSupplyDeleteAction, value); }
        }

        [XmlIgnore]
        public bool IsProtected
        {
            get { return GetObjectStateFlag(GerConfigObjectState.IdzGeschuetzt); }
            set { SetObjectStateFlag(GerConfigObjectState.IdzGeschuetzt, value); }
        }

        [XmlIgnore]
        public bool IsMasterProtected
        {
            get { return GetObjectStateFlag(GerConfigObjectState.IdzMasterGeschuetzt); }
            set { SetObjectStateFlag(GerConfigObjectState.IdzMasterGeschuetzt, value); }
        }

        [XmlIgnore]
        public bool IsReadOnly
        {
            get { return GetObjectStateFlag(GerConfigObjectState.IdzReadOnly); }
            set { SetObjectStateFlag(GerConfigObjectState.IdzReadOnly, value); }
        }

        /// <summary>
        /// The two whole-value states are answered by their own properties. For any other flag a
        /// dummy object reports false whatever its bits; otherwise the flag counts as set when any
        /// of its bits is set in ObjectState.
        /// </summary>
        private bool GetObjectStateFlag(GerConfigObjectState state)
		{
			if (state == GerConfigObjectState.DummyObject)
				return IsDummyObject;

			if (state == GerConfigObjectState.OnlyDefaultValues)
				return IsOnlyDefaultValue;

			if (IsDummyObject) //Dummy erlaubt keine anderen Status außer "DummyObject"
				return false;

			return Convert.ToBoolean ((ObjectState & Convert.ToInt32 (state)));
		}

		/// <summary>
		/// For the two whole-value states, value is ignored and ObjectState is replaced outright.
		/// Other flags are ORed in or masked out with their complement, leaving the remaining bits
		/// as they were. Because IsDummyObject compares the whole value, setting a bit not
		/// contained in DummyObject ends the dummy state.
		/// </summary>
		private void SetObjectStateFlag(GerConfigObjectState state, bool value)
		{
			if (state == GerConfigObjectState.DummyObject)
                ObjectState = Convert.ToInt32(GerConfigObjectState.DummyObject);
			else if (state == GerConfigObjectState.OnlyDefaultValues)
                ObjectState = Convert.ToInt32(GerConfigObjectState.OnlyDefaultValues);
			else if (value == true)
                ObjectState = Convert.ToInt32(ObjectState | Convert.ToInt32(state));
			else
                ObjectState = Convert.ToInt32(ObjectState & ~Convert.ToInt32(state));
		}
		#endregion


        /// <summary>
        /// Nr is read at call time, so the default name follows later Nr changes until a non-empty
        /// name is stored.
        /// </summary>
        private object OnGetName(string s)
		{
			if (String.IsNullOrEmpty(s))
                s = getDefaultName(Nr);
			return s;
		}

        /// <summary>
        /// ShortName is checked through its getter, which already falls back to a shortened Name,
        /// so this branch fills the field only when that fallback is empty too. Null returns the
        /// current field, so the stored name stays the same. Names longer than MAX_LENGTH_NAME (250
        /// unless changed) are cut to their first 250 characters.
        /// </summary>
        private object OnSetName(string value)
		{
			if (String.IsNullOrEmpty(ShortName))
				ShortName = shortenNameToShortName(value);

            if (value == null) //otherwise everything is set to null
            {
                return this.nameField;
            }
            else
            {
                if ((value != null) && (value.Length > MAX_LENGTH_NAME))
                {
                    return value.Substring(0, MAX_LENGTH_NAME);
                }
                else
                {
                    return value;
                }
            }
		}

        /// <summary>
        /// Computed on every read and not stored, so it follows later changes to Name until a short
        /// name is set.
        /// </summary>
        private object OnGetShortName(string s)
		{
			if (String.IsNullOrEmpty (s))
				s = shortenNameToShortName(Name);
			return s;
		}
        /// <summary>
        /// Both limits are public static and writable, so a change affects every instance and all
        /// later truncation in OnSetName, OnSetShortName and shortenNameToShortName.
        /// </summary>
        public static int MAX_LENGTH_NAME = 250;
        public static  int MAX_LENGTH_SHORTNAME = 32;
		private object OnSetShortName(string value)
		{
            if (value == null)
            {
                return this.shortNameField;
            }
            else
            {
                if ((value != null) && (value.Length > MAX_LENGTH_SHORTNAME))
                {
                    return value.Substring(0, MAX_LENGTH_SHORTNAME);
                }
                else return value;
            }
		}

        private object OnGetListFilterCriteria(ListFilterCriteriaType listFilterCriteriaType)
        {
            return listFilterCriteriaType;
        }

        private object OnSetListFilterCriteria(ListFilterCriteriaType value)
        {
            if (value == ListFilterCriteriaType.VersionNr_3)
                throw new Exception("VersionNr is not a valid filter criteria for GerConfigObject");
            return value;
        }



        /// <summary>
        /// Generic property for the nr. may be overridden in derived classes.
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        protected virtual object OnGetNr(int p)
        {
            return p;
        }
        protected virtual object OnSetNr(int value)
        {
            return value;
        }

        protected virtual object OnSetGuiNr(int value)
        {
            return value;
        }

        protected virtual object OnGetGuiNr(int p)
        {
            return p;
        }
        #region IObjectIndexEntry Member

        /// <summary>
        /// To be overridden in derived classes.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetLastEditingUser()
        {
            // Hook behind ManualEditedByUser; Username reads LastUserWhoChanged directly, so the
            // two can differ once a derived class overrides this.
            return LastUserWhoChanged;
        }

        /// <summary>
        /// To be overridden in derived classes.
        /// </summary>
        /// <returns></returns>
        protected virtual DateTime GetLastEditingDate()
        {
            return ChangeDate;
        }

        [XmlIgnore]
        public DateTime ManualEditingDate
        {
            get
            {
                return GetLastEditingDate();
            }
        }

        [XmlIgnore]
        public string Username
        {
            get { return LastUserWhoChanged; }
        }

        [XmlIgnore]
        public string ManualEditedByUser
        {
            get { return GetLastEditingUser(); }
        }

        [XmlIgnore]
        public virtual int StateImageNr 
        {
            get { return -1; }
        }

        /// <summary>
        /// Override this and return a valid imagenr to provide a 
        /// workflowstate icon for the object pane.
        /// </summary>
        [XmlIgnore]
        public virtual int WorkflowStateImageIndex
        {
            get 
            {
                // Only the ProofDataIntegrity flag is considered; a dummy object always gets -1,
                // because GetObjectStateFlag reports false for it.
                if (IsProofDataIntegrity)
                    return 27;
                else
                    return -1; 
            }
        }

        /// <summary>
        /// Liefert das Bild für den Sperrzustand des Elements,
        /// bezogen auf den übergebenen Benutzer.
        /// </summary>
        public virtual int GetLockStateImageNr(string user)
        {
            // Picks an image index from the workspace lock info: locked by the given user gives 8,
            // locked by anyone else 15, unlocked but only local 12, otherwise 0. An object without
            // a pRef or workspace gets 14. The user match uses string Equals, so it is
            // case-sensitive.
            int imgNr = 0;

            if ((this.pRef != null) && (this.pRef.Workspace != null))
            {
                GerLockInfo li = this.pRef.Workspace.getLockInfo(this.pRef.ID, this.pRef.Type);

				// Anzeigebild entsprechend der Sperrsituation aussuchen
				if (li.IsLocked)
                {
                    if (li.LockUser.Equals(user)) imgNr = 8;
                    else imgNr = 15;
                }
                else if (li.IsOnlyLocal)
                {
                    imgNr = 12;
                }
            }
            else
            {
                imgNr = 14;
            }

            return imgNr;
        }
        #endregion


        [XmlIgnore]
        public string vtTyp { get { return getVtTyp(); } }

		protected virtual string getVtTyp()
		{
            return "";
		}

        [XmlIgnore]
        public string Attrib1
        {
            get { return this.getAttrib1(); }
        }

        [XmlIgnore]
        public string Attrib2
        {
            get { return this.getAttrib2(); }
        }

        [XmlIgnore]
        public string Attrib3
        {
            get { return this.getAttrib3(); }
        }

        [XmlIgnore]
        public string Attrib4
        {
            get { return this.getAttrib4(); }
        }

        /// <summary>
        /// The vtTyp and Attrib hooks return empty text by default; only Attrib4 has content here,
        /// the object's ConfigID.
        /// </summary>
        protected virtual string getAttrib1()
		{
			return "";
		}
		protected virtual string getAttrib2()
		{
			return "";
		}

		protected virtual string getAttrib3()
		{
			return "";
		}

		protected virtual string getAttrib4()
		{
			return ConfigID;
		}

        [XmlIgnore]
        public virtual string ObjectName
        {
            get { return this.Name; }
        }

        [XmlIgnore]
        public virtual string ObjectShortName
        {
            get { return this.ShortName; }
        }

        [XmlIgnore]
        public virtual int ImageNr
        {
            get { return imageNr; }
        }


        #region IObjectIndexEntry Member

        [XmlIgnore]
        public int? ObjectIndexDauer
        {
            // Each ObjectIndex property forwards to a protected hook that returns null, 0 or empty
            // text here, so derived classes supply only the values they have.
            get { return this.getDauer(); }
        }
        protected virtual int? getDauer()
        {
            return null;
        }

        [XmlIgnore]
        public int ObjectIndexRefObjectNr
        {
            get { return this.getRefObjektNr(); }
        }
        protected virtual int getRefObjektNr()
        {
            return 0;
        }

        [XmlIgnore]
        public string ObjectIndexRefObjectName
        {
            get { return this.getRefObjektName(); }
        }
        protected virtual string getRefObjektName()
        {
            return "";
        }


        [XmlIgnore]
        public int? ObjectIndexNrGV
        {
			get { return this.getNrGV(); }
        }
        protected virtual int? getNrGV()
        {
            return null;
        }

        [XmlIgnore]
        public int? ObjectIndexNrVA
        {
			get { return this.getNrVA(); }
        }
        protected virtual int? getNrVA()
        {
            return null;
        }

        [XmlIgnore]
        public int? ObjectIndexNrSISI
        {
			get { return this.getNrSISI(); }
        }
		protected virtual int? getNrSISI()
        {
            return null;
        }

        [XmlIgnore]
        public int? ObjectIndexNrMOTION
        {
			get { return this.getNrMOTION(); }
        }
		protected virtual int? getNrMOTION()
        {
            return null;
        }

        [XmlIgnore]
        public int? ObjectIndexNrOTEC
        {
            get { return this.getNrOTEC(); }
        }
		protected virtual int? getNrOTEC()
        {
            return null;
        }

        #endregion

        #region ICheckable Member
		/// <summary>
		/// Static and shared by every instance; while it is null, check reports success and adds
		/// nothing to checkResults.
		/// </summary>
		public static IValidation Checker = null;
		public bool check(CheckUseCase usecase, CheckList checkResults, bool recursive)
		{
			bool result = true;
			if (Checker != null)
				result = Checker.Check(this, usecase, checkResults, recursive);
			return result;
		}
		#endregion


        /// <summary>
        /// The criterion comes from this object alone; obj must be a GerConfigObject or the cast
        /// throws InvalidCastException.
        /// </summary>
        public override int CompareTo(object obj)
        {
            GerConfigObject other = (GerConfigObject)obj;

            int result = 0;

            switch (this.ListFilterCriteria)
            {
                case ListFilterCriteriaType.None_0:
                case ListFilterCriteriaType.Name_1:
                    {
                        string name = this.Name;
                        string otherName = other.Name;
                        // When this name is null only it is replaced, and a still-null other name
                        // is then passed to String.CompareTo, which ranks any string above null
                        // and returns 1. The comparison itself is culture-sensitive.
                        if (name == null) name = "";
                        else if (otherName == null) otherName = "";

                        result = name.CompareTo(otherName);
                        break;
                    }
                case ListFilterCriteriaType.Nr_2:
                    {
                        // Numeric order; equal numbers leave result at 0, as does any criterion
                        // value not listed in this switch.
                        if (this.Nr > other.Nr)
                        {
                            result = 1;
                        }
                        else if (this.Nr < other.Nr)
                        {
                            result = -1;
                        }
                        break;
                    }
                case ListFilterCriteriaType.VersionNr_3:
                    {
                        throw new Exception(this.GetType().Name + " does not contain a VersionNr for comparison");
                    }
            }

            return result;
        }

        public override string ToString()
        {
            // Yields, for example, GerConfigObject Valve(3)[base: GerConfigObject ID: ... pRef:
            // ...]; when Name is empty the name part is omitted and only (3) remains.
            string info = string.Format("({0})", Nr);
            if (!string.IsNullOrEmpty(Name))
            {
                info = Name + info;
            }
            return string.Format("{0} {1}[base: {2} ID: {3} pRef: {4}]", this.GetType().Name, info,
                this.BaseType.Name, this.ConfigID, pRef);
        }
	}

	/// <summary>
	/// Addresses a configuration object in two steps: the inherited ID and tName identify the
	/// containing element, and objID and objTName identify the object inside it. Resolving either
	/// part needs the workspace to be set.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/configfwk/datamodel", IsNullable=true)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/configfwk/datamodel")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class GerConfigObjectReference : GerBasicReference
    {
		private string objIDField;

		private string objTNameField;

        /// <summary>
        /// The ID of the target GerConfigObject.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string objID
        {
            get
            {
                return this.objIDField;
            }
            set
            {
                object oldV = this.objIDField;
                this.objIDField = value;
                change("objID", oldV, value);
            }
        }

        /// <summary>
        /// Type (name) of the target GerConfigObject.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string objTName
        {
            get
            {
                return this.objTNameField;
            }
            set
            {
                object oldV = this.objTNameField;
                this.objTNameField = value;
                change("objTName", oldV, value);
            }
        }

        /// <summary>
        /// Copies the base reference data first, then assigns source's Workspace and copies objID
        /// and objTName through their setters, so change is raised on target.
        /// </summary>
        public static void FastCopy(GerConfigObjectReference source, GerConfigObjectReference target)
        {
            GerBasicReference.FastCopy(source, target);
            target.Workspace = source.Workspace;
            target.objID = source.objID;
            target.objTName = source.objTName;
        }

        public override object FastCopy()
        {
            GerConfigObjectReference target = new GerConfigObjectReference();
            FastCopy(this, target);

            return target;
        }

		/// <summary>
		/// GerConfigObject resides in a GerConfigElement.
		/// This method resolves the ObjectReference and returns the containing GerConfigElement.
		/// </summary>
		/// <returns></returns>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public GerConfigElement HardReference
		{
			// Resolves only the containing element through workspace.get(ID, Type), not the object
			// itself. It throws when no workspace is set and returns null when Type or ID is null.
			get
			{
				if (workspace == null)
				{
					throw new Exception("workspace not set for this reference");
				}
				if (Type == null || ID == null) return null;
				return workspace.get(ID, Type);
			}
			// A null value is ignored; otherwise the container part is pointed at the given
			// element, and objID and objTName are left unchanged.
			set
            {
				if (value != null)
				{
					ID = value.ConfigID;
                    this.Type = value.GetType();
                    this.workspace = value.Workspace;
				}
			}
		}
		#region objectAccess
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public GerBasicObject ConfigObjectHardReference
		{
			// Asks the workspace to resolve the whole reference down to the object; as with
			// HardReference, a missing workspace throws.
			get
			{
				if (workspace == null)
				{
					throw new Exception("workspace not set for this reference");
				}
				return this.Workspace.getObject(this);
			}
			// Takes the container from value.pRef and the object id from value.ConfigID, so value
			// and its pRef must not be null; the type name is stored via ConfigObjectType.
			set
			{
				this.ID = value.pRef.ID;
				tName = value.pRef.tName;
				objID = value.ConfigID;
				this.ConfigObjectType = value.GetType();
                this.Workspace = value.Workspace;
			}
		}

		/// <summary>
		/// Converted to and from objTName through TypeResolver on every access; only the name is
		/// stored and serialized.
		/// </summary>
		[XmlIgnore]
		public Type ConfigObjectType
		{
			get
			{
				return TypeResolver.getTypeFromName(objTName);
			}
			set
			{
				objTName = TypeResolver.getNameFromType(value);
			}
		}

		public GerBasicObject resolveConfigObject()
		{
			return this.ConfigObjectHardReference;
		}

        /// <summary>
        /// Requires Workspace to be set; the lookup uses only the container ID and objID, not the
        /// type names.
        /// </summary>
        public bool objectExists()
        {
            return this.Workspace.objectExists(this.ID, this.objID);
        }
		#endregion

		protected override string GetReferenceTypeLabel()
		{
			return "ObjectRef";
		}
		protected override string GetTargetLabel()
		{
			return base.GetTargetLabel() + " -> " + GetTargetObjectLabel();
		}
		/// <summary>
		/// Type resolution errors are swallowed so that a label can still be built; each part reads
		/// &lt;NOT SET&gt; when it is unavailable, so a null objID gives a type name followed by
		/// &lt;NOT SET&gt;.
		/// </summary>
		protected virtual string GetTargetObjectLabel()
		{
			string type = "<NOT SET>";
            try
            {
                if (ConfigObjectType != null)
                {
                    type = ConfigObjectType.Name;
                }
            }
            catch (Exception)
            {
                
                
            }

			string id = "<NOT SET>";
			if (objID != null)
			{
				id = objID;
			}

			return type + " " + id;
		}

		/// <summary>
		/// Two references are equal when container ID, container Type, objID and ConfigObjectType
		/// all match; this instance's ID and objID are dereferenced, so they are expected to be
		/// set.
		/// </summary>
		public override bool Equals(object o)
		{
			if (o == null) return false;
			if (!(o is GerConfigObjectReference)) return false;

			GerConfigObjectReference other = (GerConfigObjectReference)o;

			if (!ID.Equals(other.ID)) return false;
			if (Type != other.Type) return false;
			if (!objID.Equals(other.objID)) return false;
			if (ConfigObjectType != other.ConfigObjectType) return false;

			return true;
		}

        /// <summary>
        /// XORs the base hash with the hashes of objTName and objID, so both must be non-null.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode() ^
                objTName.GetHashCode() ^
                objID.GetHashCode();
        }

		/// <summary>
		/// Copies ID, tName and workspace, writes the objID field directly without a change
		/// notification, and sets objTName through its setter; unlike FastCopy it does not call
		/// GerBasicReference.FastCopy.
		/// </summary>
		public GerConfigObjectReference Copy()
		{
			GerConfigObjectReference result = new GerConfigObjectReference();
			result.ID = ID;
			result.tName = tName;
			result.workspace = this.workspace;

			result.objIDField = objIDField;
			result.objTName = objTName;

			return result;
		}

		/// <summary>
		/// Throws with the IsValid message when either pair is invalid. The result points straight
		/// at the object, using objID and objTName as its ID and tName, and drops the container.
		/// </summary>
		public GerBasicReference convertToGerBasicReference()
		{
			String message;
			if (!IsValid(out message))
			{
				throw new Exception(message);
			}
			GerBasicReference result = new GerBasicReference();
			result.ID = objID;
			result.tName = objTName;
            result.Workspace = Workspace;
			return result;

		}

		/// <summary>
		/// Keeps only the container part, as an element reference that uses this reference's
		/// workspace.
		/// </summary>
		public override GerConfigElementReference ResolveContainingElement()
		{
			GerConfigElementReference result = new GerConfigElementReference();
			result.ID = this.ID;
			result.tName = this.tName;
			result.Workspace = this.workspace;

			return result;
		}
		/// <summary>
		/// Moves the object under another container: the object id and type are kept, while ID,
		/// tName and workspace come from parentElemRef.
		/// </summary>
		public override GerConfigObjectReference ConvertToObjectReference(GerConfigElementReference parentElemRef)
		{
			GerConfigObjectReference result = new GerConfigObjectReference();
			result.ID = parentElemRef.ID;
			result.tName = parentElemRef.tName;
			result.workspace = parentElemRef.Workspace;

			result.objID = this.objID;
			result.objTName = this.objTName;

			return result;
		}


		/// <summary>
		/// Uses &amp;= rather than a short-circuit so both pairs are checked and both messages
		/// collected; when either fails, the reference's ToString is appended for context.
		/// </summary>
		public override bool IsValid(out String errorMsg)
		{
			errorMsg = string.Empty;

			String msgPart1;
			String msgPart2;

			bool result = this.HasValidIdAndType(this.ID, this.tName, out msgPart1);
			result &= this.HasValidIdAndType(this.objID, this.objTName, out msgPart2);



			errorMsg += msgPart1 + msgPart2;

			if (!result)
			{
				errorMsg += " for reference: " + ToString();
			}
			return result;
		}

        /// <summary>
        /// Object references always rank above element references. Two object references are
        /// ordered by container ID, then by objID, and any other reference type also gives 1.
        /// </summary>
        public override int CompareTo(GerBasicReference other)
        {
            if (other is GerConfigElementReference)
            {
                return 1; // always greater
            }
            if (other is GerConfigObjectReference)
            {
                GerConfigObjectReference otherRef = (GerConfigObjectReference)((object)other);
                int result = this.ID.CompareTo(otherRef.ID);
                if (result != 0) return result;
                return this.objID.CompareTo(otherRef.objID);
            }

            return 1;
        }
	}

}
