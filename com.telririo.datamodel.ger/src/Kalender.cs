/*
 * Holds a calendar configuration element: calendar type, reference dates, fixed, offset-based and
 * relative holidays, a daylight-saving rule, special days and time ranges, each exposed as a
 * property whose setter reports the old and new value through change. List properties are created
 * on first read, so callers can add to them without a null check, and that first read itself
 * reports a change from null. FastCopy builds a new Kalender and fills it member by member,
 * handing each child element the same parent reference. initialize attaches a fresh
 * daylight-saving rule, and AddMissingFloatingAndRelativeHolidaysForMControlerGS33Only inserts a
 * fixed set of offset holidays and one relative holiday when the parent device state or the caller
 * demands it.
 */
namespace com.telririo.datamodel.ger {
    using System;
    using System.ComponentModel;
    using System.Resources;
    using System.Runtime.Serialization;
    using com.telririo.configfwk.datamodel;
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [ParentTargetType(ElementTypeName = "GerConfigElement\nParentType=Projekt, Knoten, KnotenVersion")]	
	public class Kalender : GerConfigElement {
		
		/// <summary>
		/// Starts at GregorianCalendar_2; OnDeserializing sets the same value again, so both new
		/// and deserialized objects begin with it.
		/// </summary>
		private CalendarType calendarTypeField = CalendarType.GregorianCalendar_2;
		
		/// <summary>
		/// Null until BezugstageList is first read; the getter then creates it.
		/// </summary>
		private CoreList<System.DateTime> bezugstageListField;
		
		/// <summary>
		/// Stays null unless set, because its getter creates nothing, unlike the generic list
		/// fields.
		/// </summary>
		private FeiertageList feiertagListField;
            
		
		private GerCoreList<FeiertagFest> feiertagFestListField;
		
		private GerCoreList<FeiertagOffset> feiertagOffsetListField;
		
        private GerCoreList<FeiertagRelativ> feiertagRelativListField;
		
		/// <summary>
		/// Null until initialize or a setter assigns it; the getter never creates one.
		/// </summary>
		private SommerzeitRegel sommerzeitRegelField;
		
		private SondertageList sondertagListField;

        private GerCoreList<Sondertag_V2> sondertagList_V2Field;
		
		private ZeitbereicheList zeitbereichListField;

        private GerCoreList<Zeitbereich_V2> zeitbereichList_V2Field;

