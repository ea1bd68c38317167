/*
 * Holds the stored configuration of one controller component: checksums, file name, version
 * numbers, two linked type codes, and lists of meta tree entries, meta variables, meta windows and
 * value objects. Each property setter reports the old and new value through the base class's
 * change method, and each list getter creates an empty list the first time it is read. Version
 * text, file number and minimum system clock come from KomponentenLexikon, looked up by ConfigID
 * or Nr. Meta variables, tree entries and windows come either from the component's own lists (for
 * M_TDA_PARAMETER_900) or from library metadata found through the workspace. The StvType and
 * TrafficActuationType setters keep those two codes in step with each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml.Serialization;

using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger.lexikon;
using System.ComponentModel;
using System.Xml.Schema;
using com.telririo.configfwk.datamodel.extensions;
using System.Runtime.Serialization;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [DesignerCategory("code"), XmlType(Namespace = "http://telririo.com/datamodel/ger"), XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [Identifier("Typ"), Identifier("StvType")]
    public class OfficeGenericComponent : GerConfigObject
    {
        private string checksummeBestandField;
        private string checksummeTestField;
        private string filenameField;
        private GerCoreList<OfficeGenericChecksumme> geraeteChecksummeBestandListField;
        private GerCoreList<OfficeGenericChecksumme> geraeteChecksummeTestListField;
        private int hauptDatenversionField;
        private GerConfigObjectList<OfficeMetaTreeEntry> metaTreeListField;
        private GerConfigObjectList<OfficeMetaVariable> metaVarListField;
        private GerConfigObjectList<OfficeMetaWindow> metaWindowListField;
        private GerConfigObjectList<OfficeGenericObject> objectListField;
        private StvType stvTypeField;
        private bool synchronizeToControllerField;
        private StgKomponenteType typField;
        private int unterDatenversionField;
        private int vALogikVersionField;
        private int vALogikSubVersionField;
        /// <summary>
        /// Starts at 9999 rather than 0. OnDeserializing writes the same number back, and
        /// setDefaultAttributeValues never resets it.
        /// </summary>
        private int trafficActuationTypeField = 9999;
        
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ChecksummeBestand {
            get {
                return checksummeBestandField;
            }
            // Every setter follows the same order: save the old value, store the new one, then
            // call base.change with the property name, old value and new value. Keep this order so
            // change tracking sees the value that was replaced.
            set {
                object changedValue = this.checksummeBestandField;
                this.checksummeBestandField = value;
                base.change("ChecksummeBestand", changedValue, value);
            }
        }
        
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ChecksummeTest {
            get {
                return checksummeTestField;
            }
            set {
                object changedValue = this.checksummeTestField;
                this.checksummeTestField = value;
                base.change("ChecksummeTest", changedValue, value);
            }
        }
        
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Filename {
            get {
                return filenameField;
            }
            set {
                object changedValue = this.filenameField;
                this.filenameField = value;
                base.change("Filename", changedValue, value);
            }
        }
        
        [XmlArray(Form = XmlSchemaForm.Unqualified), XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
        public GerCoreList<OfficeGenericChecksumme> GeraeteChecksummeBestandList {
            get {
                // The list is created lazily and reported as a change from null. Reading this
                // getter on an object that has no list yet therefore adds a list to it and raises
                // a change event.
                if ((geraeteChecksummeBestandListField == null)) {
                    geraeteChecksummeBestandListField = new GerCoreList<OfficeGenericChecksumme>();
                    base.change("GeraeteChecksummeBestandList", null, geraeteChecksummeBestandListField);
                }
                return geraeteChecksummeBestandListField;
            }
            set {
                object changedValue = this.geraeteChecksummeBestandListField;
                this.geraeteChecksummeBestandListField = value;
                base.change("GeraeteChecksummeBestandList", changedValue, value);
            }
        }
        
        [XmlArray(Form = XmlSchemaForm.Unqualified), XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
        public GerCoreList<OfficeGenericChecksumme> GeraeteChecksummeTestList {
            get {
                if ((geraeteChecksummeTestListField == null)) {
                    geraeteChecksummeTestListField = new GerCoreList<OfficeGenericChecksumme>();
                    base.change("GeraeteChecksummeTestList", null, geraeteChecksummeTestListField);
                }
                return geraeteChecksummeTestListField;
            }
            set {
                object changedValue = this.geraeteChecksummeTestListField;
                this.geraeteChecksummeTestListField = value;
                base.change("GeraeteChecksummeTestList", changedValue, value);
            }
        }
        
        [XmlElement(Form = XmlSchemaForm.Unqualified), Obsolete]
        public int HauptDatenversion {
            get {
                return hauptDatenversionField;
            }
            set {
                object changedValue = this.hauptDatenversionField;
                this.hauptDatenversionField = value;
                base.change("HauptDatenversion", changedValue, value);
            }
        }
        
        [XmlArray(Form = XmlSchemaForm.Unqualified), XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<OfficeMetaTreeEntry> MetaTreeList {
            get {
                if ((metaTreeListField == null)) {
                    metaTreeListField = new GerConfigObjectList<OfficeMetaTreeEntry>();
                    base.change("MetaTreeList", null, metaTreeListField);
                }
                return metaTreeListField;
            }
            set {
                object changedValue = this.metaTreeListField;
                this.metaTreeListField = value;
                base.change("MetaTreeList", changedValue, value);
            }
        }
        
        [XmlArray(Form = XmlSchemaForm.Unqualified), XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<OfficeMetaVariable> MetaVarList {
            get {
                if ((metaVarListField == null)) {
                    metaVarListField = new GerConfigObjectList<OfficeMetaVariable>();
                    base.change("MetaVarList", null, metaVarListField);
                }
                return metaVarListField;
            }
            set {
                object changedValue = this.metaVarListField;
                this.metaVarListField = value;
                base.change("MetaVarList", changedValue, value);
            }
        }
        
        [XmlArray(Form = XmlSchemaForm.Unqualified), XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<OfficeMetaWindow> MetaWindowList {
            get {
                if ((metaWindowListField == null)) {
                    metaWindowListField = new GerConfigObjectList<OfficeMetaWindow>();
                    base.change("MetaWindowList", null, metaWindowListField);
                }
                return metaWindowListField;
            }
            set {
                object changedValue = this.metaWindowListField;
                this.metaWindowListField = value;
                base.change("MetaWindowList", changedValue, value);
            }
        }
        
        [XmlArray(Form = XmlSchemaForm.Unqualified), XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<OfficeGenericObject> ObjectList {
            get {
                if ((objectListField == null)) {
                    objectListField = new GerConfigObjectList<OfficeGenericObject>();
                    base.change("ObjectList", null, objectListField);
                }
                return objectListField;
            }
            set {
                object changedValue = this.objectListField;
                this.objectListField = value;
                base.change("ObjectList", changedValue, value);
            }
        }
        
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public StvType StvType {
            get {
                // OnGetStvType returns the field unchanged. The hook exists only so the get side
                // mirrors the set side.
                return OnGetStvType(stvTypeField);
            }
            set {
                object changedValue = this.stvTypeField;
                // OnSetStvType may also overwrite trafficActuationTypeField directly. That side
                // effect raises no TrafficActuationType change event; only the StvType change is
                // reported.
                this.stvTypeField = OnSetStvType(value);
                base.change("StvType", changedValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int TrafficActuationType
        {
            get
            {
                return OnGetTrafficActuationType(trafficActuationTypeField);
            }
            set
            {
                object changedValue = this.trafficActuationTypeField;
                // OnSetTrafficActuationType may reset stvTypeField to UNKNOWN_9999 without raising
                // a StvType change event. The change recorded here covers only
                // TrafficActuationType.
                this.trafficActuationTypeField = OnSetTrafficActuationType(value);
                base.change("TrafficActuationType", changedValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool SynchronizeToController {
            get {
                return synchronizeToControllerField;
            }
            set {
                object changedValue = this.synchronizeToControllerField;
                this.synchronizeToControllerField = value;
                base.change("SynchronizeToController", changedValue, value);
            }
        }
        
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public StgKomponenteType Typ {
            get {
                return typField;
            }
            set {
                object changedValue = this.typField;
                this.typField = value;
                base.change("Typ", changedValue, value);
            }
        }
        
        [XmlElement(Form = XmlSchemaForm.Unqualified), Obsolete]
        public int UnterDatenversion {
            get {
                return unterDatenversionField;
            }
            set {
                object changedValue = this.unterDatenversionField;
                this.unterDatenversionField = value;
                base.change("UnterDatenversion", changedValue, value);
            }
        }
        
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int VALogikVersion {
            get {
                return vALogikVersionField;
            }
            set {
                object changedValue = this.vALogikVersionField;
                this.vALogikVersionField = value;
                base.change("VALogikVersion", changedValue, value);
            }
        }
        
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int VALogikSubVersion {
            get {
                return vALogikSubVersionField;
            }
            set {
                object changedValue = this.vALogikSubVersionField;
                this.vALogikSubVersionField = value;
                base.change("VALogikSubVersion", changedValue, value);
            }
        }

        /// <summary>
        /// Deep-copies every stored value from source to target. Each list item is copied with its
        /// own FastCopy(pRef), and the base class's fields are copied first. Items are appended to
        /// the target's lists, so if the target already holds list entries they stay in place next
        /// to the copies.
        /// </summary>
        public static new void FastCopy(OfficeGenericComponent source, OfficeGenericComponent target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            target.ChecksummeBestand = source.ChecksummeBestand;
            target.ChecksummeTest = source.ChecksummeTest;
            target.Filename = source.Filename;
            if ((source.GeraeteChecksummeBestandList != null))
            {
                foreach (OfficeGenericChecksumme _OfficeGenericChecksumme in source.GeraeteChecksummeBestandList)
                {
                    target.GeraeteChecksummeBestandList.Add(((OfficeGenericChecksumme)(_OfficeGenericChecksumme.FastCopy(pRef))));
                }
            }
            if ((source.GeraeteChecksummeTestList != null))
            {
                foreach (OfficeGenericChecksumme _OfficeGenericChecksumme in source.GeraeteChecksummeTestList)
                {
                    target.GeraeteChecksummeTestList.Add(((OfficeGenericChecksumme)(_OfficeGenericChecksumme.FastCopy(pRef))));
                }
            }
            target.HauptDatenversion = source.HauptDatenversion;
            if ((source.MetaTreeList != null))
            {
                foreach (OfficeMetaTreeEntry _OfficeMetaTreeEntry in source.MetaTreeList)
                {
                    target.MetaTreeList.Add(((OfficeMetaTreeEntry)(_OfficeMetaTreeEntry.FastCopy(pRef))));
                }
            }
            if ((source.MetaVarList != null))
            {
                foreach (OfficeMetaVariable _OfficeMetaVariable in source.MetaVarList)
                {
                    target.MetaVarList.Add(((OfficeMetaVariable)(_OfficeMetaVariable.FastCopy(pRef))));
                }
            }
            if ((source.MetaWindowList != null))
            {
                foreach (OfficeMetaWindow _OfficeMetaWindow in source.MetaWindowList)
                {
                    target.MetaWindowList.Add(((OfficeMetaWindow)(_OfficeMetaWindow.FastCopy(pRef))));
                }
            }
            if ((source.ObjectList != null))
            {
                foreach (OfficeGenericObject _OfficeGenericObject in source.ObjectList)
                {
                    target.ObjectList.Add(((OfficeGenericObject)(_OfficeGenericObject.FastCopy(pRef))));
                }
            }
            // StvType is assigned before TrafficActuationType. The StvType setter can overwrite
            // the target's traffic actuation field, and the next assignment then restores the
            // source's exact value. If that value is not a defined StvType, its setter sets
            // StvType back to UNKNOWN_9999 to match.
            target.StvType = source.StvType;
            target.TrafficActuationType = source.TrafficActuationType;
            target.SynchronizeToController = source.SynchronizeToController;
            target.Typ = source.Typ;
            target.UnterDatenversion = source.UnterDatenversion;
            target.VALogikVersion = source.VALogikVersion;
            target.VALogikSubVersion = source.VALogikSubVersion;
            // The reference is replaced with a copy of the source's own reference only when a
            // reference was also passed in. With a null pRef, the target keeps whatever the base
            // copy gave it.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }

        public override object FastCopy()
        {
            // Copies with this object's own reference, so the copied reference comes from pRef
            // through the final step of the static FastCopy.
            OfficeGenericComponent target = new OfficeGenericComponent();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            // Same as the parameterless overload, except the caller's reference decides whether
            // the source's pRef is copied.
            OfficeGenericComponent target = new OfficeGenericComponent();
            FastCopy(this, target, pRef);
            return target;
        }

        #region force engineering algorithm

        /// <summary>
        /// Runs before the serialization infrastructure fills the fields, so TrafficActuationType
        /// is 9999 whenever the stream lacks that value. The value goes through the setter, so
        /// OnSetTrafficActuationType also applies and a change is reported.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            TrafficActuationType = 9999;
        }
        #endregion


        [XmlIgnore]
        public string VersionAsFmtString
        {
            get
            {
                string retVal = "";
                // Looks up the lexicon entry by ConfigID and returns an empty string when none is
                // found. For example, major 2, version 5 and sub version 1 give "2.5.1".
                SteuergeraeteKomponente stgKomponente = KomponentenLexikon.FindStgKomponente(ConfigID);
                if (stgKomponente != null)
                {
                    retVal = String.Format("{0}.{1}.{2}", stgKomponente.MajorVersion, stgKomponente.Version, stgKomponente.SubVersion);
                }

                return retVal;
            }
        }

        [XmlIgnore]
        public int VersionAsInt
        {
            get
            {
                // Returns 0 when no lexicon entry matches ConfigID. Otherwise the integer comes
                // from the entry's getVersionAsInt.
                SteuergeraeteKomponente stgKomponente = KomponentenLexikon.FindStgKomponente(ConfigID);
                if (stgKomponente != null)
                    return stgKomponente.getVersionAsInt();
                return 0;
            }
        }

        [XmlIgnore]
        public string VersionAsFmtShortStringForKnotenXml
        {
            get
            {
                string retVal = "";
                SteuergeraeteKomponente stgKomponente = KomponentenLexikon.FindStgKomponente(ConfigID);
                if (stgKomponente != null)
                {
                    // Uses a comma separator and pads the minor version to two digits. Major 2
                    // with version 5 gives "2,05"; version 12 stays "12", giving "2,12".
                    retVal = String.Format("{0},{1}", stgKomponente.MajorVersion, stgKomponente.Version.ToString().PadLeft(2, '0'));
                }

                return retVal;
            }
        }

        [XmlIgnore]
        public string VersionAsFmtShortStringForOcitXml
        {
            get
            {
                string retVal = "";
                SteuergeraeteKomponente stgKomponente = KomponentenLexikon.FindStgKomponente(ConfigID);
                if (stgKomponente != null)
                {
                    // Same lookup as VersionAsFmtString but without the sub version. Major 2 with
                    // version 5 gives "2.5".
                    retVal = String.Format("{0}.{1}", stgKomponente.MajorVersion, stgKomponente.Version);
                }

                return retVal;
            }
        }

        [XmlIgnore]
        public int FileNr
        {
            get
            {
                // Looked up by Nr, not by ConfigID like the version properties.
                return KomponentenLexikon.GetSteuergeraeteKomponenteFileNr(Nr);
            }
        }

        [XmlIgnore]
        public StvType AwpType
        {
            get
            {
                // Reads StvType once, so all the case labels test the same value.
                StvType stvType = StvType;
                switch (stvType)
                {
                    case StvType.TL_PARAMETER_2:
                    case StvType.TL_PARAMETER_3:
                    case StvType.OML_ANWENDERPARAMETER_32:
                    case StvType.OML_ANWENDERPARAMETER_33:
                    case StvType.M_TDA_PARAMETER_900:
                    case StvType.M_ANWENDERPARAMETER_990:
                        {
                            // Only these six codes count as an AWP type and are returned
                            // unchanged.
                            return stvType;
                        }

                    default:
                        {
                            // Every other code, including TL_CODE_m1, maps to UNKNOWN_9999.
                            // IsAnyAwp and the AWP branches of the meta lookups rely on this.
                            return StvType.UNKNOWN_9999;
                        }
                }
            }
        }

        [XmlIgnore]
        public bool IsAwpTlOrPas
        {
            get
            {
                // The decision is made by AwpStvTypeIdentification from the filtered AwpType. Any
                // code outside the six AWP codes reaches it as UNKNOWN_9999.
                return AwpStvTypeIdentification.IsAwpTlOrPas(AwpType);
            }
        }

        /// <summary>
        /// Returns true if this (Office) component has a VA_1_2 or VA_2_3 component type, which indicates that it is a VA component.
        /// </summary>
        [XmlIgnore]
        public bool IsVaComponentType
        {
            get
            {
                return Typ == StgKomponenteType.VA_1_2 || Typ == StgKomponenteType.VA_2_3;
            }
        }

        [XmlIgnore]
        public bool IsAnyAwp
        {
            get
            {
                // True exactly when StvType is one of the six codes that AwpType passes through.
                return AwpType != StvType.UNKNOWN_9999;
            }
        }

        [XmlIgnore]
        public bool IsTlCodeStvType
        {
            get
            {
                return StvType == StvType.TL_CODE_m1;
            }
        }

        [XmlIgnore]
        public bool IsOmlComponentType
        {
            get
            {
                return StvType == StvType.OML_ANWENDERPARAMETER_32 || StvType == StvType.OML_ANWENDERPARAMETER_33;
            }
        }

        [XmlIgnore]
        public bool IsTlParaInstance
        {
            get
            {
                // Note that M_ANWENDERPARAMETER_990 counts here while TL_PARAMETER_3 does not.
                // This test checks StvType directly rather than going through AwpType.
                return StvType == StvType.TL_PARAMETER_2 || StvType == StvType.M_ANWENDERPARAMETER_990;
            }
        }

        [XmlIgnore]
        public bool IsAwpMs
        {
            get
            {
                return StvType == StvType.M_ANWENDERPARAMETER_990
                    || StvType == StvType.M_TDA_PARAMETER_900;
            }
        }

        [XmlIgnore]
        public bool AllInstancesHaveDefaultData
        {
            get
            {
                // Returns true for an empty ObjectList, and stops at the first object that does
                // not have default data. Reading ObjectList creates the list if it is missing.
                foreach (OfficeGenericObject obj in ObjectList)
                {
                    if (!obj.AllInstancesHaveDefaultData)
                        return false;
                }
                return true;
            }
        }
      
        #region override properties IGerNodeIDDataObject


        [XmlIgnore]
        public override bool IsDummyObject
        {
            get
            {
                // Derived entirely from the value objects, and the setter below discards assigned
                // values. A component counts as a dummy if any of its objects is one.
                return ObjectList.IsTrueForAny(obj => obj.IsDummyObject);
            }
            set
            {
                // do nothing
            }
        }

        [XmlIgnore]
        public override bool IsOnlyDefaultValue
        {
            get
            {
                // Requires every object to hold only default values. The second argument to
                // IsTrueForAll is true here, while IsConfigured and IsProofed below pass false.
                return ObjectList.IsTrueForAll(obj => obj.IsOnlyDefaultValue, true);
            }
            set
            {
                // do nothing
            }
        }

        [XmlIgnore]
        public override bool IsConfigured
        {
            get
            {
                // Like the other flags in this region, it is computed from ObjectList on each
                // read, and assignments are ignored.
                return ObjectList.IsTrueForAll(obj => obj.IsConfigured, false);
            }
            set
            {
                // do nothing
            }
        }

        [XmlIgnore]
        public override bool IsProofed
        {
            get
            {
                return ObjectList.IsTrueForAll(obj => obj.IsProofed, false);
            }
            set
            {
                // do nothing
            }
        }
        #endregion

        #region override IIgnorableInMergeAndCompare

        public override bool IsCompareIgnored
        {
            get
            {
                // SIMULATION_5 components are excluded from comparison whatever the base class
                // decides.
                if (Typ == StgKomponenteType.SIMULATION_5) return true;

                return base.IsCompareIgnored;
            }
        }

        public override bool IsMergeIgnored
        {
            get
            {
                // Reads the base class's compare flag, not the override above, so the SIMULATION_5
                // rule does not affect merging.
                return base.IsCompareIgnored;
            }
        }

        #endregion

        public override String ToString()
        {
            // Shows name and version, file number, and the combined synchronisation decision from
            // DoSynchronizeToController rather than the raw SynchronizeToController flag.
            return string.Format("{0},FileNr.={1},Synchronize={2}", GetNameAndVersion(), FileNr, DoSynchronizeToController());
        }

        public string GetNameAndVersion()
        {
            // Identifies the lexicon entry by Nr through IdentifyStgKomponente, while the version
            // properties use FindStgKomponente with ConfigID. The two can resolve differently.
            SteuergeraeteKomponente steuergeraeteKomponente = KomponentenLexikon.IdentifyStgKomponente(Nr);
            if (steuergeraeteKomponente != null)
            {
                return steuergeraeteKomponente.GetNameAndVersion();
            }
            return "";
        }

        /// <summary>
        /// Returns any <see cref="OfficeGenericComponent"/> based on its <see cref="StgKomponenteType"/> and <see cref="StvType"/>. 
        /// If none matches <paramref name="typ"/> and <paramref name="stvType"/>, null is returned (may also be null).
        /// </summary>
        /// <param name="components"></param>
        /// <param name="typ"></param>
        /// <param name="stvType"></param>
        /// <returns></returns>
        public static OfficeGenericComponent FindComponentByTypAndStvType(IEnumerable<OfficeGenericComponent> components, StgKomponenteType typ, StvType stvType)
        {
            // Returns the first match in enumeration order, so with duplicates only the earliest
            // component is found. A null sequence throws in the foreach.
            foreach (OfficeGenericComponent component in components)
            {
                if (component.Typ == typ && component.StvType == stvType)
                {
                    return component;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns all <see cref="OfficeGenericComponent"/>s with the given <see cref="StgKomponenteType"/>.
        /// If none matches <paramref name="typ"/>, an empty list is returned.
        /// </summary>
        /// <param name="components"></param>
        /// <param name="typ"></param>
        /// <returns></returns>
        internal static List<OfficeGenericComponent> FindComponentsByTyp(IEnumerable<OfficeGenericComponent> components, StgKomponenteType typ)
        {
            // Always returns a new list, which may be empty. The components themselves are not
            // copied.
            List<OfficeGenericComponent> resultList = new List<OfficeGenericComponent>();
            foreach (OfficeGenericComponent component in components)
            {
                if (component.Typ == typ)
                {
                    resultList.Add(component);
                }
            }
            return resultList;
        }

        #region init and clear 

        /// <summary>
        /// Sets the attributes to their default values. Values that are null for reference-objects will be 
        /// set to a new instance of the corresponding object type. Used primarily by the framework.
        /// </summary>
        /// 
        /// <remarks>
        /// This method is called from the constructor. Any classes extended from this class that also provide
        /// an explicit constructor need to call the setDefaultAttributeValues() version of the base class
        /// from within the constructor after calling setDefaultAttributeValues() to make sure that attributes
        /// are properly initialized.
        /// </remarks> 
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // Each assignment goes through its setter, so defaults are reported as changes.
            // StvType set to UNKNOWN_9999 leaves trafficActuationTypeField untouched, and the
            // lists are not created here; their getters create them on demand.
            this.ChecksummeBestand = "0000";
            this.ChecksummeTest = "0000";
            this.Filename = "";
            this.HauptDatenversion = 0;
            this.UnterDatenversion = 0;
            this.StvType = StvType.UNKNOWN_9999;
            this.SynchronizeToController = true;
            this.Typ = StgKomponenteType.UNKNOWN_0;
            this.VALogikVersion = 0;
            this.VALogikSubVersion = 0;
        }



        /// <summary>
        /// initializes the object. Used primarily by the framework.
        /// </summary>
        /// 
        /// <remarks>
        /// This method is called from the constructor. Any classes extended from this class that also provide
        /// an explicit constructor need to call the initialize() version of the base class from within the 
        /// constructor after calling initialize() to make sure that it is properly initialized.
        /// </remarks> 
        public override void initialize()
        {
            // Adds nothing beyond the base initialisation. The lists and the traffic actuation
            // value come from lazy getters and the field initialiser.
            base.initialize();
        }

        #endregion

        public void CreateObjects()
        {
            // Does nothing when no library metadata is found for ConfigID, or when that metadata
            // has no variable list.
            OfficeMetaComponentVersion metadata = GetMetaData();
            if (metadata != null && metadata.VarList != null)
            {
                this.CreateObjects(metadata.VarList);
            }
        }

        public void CreateObjects(GerConfigObjectList<OfficeMetaVariable> metaVariableList)
        {
            foreach (OfficeMetaVariable metaVariable in metaVariableList)
            {
                // Matches existing objects by Nr, so objects already present are left as they are
                // and only missing variables get a new object.
                OfficeGenericObject newObj = this.ObjectList.findByNr(metaVariable.Nr);
                if (newObj == null)
                {
                    newObj = new OfficeGenericObject();
                    newObj.initialize();
                    newObj.Name = metaVariable.Name;
                    newObj.Nr = metaVariable.Nr;
                    // GuiNr starts equal to Nr. The object's reference is a copy of the
                    // component's reference, and the last user who changed it is inherited from
                    // the component.
                    newObj.GuiNr = newObj.Nr;
                    newObj.pRef = this.pRef.Copy();
                    newObj.AnzBytes = metaVariable.AnzBytes;
                    newObj.LastUserWhoChanged = this.LastUserWhoChanged;
                    this.ObjectList.Add(newObj);
                    // Variables limited to a single instance get that instance, number 1, right
                    // away. Multi-instance variables start with an empty instance list.
                    if (metaVariable.MaxInstanzen == 1)
                    {
                        OfficeGenericObjectInstance newInst = OfficeGenericObjectInstance.CreateInstance(newObj, 1);
                        newInst.LastUserWhoChanged = this.LastUserWhoChanged;
                        newObj.InstanceList.Add(newInst);
                    }
                }
            }
        }

        public void setSubVersions(String text)
        {
            // Null, empty or dot-less text leaves both version fields unchanged.
            if (String.IsNullOrEmpty(text))
            {
                return;
            }
            int idx = text.IndexOf(".");
            if (idx == -1)
            {
                return;
            }
            String vpart = text.Substring(0, idx);
            // The v is searched in the whole text, and everything up to and including it is cut
            // from the part before the dot. "V3.12" gives vpart "3", so the version becomes 3 and
            // the sub version 12.
            int i = text.ToLower().IndexOf('v');
            if (i != -1)
            {
                vpart = vpart.Substring(i + 1);
            }
            int ipart;
            // The two parts are parsed independently. "3.x" sets VALogikVersion to 3 and leaves
            // VALogikSubVersion unchanged.
            if (int.TryParse(vpart, out ipart))
            {
                this.VALogikVersion = ipart;
            }
            int isub;
            if (int.TryParse(text.Substring(idx + 1), out isub))
            {
                this.VALogikSubVersion = isub;
            }
        }

        public bool SetSubVersionIfNotEqual(String text)
        {
            // Empty text means "no version": both fields are reset to 0. The method returns true
            // only if at least one of them was not already 0.
            if (string.IsNullOrEmpty(text))
            {
                if (VALogikVersion != 0 || VALogikSubVersion != 0)
                {
                    VALogikVersion = 0;
                    VALogikSubVersion = 0;
                    return true;
                }
                return false;
            }
            int idx = text.IndexOf(".");
            if (idx == -1)
            {
                return false;
            }
            String vpart = text.Substring(0, idx);
            int i = text.ToLower().IndexOf('v');
            if (i != -1)
            {
                vpart = vpart.Substring(i + 1);
            }
            int ipart;
            int isub;
            // Unlike setSubVersions, both parts must parse before anything is written. "3.x"
            // changes nothing and returns false.
            if (int.TryParse(vpart, out ipart) && int.TryParse(text.Substring(idx + 1), out isub))
            {
                // Returns true only when the parsed pair differs from the stored pair. "V3.12"
                // against stored 3 and 12 returns false and raises no change events.
                if (VALogikVersion != ipart || VALogikSubVersion != isub)
                {
                    VALogikVersion = ipart;
                    VALogikSubVersion = isub;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Takes the larger of the node version's system clock and the component's minimum clock. A
        /// node value of 500 with a minimum of 1000 gives 1000; without a node version, 1000
        /// replaces the node value.
        /// </summary>
        public int GetSystemTaktMs()
        {
            KnotenVersion knVersion = this.GetParentKnotenVersion();
            int minSyst = this.GetMinSystemClock();
            if (knVersion != null)
            {
                return System.Math.Max(knVersion.Systemtakt_ms, minSyst);
            }
            return System.Math.Max(1000, minSyst);
        }

        private int GetMinSystemClock()
        {
            SteuergeraeteKomponente steuergeraeteKomponente = KomponentenLexikon.FindStgKomponente(this.ConfigID);
            int result;
            if (steuergeraeteKomponente != null)
            {
                // The minimum clock comes from the lexicon entry for ConfigID, and falls back to
                // 1000 when no entry exists.
                result = steuergeraeteKomponente.MinSystemClock_ms;
            }
            else
            {
                result = 1000;
            }
            return result;
        }

        public KnotenVersion GetParentKnotenVersion()
        {
            // Resolves two steps through the workspace index. This object's pRef.ID finds the
            // owning KnotenStg entry, and that entry's own pRef.ID then finds the KnotenVersion.
            // Null is returned when there is no workspace, no reference or no index entry.
            if (this.Workspace != null && this.pRef != null)
            {
                GerIndexEntry iEntry = this.Workspace.getIndexEntry(this.pRef.ID, typeof(KnotenStg));
                if (iEntry != null)
                {
                    return this.Workspace.get(iEntry.pRef.ID, typeof(KnotenVersion)) as KnotenVersion;
                }
            }
            return null;
        }

        public String getVersionName()
        {
            // Built from the obsolete version fields, padding the minor part to two digits. Haupt
            // 3 and Unter 7 give "V3.07".
            return String.Format("V{0}.{1}", this.HauptDatenversion, this.UnterDatenversion.ToString().PadLeft(2, '0'));
        }

        public bool DoSynchronizeToController()
        {
            // Both flags must allow synchronisation: this component's own flag, and the flag on
            // the KnotenVersion reached through a KnotenStg parent. Any other parent, or a missing
            // version, gives false.
            if (this.SynchronizeToController)
            {
                GerCoreObject parent = this.ParentGerCoreObject;
                if (parent != null && parent is KnotenStg)
                {
                    KnotenVersion knVer = ((KnotenStg)parent).GetParentKnotenVersion();
                    if (knVer != null)
                    {
                        return knVer.SynchronizeToController;
                    }
                }
            }
            return false;
        }

        public static OfficeGenericComponent CreateNewGenComp(SteuergeraeteKomponente stgComp, GerConfigElementReference knStgRef, String user)
        {
            OfficeGenericComponent newGenComp = new OfficeGenericComponent();
            newGenComp.initialize();
            // The component's reference is set to the given node reference itself, not a copy.
            newGenComp.pRef = knStgRef;



            newGenComp.ConfigID = stgComp.Id.ToString();
            newGenComp.LastUserWhoChanged = user;
            newGenComp.Nr = stgComp.Nr;
            newGenComp.GuiNr = stgComp.Nr;
            newGenComp.Name = stgComp.Name;
            // The lexicon's kind and StvType values are cast into this namespace's enums by
            // numeric value. Assigning StvType here can also set the traffic actuation value
            // through OnSetStvType.
            newGenComp.Typ = ((com.telririo.datamodel.ger.StgKomponenteType)(stgComp.KompType));
            newGenComp.StvType = ((com.telririo.datamodel.ger.StvType)(stgComp.StvType));
            newGenComp.Filename = stgComp.WttFilename;
            newGenComp.HauptDatenversion = stgComp.MajorVersion;
            newGenComp.UnterDatenversion = stgComp.Version;
            return newGenComp;
        }

        public void TrimMetaVariablesAndObjects()
        {
            // The order matters. Meta variables without an object of the same Nr are removed
            // first, then objects without a remaining meta variable. Afterwards every object and
            // every meta variable has a partner with the same Nr.
            MetaVarList.RemoveAll(metaVariable => (ObjectList.findByNr(metaVariable.Nr) == null));
            ObjectList.RemoveAll(variableObject => MetaVarList.findByNr(variableObject.Nr) == null);
        }

        public void ClearAllObjectInstances()
        {
            foreach (OfficeGenericObject actObj in ObjectList)
            {
                OfficeMetaVariable metaVariable = this.GetMetaVariable(actObj.Nr);
                // Instance handling depends on the variable's instance limit. Multi-instance
                // variables lose all their instances, while single-instance variables keep their
                // one instance (the one CreateObjects adds) and only have its values reset.
                if (metaVariable.MaxInstanzen > 1)
                {
                    actObj.InstanceList.Clear();
                }
                else
                {
                    actObj.InstanceList[0].SetToDefault();
                }
            }
        }

        public OfficeMetaComponentVersion GetMetaData(IWorkspaceReader workspace = null)
        {
            // Falls back to this object's own workspace when none is passed. The component's
            // metadata is then fetched from the library root by ConfigID, or null is returned if
            // there is no library root.
            workspace = this.EnsureWorkspace(workspace);
            OfficeSystemBibliothek officeProject = OfficeSystemBibliothek.GetLibraryRoot(workspace);
            return officeProject != null ? officeProject[this.ConfigID] : null;
        }

        public OfficeMetaVariable GetMetaVariable(int varNr)
        {
            // M_TDA_PARAMETER_900 components carry their own meta variables, and null is returned
            // when that list is empty. Every other component reads them from the library metadata.
            if (AwpType == StvType.M_TDA_PARAMETER_900)
            {
                if (MetaVarList.Count > 0)
                {
                    return MetaVarList.findByNr(varNr);
                }
            }
            else
            {
                OfficeMetaComponentVersion metaData = GetMetaData();

                if (metaData != null)
                {
                    return metaData.VarList.findByNr(varNr);
                }
            }
            return null;
        }

        public OfficeMetaTreeEntry GetMetaTreeEntry(int varNr, IWorkspaceReader workspace = null)
        {
            if (AwpType == StvType.M_TDA_PARAMETER_900)
            {
                // For M_TDA_PARAMETER_900 the tree entry comes from the component's own
                // MetaTreeList, and the workspace is ignored.
                return MetaTreeList.FirstOrDefault(treeEntry => treeEntry.VarNr == varNr);
            }

            workspace = EnsureWorkspace(workspace);
            OfficeMetaComponentVersion metaData = GetMetaData(workspace);

            if (metaData != null)
            {
                return metaData.GetTreeNode(varNr);
            }

            return null;
        }

        public OfficeMetaWindow GetMetaWindow(int varNr, bool userDefined, IWorkspaceReader workspace = null)
        {
            StvType awpType = AwpType;

            workspace = EnsureWorkspace(workspace);

            // The tree is consulted for M_TDA_PARAMETER_900, or for a user-defined request on any
            // other AWP type. The workspace is resolved first so the tree and default-window
            // lookups share it.
            if (awpType == StvType.M_TDA_PARAMETER_900 || (userDefined && awpType != StvType.UNKNOWN_9999))
            {
                OfficeMetaTreeEntry treeEntry = GetMetaTreeEntry(varNr, workspace);
                if (treeEntry != null)
                {
                    // Only M_TDA_PARAMETER_900 or tree entries marked as TL parameter use the
                    // component's own window. Other entries found in the tree fall back to the
                    // library's default window.
                    if (awpType == StvType.M_TDA_PARAMETER_900 || treeEntry.TlParameter == true)
                    {
                        return GetCustomWindow(varNr);
                    }
                    //Intermediate custom nodes are using default window
                    return GetDefaultMetaWindow(varNr, workspace);
                }
            }
            else if (workspace != null)
            {
                // Non-AWP components, and requests that are not user-defined, use the library
                // window only when a workspace is available. A tree branch whose entry is not
                // found returns null.
                return GetDefaultMetaWindow(varNr, workspace);
            }

            return null;
        }

        private IWorkspaceReader EnsureWorkspace(IWorkspaceReader workspace)
        {
            return workspace == null ? Workspace : workspace;
        }

        public OfficeMetaWindow GetCustomWindow(int varNr)
        {
            return MetaWindowList.FirstOrDefault(window => window.VarId == varNr);
        }

        private OfficeMetaWindow GetDefaultMetaWindow(int varNr, IWorkspaceReader workspace)
        {
            OfficeMetaComponentVersion metaData = GetMetaData(workspace);

            // Guarding WindowList means metadata without windows yields null instead of a lookup.
            if (metaData != null && metaData.WindowList != null)
            {
                return metaData.GetWindow(varNr);
            }

            return null;
        }

        private StvType OnGetStvType(StvType stvType)
        {
            return stvType;
        }

        private StvType OnSetStvType(StvType stvType)
        {
            // A known StvType also becomes the traffic actuation value through its integer cast.
            // UNKNOWN_9999 leaves the current traffic actuation value as it is.
            if (stvType != StvType.UNKNOWN_9999)
                trafficActuationTypeField = (int)stvType;
            return stvType;
        }

        private int OnGetTrafficActuationType(int trafficActuationType)
        {
            return trafficActuationType;
        }

        private int OnSetTrafficActuationType(int trafficActuationType)
        {
            // An integer that is not a defined StvType forces StvType to UNKNOWN_9999. A defined
            // value leaves stvTypeField untouched, so the two fields can differ after this setter.
            if (!Enum.IsDefined(typeof(StvType), trafficActuationType))
                stvTypeField = StvType.UNKNOWN_9999;
            return trafficActuationType;
        }
    }
}
