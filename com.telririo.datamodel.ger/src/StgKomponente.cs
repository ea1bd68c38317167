/*
 * Describes a controller component: its type, a three-part version, timing and id values, a file
 * name, an obsolete table of AP values and reference lists to compatible components and controller
 * families. The StvType and TrafficActuationType setters call private hooks that keep the two in
 * step, and each hook writes the other backing field directly without calling change. FastCopy
 * deep-copies everything, rebuilding the AP value table entry by entry through reflection. Helper
 * methods format the version as text or as one integer and flag an all-zero version as a dummy.
 */
using System;
using SysCompMod = System.ComponentModel;
using SysSer = System.Runtime.Serialization;
using SysXSchem = System.Xml.Schema;
using SysXSer = System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    [Serializable()]
    [SysCompMod.DesignerCategoryAttribute("code")]
    [SysXSer.XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [SysXSer.XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class StgKomponente : GerConfigObject
    {
        /// <summary>
        /// Runs for System.Runtime.Serialization formatters before fields are filled, and
        /// XmlSerializer does not call it. It goes through the property setter, so
        /// OnSetTrafficActuationType also applies and may reset stvTypeField.
        /// </summary>
        [SysSer.OnDeserializingAttribute]
        private void OnDeserializing(SysSer.StreamingContext c)
        {
            TrafficActuationType = 9999;
        }

        /// <summary>
        /// Fresh instances start at 9999 through this initializer, so a component whose
        /// TrafficActuationType is never set still carries 9999.
        /// </summary>
        private int trafficActuationTypeField = 9999;

        private StgKomponenteType typeField;

        private bool apValuesReadyField;

        private int majorVersionField;

        private int minorVersionField;

        private int minSystemClock_msField;

        private int telririoControlIDField;

        private StvType stvTypeField;

        private int subVersionField;

        private int visibilityField;

        private string wttFilenameField;

        private GerHashedList<GerHashtableEntryOfInt32APValue> apValuesField;

        private GerBasicReferenceList<GerBasicReference> compatibleComponentRefListField;

        private GerBasicReferenceList<GerBasicReference> compatibleControllerFamilyRefListField;

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public StgKomponenteType Type
        {
            get { return this.typeField; }
            set
            {
                // The old value is captured before the assignment, and change is called even when
                // the value is unchanged.
                Object oldVal = this.typeField;
                this.typeField = value;
                change("Type", oldVal, value);
            }
        }

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public bool ApValuesReady
        {
            get { return this.apValuesReadyField; }
            set
            {
                Object oldVal = this.apValuesReadyField;
                this.apValuesReadyField = value;
                change("ApValuesReady", oldVal, value);
            }
        }

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public int MajorVersion
        {
            get { return this.majorVersionField; }
            set
            {
                Object oldVal = this.majorVersionField;
                this.majorVersionField = value;
                change("MajorVersion", oldVal, value);
            }
        }

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public int MinorVersion
        {
            get { return this.minorVersionField; }
            set
            {
                Object oldVal = this.minorVersionField;
                this.minorVersionField = value;
                change("MinorVersion", oldVal, value);
            }
        }

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public int MinSystemClock_ms
        {
            get { return this.minSystemClock_msField; }
            set
            {
                Object oldVal = this.minSystemClock_msField;
                this.minSystemClock_msField = value;
                change("MinSystemClock_ms", oldVal, value);
            }
        }

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public int TelririoControlID
        {
            get { return this.telririoControlIDField; }
            set
            {
                Object oldVal = this.telririoControlIDField;
                this.telririoControlIDField = value;
                change("TelririoControlID", oldVal, value);
            }
        }

        /// <summary>
        /// Reads and writes pass through OnGetStvType and OnSetStvType. The getter returns the
        /// field unchanged, and the setter may also overwrite trafficActuationTypeField.
        /// </summary>
        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public StvType StvType
        {
            get { return OnGetStvType(this.stvTypeField); }
            set
            {
                // The old value is taken before the hook runs, because OnSetStvType may change
                // trafficActuationTypeField; only the StvType change is reported to change.
                Object oldVal = this.stvTypeField;
                this.stvTypeField = OnSetStvType(value);
                change("StvType", oldVal, value);
            }
        }

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public int TrafficActuationType
        {
            // The setter runs OnSetTrafficActuationType, which may force stvTypeField to
            // UNKNOWN_9999 without a change call for StvType.
            get { return OnGetTrafficActuationType(this.trafficActuationTypeField); }
            set
            {
                Object oldVal = this.trafficActuationTypeField;
                this.trafficActuationTypeField = OnSetTrafficActuationType(value);
                change("TrafficActuationType", oldVal, value);
            }
        }

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public int SubVersion
        {
            get { return this.subVersionField; }
            set
            {
                Object oldVal = this.subVersionField;
                this.subVersionField = value;
                change("SubVersion", oldVal, value);
            }
        }

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public int Visibility
        {
            get { return this.visibilityField; }
            set
            {
                Object oldVal = this.visibilityField;
                this.visibilityField = value;
                change("Visibility", oldVal, value);
            }
        }

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public string WttFilename
        {
            get { return this.wttFilenameField; }
            set
            {
                Object oldVal = this.wttFilenameField;
                this.wttFilenameField = value;
                change("WttFilename", oldVal, value);
            }
        }

        /// <summary>
        /// Marked Obsolete but still serialized and copied; the XmlArrayItem name makes each entry
        /// appear as an element named Tuple.
        /// </summary>
        [SysXSer.XmlArrayAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        [SysXSer.XmlArrayItemAttribute("Tuple", Form = SysXSchem.XmlSchemaForm.Unqualified)]
        [Obsolete]
        public GerHashedList<GerHashtableEntryOfInt32APValue> ApValues
        {
            get
            {
                // Created empty on first read and reported to change with a null old value, so
                // GetAPValues and FastCopy never see null.
                if (this.apValuesField == null)
                {
                    this.apValuesField = new GerHashedList<GerHashtableEntryOfInt32APValue>();
                    change("ApValues", null, this.apValuesField);
                }
                return this.apValuesField;
            }
            set
            {
                Object oldVal = this.apValuesField;
                this.apValuesField = value;
                change("ApValues", oldVal, value);
            }
        }

        /// <summary>
        /// ReferenceTargetType names StgKomponente as the type the references in this list point
        /// to.
        /// </summary>
        [SysXSer.XmlArrayAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        [SysXSer.XmlArrayItemAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName = "StgKomponente")]
        public GerBasicReferenceList<GerBasicReference> CompatibleComponentRefList
        {
            get
            {
                if (this.compatibleComponentRefListField == null)
                {
                    this.compatibleComponentRefListField = new GerBasicReferenceList<GerBasicReference>();
                    change("CompatibleComponentRefList", null, this.compatibleComponentRefListField);
                }
                return this.compatibleComponentRefListField;
            }
            set
            {
                Object oldVal = this.compatibleComponentRefListField;
                this.compatibleComponentRefListField = value;
                change("CompatibleComponentRefList", oldVal, value);
            }
        }

        /// <summary>
        /// ReferenceTargetType names StgFamilie as the type the references in this list point to.
        /// </summary>
        [SysXSer.XmlArrayAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        [SysXSer.XmlArrayItemAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName = "StgFamilie")]
        public GerBasicReferenceList<GerBasicReference> CompatibleControllerFamilyRefList
        {
            get
            {
                if (this.compatibleControllerFamilyRefListField == null)
                {
                    this.compatibleControllerFamilyRefListField = new GerBasicReferenceList<GerBasicReference>();
                    change("CompatibleControllerFamilyRefList", null, this.compatibleControllerFamilyRefListField);
                }
                return this.compatibleControllerFamilyRefListField;
            }
            set
            {
                Object oldVal = this.compatibleControllerFamilyRefListField;
                this.compatibleControllerFamilyRefListField = value;
                change("CompatibleControllerFamilyRefList", oldVal, value);
            }
        }

        /// <summary>
        /// Copies the inherited state, then every scalar through its setter, then the AP table and
        /// both reference lists. Collections are appended to what the target already holds.
        /// </summary>
        public static void FastCopy(StgKomponente source, StgKomponente target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            target.Type = source.Type;
            target.ApValuesReady = source.ApValuesReady;
            target.MajorVersion = source.MajorVersion;
            target.MinorVersion = source.MinorVersion;
            target.MinSystemClock_ms = source.MinSystemClock_ms;
            target.TelririoControlID = source.TelririoControlID;
            // StvType is copied before TrafficActuationType, so the later setter overwrites the
            // trafficActuationTypeField value that OnSetStvType wrote. Swapping the two lines
            // would let the StvType hook replace the copied TrafficActuationType.
            target.StvType = source.StvType;
            target.TrafficActuationType = source.TrafficActuationType;
            target.SubVersion = source.SubVersion;
            target.Visibility = source.Visibility;
            target.WttFilename = source.WttFilename;
            // Reading the source property creates an empty table there if none existed, so this
            // branch is always entered.
            if (source.ApValues != null)
            {
                foreach (Object i in source.ApValues)
                {
                    // The entry type's Key and Value are read through reflection; an entry without
                    // such properties makes GetProperty return null and the call throws
                    // NullReferenceException.
                    Object key = i.GetType().GetProperty("Key").GetValue(i, null);
                    Object value = i.GetType().GetProperty("Value").GetValue(i, null);
                    // The key and value are each checked in turn, first for GerBasicReference and
                    // then for GerCoreObject, and are replaced by a copy wherever the current
                    // object matches.
                    if (key is GerBasicReference)
                    {
                        key = ((GerBasicReference)key).FastCopy();
                    }
                    if (value is GerBasicReference)
                    {
                        value = ((GerBasicReference)value).FastCopy();
                    }
                    if (key is GerCoreObject)
                    {
                        key = ((GerCoreObject)key).FastCopy(pRef);
                    }
                    if (value is GerCoreObject)
                    {
                        value = ((GerCoreObject)value).FastCopy(pRef);
                    }
                    // Works as an upsert: when the source repeats a key, the target keeps the
                    // value from the last entry instead of failing on a duplicate Add.
                    if (target.ApValues.ContainsKey(key))
                    {
                        target.ApValues.SetValue(key, value);
                    }
                    else
                    {
                        target.ApValues.Add(key, value);
                    }
                }
            }
            // References are copied with the parameterless FastCopy, so pRef does not reach them.
            if (source.CompatibleComponentRefList != null)
            {
                foreach (GerBasicReference i in source.CompatibleComponentRefList)
                {
                    target.CompatibleComponentRefList.Add((GerBasicReference)i.FastCopy());
                }
            }
            if (source.CompatibleControllerFamilyRefList != null)
            {
                foreach (GerBasicReference i in source.CompatibleControllerFamilyRefList)
                {
                    target.CompatibleControllerFamilyRefList.Add((GerBasicReference)i.FastCopy());
                }
            }
            // The source's own pRef is copied only when both the argument and source.pRef are
            // non-null; otherwise target.pRef is left as it is.
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            StgKomponente res = new StgKomponente();
            // Passes this component's own pRef, so its pRef is carried into the copy whenever it
            // has one.
            StgKomponente.FastCopy(this, res, this.pRef);
            return res;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            StgKomponente res = new StgKomponente();
            StgKomponente.FastCopy(this, res, pRef);
            return res;
        }

        /// <summary>
        /// Major and minor joined by a dot, for example 2 and 5 give "2.5".
        /// </summary>
        public string getVersionAsFmtShortString()
        {
            return this.MajorVersion + "." + this.MinorVersion;
        }

        public string getVersionAsFmtString()
        {
            // Adds the sub version, for example 2, 5 and 3 give "2.5.3".
            return this.MajorVersion + "." + this.MinorVersion + "." + this.SubVersion;
        }

        /// <summary>
        /// Packs the version into one integer with two decimal digits each for minor and sub; the
        /// parts stay separate only while MinorVersion and SubVersion are within 0 to 99.
        /// </summary>
        public int getVersionAsInt()
        {
            // A negative minor version is returned as-is instead of being packed, so any negative
            // result comes from MinorVersion.
            if (this.MinorVersion < 0)
            {
                return this.MinorVersion;
            }
            // For example 2.5.3 gives 2*10000 + 5*100 + 3 = 20503.
            return (this.MajorVersion * 10000) + (this.MinorVersion * 100) + this.SubVersion;
        }

        /// <summary>
        /// The enum type and the current StvType go to the inherited NlsTranslate, and a space and
        /// the short version are appended, for example "&lt;translated&gt; 2.5".
        /// </summary>
        public string getStgKomponentName()
        {
            return NlsTranslate(typeof(StvType), this.StvType) + " " + this.getVersionAsFmtShortString();

        }

        /// <summary>
        /// True only when major, minor and sub version are all zero; other fields are not checked.
        /// </summary>
        public bool isDummyStgKomponente()
        {
            if ((this.MajorVersion == 0) &&
                 (this.MinorVersion == 0) &&
                 (this.SubVersion == 0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the property, so a component without a table gets an empty one created and
        /// reported through change.
        /// </summary>
        public GerHashedList<GerHashtableEntryOfInt32APValue> GetAPValues()
        {
            return this.ApValues;
        }

        /// <summary>
        /// Returns the stored value unchanged.
        /// </summary>
        private StvType OnGetStvType(StvType stvType)
        {
            return stvType;
        }

        /// <summary>
        /// Any StvType other than UNKNOWN_9999 writes its numeric value into
        /// trafficActuationTypeField without a change call. UNKNOWN_9999 leaves the traffic
        /// actuation value as it was.
        /// </summary>
        private StvType OnSetStvType(StvType stvType)
        {
            if (stvType != StvType.UNKNOWN_9999)
            {
                this.trafficActuationTypeField = (int)stvType;
            }
            return stvType;
        }

        private int OnGetTrafficActuationType(int trafficActuationType)
        {
            return trafficActuationType;
        }

        /// <summary>
        /// A value with no matching StvType member forces stvTypeField to UNKNOWN_9999 without a
        /// change call. A value that does match leaves stvTypeField untouched, so StvType is not
        /// moved to that member. The value itself is always stored unchanged.
        /// </summary>
        private int OnSetTrafficActuationType(int trafficActuationType)
        {
            if (Enum.IsDefined(typeof(StvType), trafficActuationType) != true)
            {
                this.stvTypeField = StvType.UNKNOWN_9999;
            }
            return trafficActuationType;
        }
    }
}
