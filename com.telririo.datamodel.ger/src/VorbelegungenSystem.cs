/*
 * Root configuration element holding reference lists, lists of child config objects, a list of
 * strings, template metadata, and a collection of Hbs2015 intersection defaults. That last
 * collection is not written as its own XML element; it is read from and written to the free
 * parameters under HBS2015_KEY. Every list property creates an empty list on first read, so
 * readers never get null. The Hbs2015 collection is built lazily on first read and writes itself
 * back after every change. It is reloaded when the current FreeParam reports HashListChanged, a
 * link that OnPropertyChanged moves each time FreeParam is replaced. The template helpers check
 * TemplateMetaInfoList against a fixed set of IDs and against version numbers to decide whether
 * system templates must be imported.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Resources;
    using Telririo.Translation;
    using System.Linq;
    using com.telririo.configfwk.datamodel;
    using Telririo.Base.Serializer;
    using com.telririo.datamodel.ger.logic.model;
    using Telririo.Framework.Collections.Specialized;
    using Telririo.Annotations;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [ParentTargetType(ElementTypeName="VirtualRoot")]
    public class VorbelegungenSystem : GerConfigRootElement{
        
        private GerBasicReferenceList<GerConfigElementReference> kalenderRefListField;
        
        private GerConfigObjectList<VorbelegungenSchaltuhr> vorbelegungenSchaltuhrListField;
        
        private GerBasicReferenceList<GerConfigElementReference> knotenVersionRefListField;
        
        private GerConfigObjectList<VorbelegungenKnoten> vorbelegungenKnotenListField;
        
        private GerConfigObjectList<VorbelegungenKnotenVersion> vorbelegungenKnotenVersionListField;
        
        private GerConfigObjectList<VorbelegungenNetzVersion> vorbelegungenNetzVersionListField;
        
        private CoreList<String> rtfKlassenListField;
        
        private GerConfigObjectList<VorbelegungenSisi> vorbelegungenSisiListField;
        
        private GerCoreList<TemplateMetaInfo> templateMetaInfoListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Kalender")]
        public GerBasicReferenceList<GerConfigElementReference> KalenderRefList {
            get {
                // A null field is replaced by a new empty list, and change is called with null as
                // the old value, so a plain read can trigger change. The setter accepts null, and
                // the next read turns it back into an empty list; the other list properties behave
                // the same way.
                if ((this.kalenderRefListField == null)) {
                    this.kalenderRefListField = new GerBasicReferenceList<GerConfigElementReference>();
                    change("KalenderRefList", null, this.kalenderRefListField);
                }
                return this.kalenderRefListField;
            }
            set {
                object oldVal = this.kalenderRefListField;
                this.kalenderRefListField = value;
                change("KalenderRefList", oldVal, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VorbelegungenSchaltuhrList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<VorbelegungenSchaltuhr> VorbelegungenSchaltuhrList {
            // Declared with XmlElement rather than XmlArray, so XmlSerializer writes each item as
            // a repeated VorbelegungenSchaltuhrList element directly under the root, with no
            // wrapper; VorbelegungenSisiList and TemplateMetaInfoList work the same way.
            get {
                if ((this.vorbelegungenSchaltuhrListField == null)) {
                    this.vorbelegungenSchaltuhrListField = new GerConfigObjectList<VorbelegungenSchaltuhr>();
                    change("VorbelegungenSchaltuhrList", null, this.vorbelegungenSchaltuhrListField);
                }
                return this.vorbelegungenSchaltuhrListField;
            }
            set {
                object oldVal = this.vorbelegungenSchaltuhrListField;
                this.vorbelegungenSchaltuhrListField = value;
                change("VorbelegungenSchaltuhrList", oldVal, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVersion")]
        public GerBasicReferenceList<GerConfigElementReference> KnotenVersionRefList {
            get {
                if ((this.knotenVersionRefListField == null)) {
                    this.knotenVersionRefListField = new GerBasicReferenceList<GerConfigElementReference>();
                    change("KnotenVersionRefList", null, this.knotenVersionRefListField);
                }
                return this.knotenVersionRefListField;
            }
            set {
                object oldVal = this.knotenVersionRefListField;
                this.knotenVersionRefListField = value;
                change("KnotenVersionRefList", oldVal, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<VorbelegungenKnoten> VorbelegungenKnotenList {
            get {
                if ((this.vorbelegungenKnotenListField == null)) {
                    this.vorbelegungenKnotenListField = new GerConfigObjectList<VorbelegungenKnoten>();
                    change("VorbelegungenKnotenList", null, this.vorbelegungenKnotenListField);
                }
                return this.vorbelegungenKnotenListField;
            }
            set {
                object oldVal = this.vorbelegungenKnotenListField;
                this.vorbelegungenKnotenListField = value;
                change("VorbelegungenKnotenList", oldVal, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<VorbelegungenKnotenVersion> VorbelegungenKnotenVersionList {
            get {
                if ((this.vorbelegungenKnotenVersionListField == null)) {
                    this.vorbelegungenKnotenVersionListField = new GerConfigObjectList<VorbelegungenKnotenVersion>();
                    change("VorbelegungenKnotenVersionList", null, this.vorbelegungenKnotenVersionListField);
                }
                return this.vorbelegungenKnotenVersionListField;
            }
            set {
                object oldVal = this.vorbelegungenKnotenVersionListField;
                this.vorbelegungenKnotenVersionListField = value;
                change("VorbelegungenKnotenVersionList", oldVal, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<VorbelegungenNetzVersion> VorbelegungenNetzVersionList {
            get {
                if ((this.vorbelegungenNetzVersionListField == null)) {
                    this.vorbelegungenNetzVersionListField = new GerConfigObjectList<VorbelegungenNetzVersion>();
                    change("VorbelegungenNetzVersionList", null, this.vorbelegungenNetzVersionListField);
                }
                return this.vorbelegungenNetzVersionListField;
            }
            set {
                object oldVal = this.vorbelegungenNetzVersionListField;
                this.vorbelegungenNetzVersionListField = value;
                change("VorbelegungenNetzVersionList", oldVal, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreList<System.String> RtfKlassenList {
            get {
                if ((this.rtfKlassenListField == null)) {
                    this.rtfKlassenListField = new  CoreList<String>();
                    change("RtfKlassenList", null, this.rtfKlassenListField);
                }
                return this.rtfKlassenListField;
            }
            set {
                object oldVal = this.rtfKlassenListField;
                this.rtfKlassenListField = value;
                change("RtfKlassenList", oldVal, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VorbelegungenSisiList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<VorbelegungenSisi> VorbelegungenSisiList {
            get {
                if ((this.vorbelegungenSisiListField == null)) {
                    this.vorbelegungenSisiListField = new GerConfigObjectList<VorbelegungenSisi>();
                    change("VorbelegungenSisiList", null, this.vorbelegungenSisiListField);
                }
                return this.vorbelegungenSisiListField;
            }
            set {
                object oldVal = this.vorbelegungenSisiListField;
                this.vorbelegungenSisiListField = value;
                change("VorbelegungenSisiList", oldVal, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TemplateMetaInfoList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<TemplateMetaInfo> TemplateMetaInfoList {
            get {
                if ((this.templateMetaInfoListField == null)) {
                    this.templateMetaInfoListField = new GerCoreList<TemplateMetaInfo>();
                    change("TemplateMetaInfoList", null, this.templateMetaInfoListField);
                }
                return this.templateMetaInfoListField;
            }
            set {
                object oldVal = this.templateMetaInfoListField;
                this.templateMetaInfoListField = value;
                change("TemplateMetaInfoList", oldVal, value);
            }
        }

        
        /// <summary>
        /// Fast copy from source object to target object.
        /// </summary>
        /// <param name="source">Source object.</param>
        /// <param name="target">Target object.</param>
        /// <param name="pRef">New parent ref.</param>
        public static void FastCopy(VorbelegungenSystem source, VorbelegungenSystem target, GerConfigElementReference pRef) {
            // A non-null pRef is swapped for the source's own parent ref, so the base copy and
            // every child copy below receive source.pRef; a null pRef stays null. Through
            // FastCopy() after initialize, the ref passed in already is the source's ref.
            if(pRef != null) {
                pRef = source.pRef;
            }
            GerConfigRootElement.FastCopy(source, target, pRef);
            // These null checks always pass, because each getter creates a missing list, and
            // reading them creates empty lists on the source as well. Reference entries are copied
            // with the parameterless FastCopy, while config objects get FastCopy(pRef) and so take
            // the ref chosen above.
            if(source.KalenderRefList != null) {
                foreach(GerConfigElementReference kalenderRef in (IEnumerable<GerConfigElementReference>)source.KalenderRefList) {
                    // Entries are appended through the target's getter, so a target that already
                    // holds items keeps them ahead of the copies.
                    target.KalenderRefList.Add((GerConfigElementReference)kalenderRef.FastCopy());
                }
            }
            if(source.VorbelegungenSchaltuhrList != null) {
                foreach(VorbelegungenSchaltuhr schaltuhr in (IEnumerable<VorbelegungenSchaltuhr>)source.VorbelegungenSchaltuhrList) {
                    target.VorbelegungenSchaltuhrList.Add((VorbelegungenSchaltuhr)schaltuhr.FastCopy(pRef));
                }
            }
            if(source.KnotenVersionRefList != null) {
                foreach(GerConfigElementReference knotenVersionRef in (IEnumerable<GerConfigElementReference>)source.KnotenVersionRefList) {
                    target.KnotenVersionRefList.Add((GerConfigElementReference)knotenVersionRef.FastCopy());
                }
            }
            if(source.VorbelegungenKnotenList != null) {
                foreach(VorbelegungenKnoten knoten in (IEnumerable<VorbelegungenKnoten>)source.VorbelegungenKnotenList) {
                    target.VorbelegungenKnotenList.Add((VorbelegungenKnoten)knoten.FastCopy(pRef));
                }
            }
            if(source.VorbelegungenKnotenVersionList != null) {
                foreach(VorbelegungenKnotenVersion knotenVersion in (IEnumerable<VorbelegungenKnotenVersion>)source.VorbelegungenKnotenVersionList) {
                    target.VorbelegungenKnotenVersionList.Add((VorbelegungenKnotenVersion)knotenVersion.FastCopy(pRef));
                }
            }
            if(source.VorbelegungenNetzVersionList != null) {
                foreach(VorbelegungenNetzVersion netzVersion in (IEnumerable<VorbelegungenNetzVersion>)source.VorbelegungenNetzVersionList) {
                    target.VorbelegungenNetzVersionList.Add((VorbelegungenNetzVersion)netzVersion.FastCopy(pRef));
                }
            }
            if(source.RtfKlassenList != null) {
                // The string instances are shared between source and target; strings are
                // immutable, so neither side can change the other's entries.
                foreach(string rtfKlasse in source.RtfKlassenList) {
                    target.RtfKlassenList.Add(rtfKlasse);
                }
            }
            if(source.VorbelegungenSisiList != null) {
                foreach(VorbelegungenSisi sisi in (IEnumerable<VorbelegungenSisi>)source.VorbelegungenSisiList) {
                    target.VorbelegungenSisiList.Add((VorbelegungenSisi)sisi.FastCopy(pRef));
                }
            }
            if(source.TemplateMetaInfoList != null) {
                foreach(TemplateMetaInfo templateMetaInfo in (IEnumerable<TemplateMetaInfo>)source.TemplateMetaInfoList) {
                    target.TemplateMetaInfoList.Add((TemplateMetaInfo)templateMetaInfo.FastCopy(pRef));
                }
            }
            // With pRef non-null at this point, source.pRef was non-null too, so the target's ref
            // becomes a FastCopy of the source's ref.
            if(pRef != null&&source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Fast copy of this object.
        /// </summary>
        /// <returns>New copy.</returns>
        public override object FastCopy() {
            VorbelegungenSystem to = new VorbelegungenSystem();
            // Passes this object's ref, which initialize sets to a non-null value, so the static
            // copy normally takes the branch that substitutes source.pRef.
            FastCopy(this, to, pRef);
            return to;
        }

        /// <summary>
        /// Fast copy with new parent pRef.
        /// </summary>
        /// <param name="pRef">New parent pRef.</param>
        /// <returns>New copy.</returns>
        public override object FastCopy(GerConfigElementReference pRef) {
            VorbelegungenSystem to = new VorbelegungenSystem();
            FastCopy(this, to, pRef);
            return to;
        }
        
        private readonly XmlSerializer _hbs2015Serializer = new XmlSerializer(typeof(List<DefaultsHbs2015Intersection>));

        /// <summary>
        /// Cache for the Hbs2015 collection; null means it has not yet been built from the free
        /// parameters. NonSerialized keeps it out of binary serialization, so after deserialization
        /// it starts null and is rebuilt on first read.
        /// </summary>
        [NonSerialized]
        private DefaultsHbs2015IntersectionCollection _hbs2015; 
        [XmlIgnore]
        [NotNull]
        public NotifyingCollection<DefaultsHbs2015Intersection> Hbs2015
        {
            get
            {
                if (_hbs2015 == null) // Deserialization
                {
                    var restoredValue = ReadFromFreeParam< NotifyingCollection<DefaultsHbs2015Intersection>>(HBS2015_KEY);
                    
                    // When nothing is stored under the key, an empty collection is created and
                    // written back at once, so the key exists for later reads and for
                    // UpdateHbsFromFreeParams.
                    if(restoredValue == null) // we lost HBS 2015 (e.g. file too old)
                    {
                        _hbs2015 = new DefaultsHbs2015IntersectionCollection();
                        WriteToFreeParam(HBS2015_KEY, _hbs2015.Items);
                    }
                    else
                    {
                        // A stored value is wrapped in a new collection object, which then serves
                        // as the cache.
                        _hbs2015 = new DefaultsHbs2015IntersectionCollection(restoredValue);
                    }

                    // Every collection change writes the current Items back under HBS2015_KEY,
                    // keeping the free parameters in step with in-memory edits. The handler is
                    // attached only when the cache is built, so it is attached once per cache.
                    _hbs2015.CollectionChanged += () => WriteToFreeParam(HBS2015_KEY, _hbs2015.Items);
                }
                // Callers get the Items collection, not the wrapper. NotNull holds because every
                // path above sets the cache.
                return _hbs2015.Items;
            }
        }

        /// <summary>
        /// Handler for HashListChanged on the current FreeParam. It hands the stored value to
        /// UpdateItems on the existing wrapper instead of replacing the wrapper, so the
        /// CollectionChanged handler attached in the getter stays in place.
        /// </summary>
        private void UpdateHbsFromFreeParams()
        {
            // With no cache there is nothing to refresh; the next Hbs2015 read loads the stored
            // value then.
            if(_hbs2015 == null)
            {
                return;
            }
            var restoredValue = ReadFromFreeParam< NotifyingCollection<DefaultsHbs2015Intersection>>(HBS2015_KEY);
            // A missing stored value leaves the current items unchanged.
            if(restoredValue != null)
            {
                _hbs2015.UpdateItems(restoredValue);
            }
        }

        private const string HBS2015_KEY = "HBS2015"; 

        protected override void OnPropertyChanged(string propertyName, object oldValue, object newValue) {
            base.OnPropertyChanged(propertyName, oldValue, newValue);

            // When FreeParam is replaced, the handler moves from the old value to the new one, so
            // only the current free-parameter list calls UpdateHbsFromFreeParams. Both values are
            // cast to IHashListChanged, which throws InvalidCastException for an object that does
            // not implement it.
            if (propertyName == nameof(FreeParam))
            {
                // The hbs 2015 object guards itself against NPE
                if(oldValue != null)
                {
                    ((IHashListChanged)oldValue).HashListChanged -= UpdateHbsFromFreeParams;
                }
                if(newValue != null)
                {
                    ((IHashListChanged)newValue).HashListChanged += UpdateHbsFromFreeParams;
                }
            }
        }

        public override string getPrefix() {
            // Returns the translated text for the resource key Prefix_VorbelegungenSystem.
            return NlsTranslate("Prefix_VorbelegungenSystem");
        }
        
        /// <summary>
        /// Initialize object with default values.
        /// </summary>
        public override void initialize() {
            base.initialize();
            // Gives the root a parent ref with ID Guid.Empty.ToString() and Type GerConfigElement.
            // After initialization pRef is therefore non-null, and FastCopy() hands a non-null ref
            // to the static copy.
            this.pRef = new GerConfigElementReference {ID = Guid.Empty.ToString(), Type = typeof(GerConfigElement)};
        }

        public bool SystemTemplatesHaveToBeImported()
        {

            // True when at least one ID in _existingSystemplateValues has no TemplateMetaInfoList
            // entry with that ConfigID. Example: with entries for three of the four listed IDs,
            // TrueForAll is false and the method returns true; with all four present it returns
            // false. Each ID scans the whole list, so the cost grows with IDs times entries.
            return !_existingSystemplateValues.TrueForAll(id => TemplateMetaInfoList.Exists(t => t.ConfigID == id));
        }

        public bool SystemTemplateHastoBeImported(string newId, int newVNr)
        {
            // Matches on TemplateObjectRef.ID, not on ConfigID as the method above does. Import is
            // needed when no entry matches or the new version is strictly higher: a stored Version
            // of 2 with newVNr 2 gives false, and newVNr 3 gives true. If several entries share
            // the ID, FirstOrDefault uses the first.
            var oldti = TemplateMetaInfoList.FirstOrDefault(ti => ti.TemplateObjectRef.ID == newId);
            return oldti == null || newVNr > oldti.Version;
        }

        /// <summary>
        /// Public, static and mutable; the IDs SystemTemplatesHaveToBeImported requires, shared by
        /// every instance, so a change here affects all of them.
        /// </summary>
        public static List<string> _existingSystemplateValues = new List<string>()
        {
            "c8064f59-1555-4890-8597-cf5d9453ed4f",
            "eb50eda1-bcde-4511-a857-67cfbceefa49",
            "e97512de-db25-48a4-a131-1add62285915",
            "8cbb723f-9028-489e-ae0c-49d3e53f5a59",
        };

        public bool IsSystemic(GerConfigObject templateObject)
        {
            var templateMetaInfo = GetTemplateMetaInfo(templateObject);
            // GetTemplateMetaInfo never returns null, so the null check always passes. For an
            // object with no entry, the answer comes from the fallback info built there.
            return templateMetaInfo != null && templateMetaInfo.IsSystemTemplate;
        }
        
        public TemplateMetaInfo GetTemplateMetaInfo(GerConfigObject templateObject)
        {
            // Looks the object up by ConfigID; a null templateObject throws NullReferenceException
            // here.
            var templateMetaInfo = TemplateMetaInfoList.GetTemplate(templateObject.ConfigID);
            if (templateMetaInfo == null)
            {
                // The fallback is built from the object's ConfigID and type, with 1 and false as
                // its other arguments. It is not added to TemplateMetaInfoList, so each call for
                // an unlisted object returns a new instance, and changes made to it are not kept.
                templateMetaInfo = new TemplateMetaInfo(templateObject.ConfigID, 1, false, templateObject.GetType());
            }

            return templateMetaInfo;
        }
    }
}

#pragma warning restore 1591