        /// <summary>
        /// Leaves every list null; initialize must be called separately to get a daylight-saving
        /// rule.
        /// </summary>
        public Kalender() {
        }
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CalendarType CalendarType {
			get {
				return this.calendarTypeField;
			}
			// The old value is captured before the assignment so change receives both values, even
			// when they are equal.
			set {
				object old_value = this.calendarTypeField;
				this.calendarTypeField = value;
				change("CalendarType", old_value, value);				
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		public CoreList<System.DateTime> BezugstageList {
			get {
				// Lazy creation: the first read builds an empty list and reports it as a change
				// from null, so merely reading the property can raise a change notification.
				if (bezugstageListField == null)  {
					bezugstageListField = new CoreList<System.DateTime>();	
					change("BezugstageList", null, bezugstageListField);
				}
				return this.bezugstageListField;				
			}
			// Assigning null is accepted; the next read then creates a new empty list again.
			set {
				object old_value = this.bezugstageListField;
				this.bezugstageListField = value;
				change("BezugstageList", old_value, value);				
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Obsolete]
		public FeiertageList FeiertagList {
			get {
				return this.feiertagListField;
			}
			// Obsolete single-object holiday container; kept so it still serializes as an element
			// and is copied by FastCopy.
			set {
				object old_value = this.feiertagListField;
				this.feiertagListField = value;
				change("FeiertagList", old_value, value);				
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerCoreList<FeiertagFest> FeiertagFestList {
			get {
				// Same lazy pattern as BezugstageList: created empty on first read and reported as
				// a change from null.
				if (feiertagFestListField == null)  {
					feiertagFestListField = new GerCoreList<FeiertagFest>();	
					change("FeiertagFestList", null, feiertagFestListField);
				}
				return this.feiertagFestListField;				
			}
			set {
				object old_value = this.feiertagFestListField;
				this.feiertagFestListField = value;
				change("FeiertagFestList", old_value, value);				
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerCoreList<FeiertagOffset> FeiertagOffsetList {
			get {
				// Created on first read, which
				// AddMissingFloatingAndRelativeHolidaysForMControlerGS33Only depends on when it
				// reads Count or inserts.
				if (feiertagOffsetListField == null)  {
					feiertagOffsetListField = new GerCoreList<FeiertagOffset>();	
					change("FeiertagOffsetList", null, feiertagOffsetListField);
				}
				return this.feiertagOffsetListField;				
			}
			set {
				object old_value = this.feiertagOffsetListField;
				this.feiertagOffsetListField = value;
				change("FeiertagOffsetList", old_value, value);				
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerCoreList<FeiertagRelativ> FeiertagRelativList {
			get {
                // Created on first read; the holiday correction inserts into this list and
                // renumbers it.
                if (feiertagRelativListField == null) {
                    feiertagRelativListField = new GerCoreList<FeiertagRelativ>();
                    change("FeiertagRelativList", null, feiertagRelativListField);
                }
				return this.feiertagRelativListField;				
			}
			set {
				object old_value = this.feiertagRelativListField;
				this.feiertagRelativListField = value;
				change("FeiertagRelativList", old_value, value);				
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SommerzeitRegel SommerzeitRegel {
			get {
				return this.sommerzeitRegelField;
			}
			set {
				object old_value = this.sommerzeitRegelField;
				this.sommerzeitRegelField = value;
				change("SommerzeitRegel", old_value, value);				
			}
		}

        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Obsolete]
		public SondertageList SondertagList {
			get {
				return this.sondertagListField;
			}
			set {
				object old_value = this.sondertagListField;
				this.sondertagListField = value;
				change("SondertagList", old_value, value);				
			}
		}

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<Sondertag_V2> SondertagList_V2 {
            get {
                // Lazily created like the other V2 lists; the obsolete SondertagList property
                // stays separate and may be null.
                if (sondertagList_V2Field == null) {
                    sondertagList_V2Field = new GerCoreList<Sondertag_V2>();
                    change("SondertagList_V2", null, sondertagList_V2Field);
                }
                return this.sondertagList_V2Field;
            }
            set {
                object old_value = this.sondertagList_V2Field;
                this.sondertagList_V2Field = value;
                change("SondertagList_V2", old_value, value);
            }
        }

        /// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Obsolete]
		public ZeitbereicheList ZeitbereichList {
			get {
				return this.zeitbereichListField;
			}
			set {
				object old_value = this.zeitbereichListField;
				this.zeitbereichListField = value;
				change("ZeitbereichList", old_value, value);				
			}
		}

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<Zeitbereich_V2> ZeitbereichList_V2 {
            get {
                // Created empty on first read and reported as a change from null.
                if (zeitbereichList_V2Field == null) {
                    zeitbereichList_V2Field = new GerCoreList<Zeitbereich_V2>();
                    change("ZeitbereichList_V2", null, zeitbereichList_V2Field);
                }
                return this.zeitbereichList_V2Field;
            }
            set {
                object old_value = this.zeitbereichList_V2Field;
                this.zeitbereichList_V2Field = value;
                change("ZeitbereichList_V2", old_value, value);
            }
        }

        public static void FastCopy(Kalender source, Kalender target, GerConfigElementReference pRef)
        {
            // A non-null pRef argument is replaced by the source's own reference, and a null
            // argument stays null, so the argument only selects between these two cases.
            if (pRef != null)
            {
                pRef = source.pRef;
            }
            // Base members are copied first, before the calendar-specific members.
            GerConfigElement.FastCopy(source, target, pRef);
            target.CalendarType = source.CalendarType;
            // Reading the source's lazy list creates it there if missing, so this check passes
            // every time and an empty list simply adds nothing.
            if (source.BezugstageList != null)
            {
                foreach (DateTime s in source.BezugstageList)
                {
                    // DateTime is a value type, so each reference date is copied by value into the
                    // target's list, which is created on this first read.
                    target.BezugstageList.Add(s);
                }
            }
            if (source.FeiertagList != null)
            {
                // The obsolete containers are copied as whole objects through their own FastCopy;
                // a null source value leaves the target's field null.
                target.FeiertagList = (FeiertageList)source.FeiertagList.FastCopy(pRef);
            }
            if (source.FeiertagFestList != null)
            {
                foreach (FeiertagFest item in source.FeiertagFestList)
                {
                    // Each child is deep-copied with pRef and appended, so the target keeps the
                    // source order and Nr values instead of being renumbered.
                    target.FeiertagFestList.Add((FeiertagFest)item.FastCopy(pRef));
                }
            }
            if (source.FeiertagOffsetList != null)
            {
                foreach (FeiertagOffset item in source.FeiertagOffsetList)
                {
                    target.FeiertagOffsetList.Add((FeiertagOffset)item.FastCopy(pRef));
                }
            }
            if (source.FeiertagRelativList != null)
            {
                foreach (FeiertagRelativ item in source.FeiertagRelativList)
                {
                    target.FeiertagRelativList.Add((FeiertagRelativ)item.FastCopy(pRef));
                }
            }
            if (source.SommerzeitRegel != null)
            {
                target.SommerzeitRegel = (SommerzeitRegel)source.SommerzeitRegel.FastCopy(pRef);
            }
            if (source.SondertagList != null)
            {
                target.SondertagList = (SondertageList)source.SondertagList.FastCopy(pRef);
            }

            if (source.SondertagList_V2 != null)
            {
                foreach (Sondertag_V2 item in source.SondertagList_V2)
                {
                    target.SondertagList_V2.Add((Sondertag_V2)item.FastCopy(pRef));
                }
            }
            if (source.ZeitbereichList != null)
            {
                target.ZeitbereichList = (ZeitbereicheList)source.ZeitbereichList.FastCopy(pRef);
            }
            if (source.ZeitbereichList_V2 != null)
            {
                foreach (Zeitbereich_V2 item in source.ZeitbereichList_V2)
                {
                    target.ZeitbereichList_V2.Add((Zeitbereich_V2)item.FastCopy(pRef));
                }
            }

            // Only on the non-null path does the target get a copy of the source's own reference;
            // with a null pRef the target's pRef is left to whatever the base copy did.
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Passes this.pRef, so the copy keeps a reference exactly when the original has one.
        /// </summary>
        public override object FastCopy()
        {
            Kalender res = new Kalender();
            Kalender.FastCopy(this, res, this.pRef);
            return res;
        }

        /// <summary>
        /// Any non-null argument has the same effect as FastCopy(), because the static method swaps
        /// it for this object's own pRef.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            Kalender res = new Kalender();
            Kalender.FastCopy(this, res, pRef);
            return res;
        }

        // .NET Framework ruft OnDeserializing Methoden auf, bevor irgendwelche 
        // anderen Properties deserialisiert worden sind (gilt auch für XML Deserialisierung) 
        [OnDeserializing()]
        void OnDeserializing(StreamingContext c)
        {
            // Goes through the setter, so a change notification is raised; values read later from
            // the stream overwrite this default.
            this.CalendarType = CalendarType.GregorianCalendar_2;
        }

        public override string getPrefix() {
			// The prefix is a translated text looked up by key, not a fixed string.
			return GerCoreObject.NlsTranslate("Prefix_Kalender");
		}

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }

        public override void initialize() {
            base.initialize();
            // Replaces any existing rule with a new one; its pRef is assigned before its own
            // initialize runs, so that initialization already sees its parent.
            this.SommerzeitRegel = new SommerzeitRegel();
            this.SommerzeitRegel.pRef = this.CreateGerConfigElementReference();
            this.SommerzeitRegel.initialize();
        }

        /// <summary>
        /// A90 GS33 - Floating Holidays und ein relativer Holiday müssen auch ohne PA gesetzt sein.
        /// In FeiertagOffsetList - Offset = -52, -48, -47,   -2,  1,  39,  50,  60
        /// In FeiertagRelativList - Tag 16 , Monat 11, Wotag  2, 
        /// bForceCorrection soll erzwingen, das eventuell fehlende Feiertage gesetzt werden auch wenn Gerätestand nicht 33
        /// Falls Gerätestand = Unknown, werden Änderungen gesetzt falls mindestens eine Feiertage-Liste nicht empty
        /// </summary>
        /// <param name="bForceCorrection"></param>
        /// <returns>Änderung vorgenommen</returns>
        public bool AddMissingFloatingAndRelativeHolidaysForMControlerGS33Only(bool bForceCorrection)
        {
            bool bChanged1 = false;
            bool bChanged2 = false;
            bool bAddHolidays = false;
            // Expected offsets in ascending order; the insertion loop below relies on this order
            // to keep the list sorted.
            int[] iOffsets = { -52, -48, -47, -2, 1, 39, 50, 60 };

            try {
                // Did Controller has version A90GS33 ? 
                // If not, Ignore FeiertageXXX if bForceCorrection is not set
                if (!bForceCorrection && (this.pRef != null) && (this.pRef.HardReference != null))
                {
                    // Only a KnotenVersion parent is checked; any other parent type leaves
                    // bAddHolidays unset.
                    KnotenVersion kv = this.pRef.HardReference as KnotenVersion;
                    // Only an M device family with a known grunddaten record is examined; on state
                    // AB_A90_GS33_33 holidays are added.
                    if (kv != null && kv.SteuergeraeteFamilie == SteuergeraeteFamilie.FAM_MGeraet_1) {
                        if (kv.MWautGrunddaten != null) {
                            bAddHolidays = kv.MWautGrunddaten.Geraetestand == MGeraetestand.AB_A90_GS33_33;
                            // On an unknown state, holidays are added only if either holiday list
                            // already has entries, so an empty calendar stays empty.
                            if (!bAddHolidays && kv.MWautGrunddaten.Geraetestand == MGeraetestand.UNKNOWN_9999) {
                                // In case of unknown GS stand ignore FT if all lists are empty
                                bAddHolidays = ((this.FeiertagOffsetList.Count > 0) || (this.FeiertagRelativList.Count > 0));
                            }
                        }
                    }
                }
            }
            catch (Exception) {
                // The flag is reset and the exception is rethrown, so the caller sees the failure
                // and nothing is inserted.
                bAddHolidays = false;
                throw;
            }

            // Yes we have to add some holidays
            if (bAddHolidays | bForceCorrection) {
                bool ov;
                // Inserting at index i keeps the list ascending when it already was: with existing
                // offsets -48 and 39, -52 goes to index 0, -47, -2 and 1 go to indexes 2, 3 and 4
                // before 39, and 50 and 60 go after 39. Each earlier offset is present or was just
                // inserted, so index i never exceeds Count.
                for (int i = 0; i < iOffsets.Length; i++) {
                    ov = false;
                    foreach (FeiertagOffset zFT in this.FeiertagOffsetList) {
                        if (zFT.Offset == iOffsets[i]) {
                            ov = true;
                            break;
                        }
                    }
                    // offset does not not exists - we build a missing one
                    if (!ov) {
                        var zFTNew = new FeiertagOffset();
                        // initialize runs before pRef and defaults are set, and Offset is assigned
                        // last so the defaults cannot overwrite it.
                        zFTNew.initialize();
                        zFTNew.pRef = this.CreateGerConfigElementReference();
                        zFTNew.setDefaultAttributeValues();
                        zFTNew.Offset = iOffsets[i];
                        this.FeiertagOffsetList.Insert(i, zFTNew);
                        bChanged1 = true;
                    }
                }
                // All missing Holidays are added correct nummering
                if (bChanged1) {
                    for (int i = 0; i < this.FeiertagOffsetList.Count; i++) {
                        // After any insertion all entries are renumbered 1..Count in list order,
                        // so Nr follows position and not the order of insertion.
                        this.FeiertagOffsetList[i].Nr = i + 1;
                    }
                }

                // build Relative Holidays missing Tag 16 , Monat 11, Wotag 2
                ov = false;
                // A relative holiday matches only if day 16, month 11 and weekday 2 all agree; a
                // partial match still leads to a new entry.
                foreach (FeiertagRelativ zFTR in this.FeiertagRelativList) {
                    if (zFTR.DatumOhneJahr.Tag == 16 && zFTR.DatumOhneJahr.Monat == 11 && zFTR.Wochentag == 2) {
                        ov = true;
                        break;
                    }
                }
                if (!ov) {
                    var zFTRNew = new FeiertagRelativ();
                    zFTRNew.initialize();
                    zFTRNew.pRef = this.CreateGerConfigElementReference();
                    zFTRNew.setDefaultAttributeValues();
                    // DatumOhneJahr is expected to exist after initialize or
                    // setDefaultAttributeValues, since its fields are assigned directly.
                    zFTRNew.DatumOhneJahr.Tag = 16;
                    zFTRNew.DatumOhneJahr.Monat = 11;
                    zFTRNew.Wochentag = 2;
                    // Always add at Top Position
                    this.FeiertagRelativList.Insert(0, zFTRNew);
                    bChanged2 = true;
                }
                if (bChanged2) {
                    for (int i = 0; i < this.FeiertagRelativList.Count; i++) {
                        this.FeiertagRelativList[i].Nr = i + 1;
                    }
                }
            }
            // True if either list got a new entry; calling this method a second time returns false
            // because all entries are then present.
            return (bChanged1 | bChanged2);
        }
    }
}
