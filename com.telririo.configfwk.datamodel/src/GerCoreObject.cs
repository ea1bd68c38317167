/*
 * Base class for data-model objects: each instance carries a GUID ConfigID, a pRef to its
 * containing config element, and lazily created CoreData that answers hierarchy questions.
 * Reflection over PropertyInfoCache entries drives the walks over properties, nested objects,
 * lists and hashed lists that collect references, remove or report invalid ones, and copy or merge
 * objects. Deep copy (dc) and in-place merge (ValidatedCopyInto) share an idDict of old-to-new
 * ConfigIDs and a list of copied references. After the recursive walk, the outer call rewrites
 * those references' IDs when cloning or when new IDs are requested. Equality and hashing use
 * runtime type plus ConfigID, and ordering uses InternalId.
 */
namespace com.telririo.configfwk.datamodel {
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using Telririo.Annotations;
    
    
    /// <summary>
    /// XmlInclude registers these subclasses with XmlSerializer, so a member declared as
    /// GerCoreObject can be written and read back as its actual subclass; a subclass used that way
    /// has to be known to the serializer.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RtfKlassenZuordnung))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerTaskOwner))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerBasicObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerConfigObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerHistoryInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Anwenderdaten))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerTaskItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerConfigElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerVersionedElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerElementVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerConfigRootElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerAttachment))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
    public class GerCoreObject : System.MarshalByRefObject , com.telririo.configfwk.datamodel.ICoreData, System.ICloneable, System.IComparable {
        /// <summary>
        /// Backing field of ConfigID. The constructor fills it with a new GUID string, and Equals,
        /// GetHashCode and the idDict of the copy routines all key on it.
        /// </summary>
        private System.String configIDField;

        /// <summary>
        /// Guards every read and write of CLASS_ATTRIBUTE_TYPE_CACHE, which is shared by all
        /// instances and threads; a Dictionary is not safe for concurrent writes.
        /// </summary>
        private static readonly object CLASS_ATTRIBUTE_TYPE_CACHE_LOCK = new object();

        /// <summary>
        /// Holds, per runtime type, the key property names declared through IdentifierAttribute.
        /// ReadKeyPropertyNamesFromClassAttributes fills it on first request, and nothing here
        /// clears it.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<System.Type, System.Collections.Generic.IEnumerable<string>> CLASS_ATTRIBUTE_TYPE_CACHE = new System.Collections.Generic.Dictionary<System.Type, System.Collections.Generic.IEnumerable<string>>();
        
        /// <summary>
        /// Serialized as an unqualified child element. The getter and setter pass through
        /// OnGetConfigID and OnSetConfigID, which hand the value back unchanged, and every set goes
        /// through change(), including the one in the constructor.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConfigID {
            get {
                    return (string)OnGetConfigID(configIDField);
                
            }
            set {
                    // The old value is read before the field is overwritten, so change() can
                    // report both. Example: setting "b" over "a" reports old "a" and new "b".
                    var oldValue = configIDField;
                    configIDField = (string)OnSetConfigID(value);
                    change("ConfigID", oldValue, value);
            }
        }

        /// <summary>
        /// Holds the hierarchy data behind DirectParent, Transition, InternalId and the model-path
        /// members. It is read only through the CoreData property, which creates it on demand.
        /// </summary>
        private com.telririo.configfwk.datamodel.CoreData _coreDataField;

        /// <summary>
        /// Lazily built list behind Identifiers. Because it is NonSerialized, a
        /// formatter-deserialized object rebuilds it from its class attributes on first access.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Collections.Generic.List<string> _identifiers;

        /// <summary>
        /// At this level only ConfigID and pRef are transferred. The pRef argument is only tested
        /// for null: when it and source.pRef are both set, target gets a FastCopy of source.pRef,
        /// not of the argument. Example: FastCopy(a, b, null) gives b the ConfigID of a and leaves
        /// b.pRef as it was. Setting target.ConfigID calls change() on the target.
        /// </summary>
        public static void FastCopy(GerCoreObject source, GerCoreObject target, GerConfigElementReference pRef)
        {
            target.ConfigID = source.ConfigID;
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Passes this object's own pRef as the switch, so the new object receives a copy of pRef
        /// whenever this object has one.
        /// </summary>
        public virtual object FastCopy()
        {
            GerCoreObject toReturn = new GerCoreObject();
            FastCopy(this, toReturn, pRef);
            return toReturn;
        }

        /// <summary>
        /// The argument only decides whether pRef is copied at all. When it is non-null, the result
        /// gets a copy of this object's pRef.
        /// </summary>
        public virtual object FastCopy(GerConfigElementReference pRef)
        {
            GerCoreObject toReturn = new GerCoreObject();
            FastCopy(this, toReturn, pRef);
            return toReturn;
        }
        
        /// <summary>
        /// Created on first read, so the getter never returns null; assigning null only defers
        /// creation to the next read.
        /// </summary>
        private com.telririo.configfwk.datamodel.CoreData CoreData {
            get {
                if ((this._coreDataField == null)) {
                    this._coreDataField = new com.telririo.configfwk.datamodel.CoreData();
                }
                return this._coreDataField;
            }
            set {
                this._coreDataField = value;
            }
        }

        /// <summary>
        /// Switches only the ObjectChangeHandler notification in change(); OnPropertyChanged is
        /// called either way. Because the field is NonSerialized, OnDeserializing sets it again.
        /// </summary>
        [System.NonSerializedAttribute()]
        private bool _changeEventingActive = true;
        
        /// <summary>
        /// Reference to the config element that contains this object. It is XmlIgnored, yet the
        /// reference walk includes it by name when parent references are requested, and the copy
        /// routines set it from the parent reference they carry.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual GerConfigElementReference pRef { get; set; }

        
        /// <summary>
        /// Derived from pRef on every access and null when pRef is unset, so code that calls into
        /// Workspace needs pRef first.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual IWorkspaceReader Workspace {
            get {
                if (this.pRef != null) {
                    return this.pRef.Workspace;
                }
                else {
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Built once per instance from the IdentifierAttribute names of the runtime type. The
        /// getter returns the cached list itself, so adding or removing names changes
        /// HasIdentifiersDefined and GetGuiIdentifier for this object only.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.Generic.List<string> Identifiers {
            get {
                if (_identifiers == null) {
                    _identifiers = new System.Collections.Generic.List<string>();
                    var identifiers = ReadKeyPropertyNamesFromClassAttributes(this.GetType());
                    _identifiers.AddRange(identifiers);
                }
                return _identifiers;
            }
        }
        

        /// <summary>
        /// Type name that ToString shows as "base". The property is virtual, so a subclass can
        /// report another type.
        /// </summary>
        protected virtual System.Type BaseType
        {
            get { return typeof(GerCoreObject); }
        }
        

        /// <summary>
        /// CoreData is assigned first. ConfigID then gets a fresh GUID through its setter, so
        /// construction already calls change() with an old value of null. Copies made by dc start
        /// from this constructor and keep that GUID only where no ConfigID is copied over.
        /// </summary>
        public GerCoreObject() {
            this.CoreData = new CoreData();
            ConfigID = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// After formatter-based deserialization has filled the object graph, CoreData is asked to
        /// update its hierarchy data for this instance.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializedAttribute]
        void CorrectDirectParent(System.Runtime.Serialization.StreamingContext context)
        {
            this.CoreData.UpdateHierarchyMetaData(this);
        }

        [System.Runtime.Serialization.OnDeserializingAttribute] 
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
            // this is necessary since explicit initialization is not supported in constructors
            _changeEventingActive = true;
        }
        
        /// <summary>
        /// Empty hook called by initialize(). InitializeCoreObject calls initialize() only after
        /// the new object's pRef has been set.
        /// </summary>
        public virtual void setDefaultAttributeValues() { }

        /// <summary>
        /// Entry point that InitializeCoreObject calls on each new object before handing it to its
        /// setter.
        /// </summary>
        public virtual void initialize()
        {
            setDefaultAttributeValues();
        }
        
        /// <summary>
        /// Does nothing when obj already exists; otherwise it builds a new T through
        /// InitializeCoreObject and hands it to setter. Example: InitializeIfNull(x, v =&gt; x = v)
        /// fills x only while it is null.
        /// </summary>
        protected void InitializeIfNull<T>(T obj, Action<T> setter) where T : com.telririo.configfwk.datamodel.GerCoreObject, new()
        {
            if (obj == null)
            {
                InitializeCoreObject(setter);
            }
        }

        /// <summary>
        /// Order matters here. The new T gets a copy of this object's pRef in its initializer, then
        /// initialize() runs, then objSetter receives the finished object. Defaults set in
        /// setDefaultAttributeValues can therefore already use the parent reference. This object's
        /// pRef has to be set, because it is copied.
        /// </summary>
        protected void InitializeCoreObject<T>(Action<T> objSetter, GerConfigElementReference parentReference = null)
            where T : com.telririo.configfwk.datamodel.GerCoreObject, new()
        {
            if (parentReference == null)
            {
                parentReference = pRef.Copy();
            }
            T obj = new T()
            {
                pRef = pRef.Copy()
            };
            obj.initialize();
            objSetter(obj);
        }

        /**
         * This object is owned by another object which is for example the ParentGerCoreObject.
         * */
        [System.Xml.Serialization.XmlIgnore]
        public virtual com.telririo.configfwk.datamodel.ICoreData DirectParent {
            // Read from CoreData; ResolveParentObject follows this chain upward.
            get
            {
                return CoreData.DirectParent;
            }
            // An assignment takes effect only if this object has no ParentGerCoreObject yet, or if
            // the new value is non-null and has a ParentGerCoreObject of its own; a
            // GerConfigElement never stores it. Example: once a parent is known, setting null is
            // ignored.
            set
            {
                if (ParentGerCoreObject == null || (value != null && value.ParentGerCoreObject != null)) {
                    if (!(this is com.telririo.configfwk.datamodel.GerConfigElement)) {this.CoreData.DirectParent = value;}
                }
            }
        }

        /// <summary>
        /// Transition and the model-path members that follow are plain pass-throughs to CoreData.
        /// They are XmlIgnored, so they are not part of the XML form.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ModelTransition Transition {
            get {
                return this.CoreData.Transition;
            }
            set {
                this.CoreData.Transition = value;
            }
        }
        
        /// <summary>
        /// Read-only id held by CoreData; CompareTo orders objects by it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long InternalId {
          get
          {
            return this.CoreData.InternalId;
          }
        }

        /// <summary>
        /// Flag kept in CoreData and XmlIgnored, so it is not written to XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsCachedInWorkspace {
            get {
                return this.CoreData.IsCachedInWorkspace;
            }
            set {
                this.CoreData.IsCachedInWorkspace = value;
            }
        }

        /// <summary>
        /// Returns the list held by CoreData itself, not a copy made here.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.Generic.List<ModelTransition> ModelPath {
            get {
                return this.CoreData.ModelPath;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public String ModelPathInstanceString {
            get {
                return this.CoreData.ModelPathInstanceString;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public String ModelPathString {
            get {
                return this.CoreData.ModelPathString;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public String ModelPathIndexedInstanceString {
            get {
                return this.CoreData.ModelPathIndexedInstanceString;
            }
        }

        /// <summary>
        /// A GerConfigElement is its own containing element; any other object asks CoreData.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public com.telririo.configfwk.datamodel.GerConfigElement ContainingElement {
            get {
                if (this is GerConfigElement)
                {
                    return this as GerConfigElement;
                }
                return this.CoreData.ContainingElement;
            }
        }
        
        /// <summary>
        /// Computed through CoreData on every access rather than stored; the DirectParent setter
        /// relies on it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public com.telririo.configfwk.datamodel.GerCoreObject ParentGerCoreObject {
            get {
                return this.CoreData.FindParentGerCoreObject(this);
            }
        }

        /// <summary>
        /// Delegates to the shared TranslationService instance; the enum overload passes type and
        /// value through.
        /// </summary>
        public static string NlsTranslate(string text)
        {
            return Telririo.Translation.TranslationService.Instance.Translate(text);
        }

        public static string NlsTranslate(Type enumType, Enum enumValue)
        {
            return Telririo.Translation.TranslationService.Instance.Translate(enumType, enumValue);
        }
        
        /// <summary>
        /// Walks all reference properties recursively through nested objects and lists, parent
        /// references included. A reference property that holds null still yields a ReferenceByRef,
        /// so the OriginalValue test drops it; the list gets the ActualValue of the rest.
        /// </summary>
        public System.Collections.Generic.List<GerBasicReference> getReferences() {
            System.Collections.Generic.List<GerBasicReference> refs = new System.Collections.Generic.List<GerBasicReference>();
            foreach (ReferenceByRef rbr in GetReferencesByRefCore(this, true, true)){
                if (rbr.OriginalValue != null) {
                    refs.Add(rbr.ActualValue);
                }
            }
            return refs;
        }

        /// <summary>
        /// searches all references to GerConfigElements
        /// </summary>        
        public System.Collections.Generic.List<GerConfigElementReference> getElementReferences(bool includeParentRefs, bool recursive) {
            // Testing the type of OriginalValue also filters out nulls, because "is" fails for
            // null, and it skips other reference kinds. With includeParentRefs false, pRef is left
            // out at every nesting level.
            System.Collections.Generic.List<GerConfigElementReference> refs = new System.Collections.Generic.List<GerConfigElementReference>();
            foreach (ReferenceByRef rbr in GetReferencesByRefCore(this, includeParentRefs, recursive)) {
                if (rbr.OriginalValue is GerConfigElementReference) {
                    refs.Add((GerConfigElementReference)rbr.ActualValue);
                }
            }
            return refs;
        }

        /// <summary>
        /// Child elements are all GerConfigElement that point to the element and their pRef references point
        /// to the same element too.
        /// </summary>
        public virtual System.Collections.Generic.List<GerConfigElementReference> getChildElementReferences(bool recursive)
        {
            // Starts from the element references below this object, without pRef, and keeps only
            // those whose workspace index entry has a pRef equal to this object's pRef. Needs
            // Workspace, and therefore pRef, whenever any reference is found.
            System.Collections.Generic.List<GerConfigElementReference> refs = getElementReferences(false, recursive);
            for (int i = 0; i < refs.Count; i++)
            {
                GerIndexEntry indexEntry = Workspace.getIndexEntry(refs[i].ID, refs[i].Type);
                if (indexEntry == null || pRef == null || !indexEntry.pRef.Equals(pRef))
                {
                    // Decrementing i after RemoveAt makes the loop revisit the index that now
                    // holds the next item. Example: [A, B, C] with B removed at i = 1: i drops to
                    // 0, the loop raises it to 1, and C is checked.
                    refs.RemoveAt(i--);
                }
            }
            return refs;
        }

        /// <summary>
        /// Same walk as getReferences, but it returns the ReferenceByRef wrappers themselves,
        /// including those for null references.
        /// </summary>
        public System.Collections.Generic.List<com.telririo.configfwk.datamodel.ReferenceByRef> getReferencesByRef() {
            return GetReferencesByRefCore(this, true, true);
        }

        public System.Collections.Generic.List<com.telririo.configfwk.datamodel.ReferenceByRef> getReferencesByRef(bool ignoreParentReferences) {
            // The flag is inverted: passing true means includeParent is false for the walk.
            return GetReferencesByRefCore(this, !ignoreParentReferences, true);
        }

        public System.Collections.Generic.List<com.telririo.configfwk.datamodel.BidirectionalReference> getBidirectionalReferences() {
            // For a GerConfigElement, this reference to itself lets GetBidirectionalReferences
            // describe references held by nested non-element objects; for any other object it
            // stays null.
            GerBasicReference containingElementRef = null;
            
            GerConfigElement ger = this as GerConfigElement;
            if (ger != null) {
                containingElementRef = ger.CreateGerBasicReference();
            }
            
            return GetBidirectionalReferences(this, containingElementRef);
        }
        
        /// <summary>
        /// Pairs every non-null reference below gco, pRef excluded, with a reference to the object
        /// that holds it. The holder reference is chosen in this order: an element reference if the
        /// holder is a GerConfigElement; otherwise an object reference into the outer element if
        /// containingElementRef is given; otherwise the holder's own object reference if it is a
        /// GerBasicObject. Any other holder throws.
        /// </summary>
        private System.Collections.Generic.List<com.telririo.configfwk.datamodel.BidirectionalReference> GetBidirectionalReferences(com.telririo.configfwk.datamodel.GerCoreObject gco, com.telririo.configfwk.datamodel.GerBasicReference containingElementRef) {
            System.Collections.Generic.List<com.telririo.configfwk.datamodel.BidirectionalReference> brs = new System.Collections.Generic.List<com.telririo.configfwk.datamodel.BidirectionalReference>();
            if (gco != null) {
                System.Collections.Generic.List<com.telririo.configfwk.datamodel.ReferenceByRef> rbrs = GetReferencesByRefCore(gco, false, true);
                foreach (ReferenceByRef rbr in rbrs) {
                    if (rbr.OriginalValue != null) {
                        com.telririo.configfwk.datamodel.GerCoreObject containingElement = rbr.ContainingObj;
                        com.telririo.configfwk.datamodel.GerBasicReference containingRef = null;

                        if (containingElement is GerConfigElement) {
                            containingRef = ((com.telririo.configfwk.datamodel.GerConfigElement)(containingElement)).CreateGerConfigElementReference();
                        }
                        else if (containingElementRef != null) {
                            // Example: element E holds nested object O, and O holds reference R.
                            // The holder of R is O, so the result carries E's ID, Type and
                            // Workspace, with objID set to O's ConfigID and ConfigObjectType to
                            // O's runtime type.
                            containingRef = new GerConfigObjectReference();
                            containingRef.ID = containingElementRef.ID;
                            containingRef.Type = containingElementRef.Type;
                            containingRef.Workspace = containingElementRef.Workspace;
                            ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(containingRef)).objID = containingElement.ConfigID;
                            ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(containingRef)).ConfigObjectType = containingElement.GetType();
                        }
                        else if (containingElement is GerBasicObject) {
                            containingRef = ((com.telririo.configfwk.datamodel.GerBasicObject)(containingElement)).CreateGerConfigObjectReference();
                        }
                        else {
                            throw new Exception();
                        }

                        bool isParentRef = rbr.PropertyName == "pRef";

                        com.telririo.configfwk.datamodel.BidirectionalReference br = new BidirectionalReference(containingRef, rbr, isParentRef);
                        brs.Add(br);
                    }
                }
            }
            return brs;
        }

        /// <summary>
        /// A property passes the filter if it is serializable, writable, not an array of primitives
        /// or strings, and XmlIgnored only when named pRef. It must also be typed as a nested
        /// object, hashed list, list or reference, and pRef passes only with includeParent. A
        /// reference-typed property always yields a ReferenceByRef, even when its value is null.
        /// With recursive false only these direct references come back.
        /// </summary>
        private static System.Collections.Generic.List<com.telririo.configfwk.datamodel.ReferenceByRef> GetReferencesByRefCore(com.telririo.configfwk.datamodel.GerCoreObject gco, bool includeParent, bool recursive) {
            System.Collections.Generic.List<com.telririo.configfwk.datamodel.ReferenceByRef> rbrs = new System.Collections.Generic.List<com.telririo.configfwk.datamodel.ReferenceByRef>();
            if (gco != null) {
                System.Collections.Generic.List<PropertyInfoCacheEntry> es = PropertyInfoCache.GetProperties(gco.GetType());
                foreach (PropertyInfoCacheEntry entry in es) {
                    System.Reflection.PropertyInfo pi = entry.PropertyInfo;
                    if (!entry.IsNonSerializable && !entry.IsReadOnly && !entry.IsArrayOfPrimitiveType && !entry.IsArrayOfString) {
                        if (!entry.IsXmlIgnored || pi.Name.Equals("pRef")) {
                            if (entry.IsGerCoreObject || entry.IsGerHashedList || entry.IsListType || entry.IsReference) {
                                if (includeParent || !pi.Name.Equals("pRef")) {
                                    string name = pi.Name;
                                    System.Type type = pi.PropertyType;
                                    object value = pi.GetValue(gco, null);
                                    
                                    if (type == typeof(GerBasicReference) || type.IsSubclassOf(typeof(GerBasicReference))) {
                                        com.telririo.configfwk.datamodel.ReferenceByRef rbr = new ReferenceByRef(gco, entry.PropertyInfo, (com.telririo.configfwk.datamodel.GerBasicReference)(value));
                                        rbr.PropertyName = name;
                                        rbrs.Add(rbr);
                                    }
                                    else if (recursive && value != null) {
                                        // Recursion goes by the declared property type. A property
                                        // declared as a GerConfigElement subclass throws instead
                                        // of being descended into.
                                        if (type.IsSubclassOf(typeof(GerCoreObject))) {
                                            if (type.IsSubclassOf(typeof(GerConfigElement))) {
                                                throw new Exception("GerConfigElements are not allowed here");
                                            }
                                            else {
                                                rbrs.AddRange(GetReferencesByRefCore((GerCoreObject)(value), includeParent, recursive));
                                            }
                                        }
                                        else if (type == typeof(IGerHashedList)) {
                                            // Only properties declared exactly as IGerHashedList
                                            // take this branch, and it is tested before the IList
                                            // branch. Keys and values are treated alike: nested
                                            // objects are descended into, references are recorded
                                            // under the hashed list's property name with gco as
                                            // holder, and anything else is ignored.
                                            foreach (GerHashedListEntry entry1 in ((System.Collections.IList)value)) {
                                                object key = entry1.getKey();
                                                object val = entry1.getValue();
                                                if (key is GerCoreObject) {
                                                    rbrs.AddRange(GetReferencesByRefCore((com.telririo.configfwk.datamodel.GerCoreObject)(key), includeParent, recursive));
                                                }
                                                else if (key is GerBasicReference) {
                                                    com.telririo.configfwk.datamodel.ReferenceByRef rbr = new ReferenceByRef(gco, entry.PropertyInfo, (com.telririo.configfwk.datamodel.GerBasicReference)(key));
                                                    rbr.PropertyName = name;
                                                    rbrs.Add(rbr);
                                                }

                                                if (val is GerCoreObject) {
                                                    rbrs.AddRange(GetReferencesByRefCore((com.telririo.configfwk.datamodel.GerCoreObject)(val), includeParent, recursive));
                                                }
                                                else if (val is GerBasicReference) {
                                                    com.telririo.configfwk.datamodel.ReferenceByRef rbr = new ReferenceByRef(gco, entry.PropertyInfo, (com.telririo.configfwk.datamodel.GerBasicReference)(val));
                                                    rbr.PropertyName = name;
                                                    rbrs.Add(rbr);
                                                }
                                            }
                                        }
                                        else if (type.GetInterface("IList") != null) {
                                            // References inside a list are recorded against the
                                            // list's owner and property name, so
                                            // ReferenceByRef.ContainingObj is gco, not the list.
                                            // References found inside nested list items report
                                            // that item as holder.
                                            System.Collections.IList list = (System.Collections.IList)value;
                                            for (int i = 0; i < list.Count; i++) {
                                                object val = list[i];
                                                if (val is GerCoreObject) {
                                                    rbrs.AddRange(GetReferencesByRefCore((com.telririo.configfwk.datamodel.GerCoreObject)(val), includeParent, recursive));
                                                }
                                                else if (val is GerBasicReference) {
                                                    com.telririo.configfwk.datamodel.ReferenceByRef rbr = new ReferenceByRef(gco, entry.PropertyInfo, (com.telririo.configfwk.datamodel.GerBasicReference)(val));
                                                    rbr.PropertyName = name;
                                                    rbrs.Add(rbr);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return rbrs;
        }

        /// <summary>
        /// Cleans this object and everything reachable below it, in place.
        /// </summary>
        public void resetInvalidReferences() {
            resetInvalidReferences(this);
        }

        /// <summary>
        /// Clears invalid direct references through their setter and drops invalid references from
        /// lists. In hashed lists, every entry with an invalid reference key or value is removed.
        /// </summary>
        protected void resetInvalidReferences(com.telririo.configfwk.datamodel.GerCoreObject gco) {
            // Uses the same property filter as the reference walk, except that XmlIgnored
            // properties are always skipped, so pRef is never reset here. Nested objects,
            // including object items in lists and hashed lists, are cleaned recursively but never
            // removed themselves.
            if (gco != null) {
                System.Collections.Generic.List<PropertyInfoCacheEntry> es = PropertyInfoCache.GetProperties(gco.GetType());
                foreach (PropertyInfoCacheEntry entry in es) {
                    System.Reflection.PropertyInfo pi = entry.PropertyInfo;
                    if (!entry.IsNonSerializable && !entry.IsReadOnly && !entry.IsArrayOfPrimitiveType && !entry.IsArrayOfString) {
                        if (!entry.IsXmlIgnored) {
                            if (entry.IsGerCoreObject || entry.IsGerHashedList || entry.IsListType || entry.IsReference) {
                                System.Type type = pi.PropertyType;
                                object value = pi.GetValue(gco, null);
                                String invalidReason = "";

                                // GerConfigElement-typed properties are tested before the general
                                // GerCoreObject branch, which would otherwise accept them.
                                if (type.IsSubclassOf(typeof(GerConfigElement))) {
                                    throw new Exception("GerConfigElements are not allowed here");
                                }
                                else if (type.IsSubclassOf(typeof(GerCoreObject))) {
                                    if (value != null) {
                                        resetInvalidReferences((GerCoreObject)(value));
                                    }
                                }
                                else if (type.Equals(typeof(IGerHashedList))) {
                                    if (value != null) {
                                        System.Collections.IList list = (System.Collections.IList)value;
                                        // Entries are gathered first and removed after the loop,
                                        // so the list is not changed while it is being enumerated.
                                        // An entry is dropped when its key or its value is an
                                        // invalid reference.
                                        System.Collections.Generic.List<object> itemsToBeRemoved = new System.Collections.Generic.List<object>();

                                        foreach (GerHashedListEntry entry1 in list) {
                                            object key = entry1.getKey();
                                            object val = entry1.getValue();
                                            if (key is GerCoreObject) {
                                                resetInvalidReferences((com.telririo.configfwk.datamodel.GerCoreObject)(key));
                                            }
                                            else if (key is GerBasicReference && !((GerBasicReference)(key)).IsValid(out invalidReason)) {
                                                itemsToBeRemoved.Add(entry1);
                                            }

                                            if (val is GerCoreObject) {
                                                resetInvalidReferences((com.telririo.configfwk.datamodel.GerCoreObject)(val));
                                            }
                                            else if (val is GerBasicReference && !((GerBasicReference)(val)).IsValid(out invalidReason)) {
                                                itemsToBeRemoved.Add(entry1);
                                            }
                                        }

                                        foreach (GerHashedListEntry item in itemsToBeRemoved) {
                                            list.Remove(item);
                                        }
                                    }
                                }
                                else if (type.GetInterface("IList") != null) {
                                    if (value != null) {
                                        System.Collections.IList list = (System.Collections.IList)value;
                                        System.Collections.Generic.List<object> itemsToBeRemoved = new System.Collections.Generic.List<object>();

                                        foreach (object val in list) {
                                            if (val is GerCoreObject) {
                                                resetInvalidReferences((com.telririo.configfwk.datamodel.GerCoreObject)(val));
                                            }
                                            // Only invalid references are queued; null items and
                                            // plain values stay in the list.
                                            if (val != null && val is GerBasicReference && !((GerBasicReference)(val)).IsValid(out invalidReason)) {
                                                itemsToBeRemoved.Add(val);
                                            }
                                        }

                                        foreach (object item in itemsToBeRemoved) {
                                            list.Remove(item);
                                        }
                                    }
                                }
                                else if (type.Equals(typeof(GerBasicReference)) || type.IsSubclassOf(typeof(GerBasicReference))) {
                                    // A direct invalid reference is cleared by calling the
                                    // property setter with null. Any exception from the setter is
                                    // swallowed, and the property then keeps its old value.
                                    if (value != null && !((GerBasicReference)(value)).IsValid(out invalidReason)) {
                                        System.Reflection.MethodInfo setter = pi.GetSetMethod();
                                        object[] parameters1 = { null };
                                        try {
                                            setter.Invoke(gco, parameters1);
                                        }
                                        catch (Exception) {
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Each read walks the whole tree again and returns a new dictionary.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.Generic.Dictionary<string, string> InvalidReferences {
            get {
                return ValidateContainedReferences(this);
            }
        }

        /// <summary>
        /// Maps a property path to the reason it is invalid. For two invalid references in one
        /// list or hashed list property, the first reason is kept.
        /// MergeResults keeps the first message found for a path.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> ValidateContainedReferences(com.telririo.configfwk.datamodel.GerCoreObject gco) {
            // Returns an empty dictionary for null. Keys are property paths and values are the
            // reasons reported by IsValid.
            System.Collections.Generic.Dictionary<string, string> result = new System.Collections.Generic.Dictionary<string, string>();

            if (gco == null) {
                return result;
            }

            System.Collections.Generic.List<PropertyInfoCacheEntry> es = PropertyInfoCache.GetProperties(gco.GetType());
            foreach (PropertyInfoCacheEntry entry in es) {
                System.Reflection.PropertyInfo pi = entry.PropertyInfo;
                if (!entry.IsNonSerializable && !entry.IsReadOnly && !entry.IsArrayOfPrimitiveType && !entry.IsArrayOfString) {
                    if (!entry.IsXmlIgnored) {
                        if (entry.IsGerCoreObject || entry.IsGerHashedList || entry.IsListType || entry.IsReference) {
                            System.Type type = pi.PropertyType;
                            String name = pi.Name;
                            String info = null;

                            // The path prefix is the object's indexed model path when CoreData has
                            // one, and just its type name otherwise; the property name is
                            // appended. Example: an object of type Port with no model path and an
                            // invalid reference in property Peer yields the key "Port.Peer".
                            if (gco.ModelPathIndexedInstanceString == null) info = gco.GetType().Name;
                            else info = gco.ModelPathIndexedInstanceString;
                            info += "." + name;

                            object value = pi.GetValue(gco, null);
                            if (value == null) {
                                if (type == typeof(GerConfigElementReference) && name.Equals("pRef")) {
                                    String containerInfo = "";
                                    if (!(gco is GerConfigElement)) containerInfo = String.Format(" in GerConfigElement: {0}[{1}]", gco.pRef.Type.Name, gco.pRef.ID);
                                    result.Add(info, String.Format("ParentElementReference is null in {0}[{1}]{2}", gco.GetType().Name, gco.ConfigID, containerInfo));
                                }
                            }
                            else {
                                if (type == typeof(GerConfigElement)) {
                                    throw new Exception("GerConfigElements are not allowed here");
                                }
                                else if (type == typeof(GerCoreObject) || (type.IsSubclassOf(typeof(GerCoreObject)) && !type.IsSubclassOf(typeof(GerConfigElement)))) {
                                    MergeResults(result, ValidateContainedReferences((GerCoreObject)value));
                                }
                                else if (type == typeof(IGerHashedList)) {
                                    IGerHashedList hl = (IGerHashedList)value;

                                    if (hl.Count > 0) {
                                        foreach (object key in hl.Keys) {
                                            object val = hl.GetValue(key);
                                            com.telririo.configfwk.datamodel.GerCoreObject coKey = key as GerCoreObject;
                                            if (coKey != null) {
                                                MergeResults(result, ValidateContainedReferences(coKey));
                                            }
                                            GerBasicReference brKey = key as GerBasicReference;
                                            if (brKey!=null) {
                                                String invalidReason = null;
                                                // The ContainsKey guard keeps the first reason per
                                                // path. Without it, Dictionary.Add would throw
                                                // ArgumentException for a second invalid reference
                                                // in the same list.
                                                if (!brKey.IsValid(out invalidReason) && !result.ContainsKey(info)) {
                                                    result.Add(info, invalidReason);
                                                }
                                            }
                                            com.telririo.configfwk.datamodel.GerCoreObject coVal = val as GerCoreObject;
                                            if (coVal != null) {
                                                MergeResults(result, ValidateContainedReferences(coVal));
                                            }
                                            GerBasicReference brVal = val as GerBasicReference;
                                            if (brVal!=null) {
                                                String invalidReason = null;
                                                if (!brVal.IsValid(out invalidReason) && !result.ContainsKey(info)) {
                                                    result.Add(info, invalidReason);
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (type.GetInterface("IList") != null) {
                                    foreach (object val in (System.Collections.IList)value) {
                                        com.telririo.configfwk.datamodel.GerCoreObject reference = val as GerCoreObject;
                                        if (reference != null) {
                                            MergeResults(result, ValidateContainedReferences(reference));
                                        }
                                        GerBasicReference br = val as GerBasicReference;
                                        if (br!=null) {
                                            String invalidReason = null;
                                            if (!br.IsValid(out invalidReason) && !result.ContainsKey(info)) {
                                                result.Add(info, invalidReason);
                                            }
                                        }
                                    }
                                }
                                else if (value is GerBasicReference) {
                                    String invalidReason = null;
                                    if (!((GerBasicReference)(value)).IsValid(out invalidReason)) {
                                        result.Add(info, invalidReason);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The first value wins: keys already in result are kept, and only new keys are added.
        /// </summary>
        private static void MergeResults(System.Collections.Generic.Dictionary<string, string> result, System.Collections.Generic.Dictionary<string, string> toBeMerged) {
            foreach (string key in toBeMerged.Keys) {
                if (!result.ContainsKey(key)) {
                    result.Add(key, toBeMerged[key]);
                }
            }
        }

        /**
         * Attention! Updating one of the Reference fields is necessary.
         * */
        public virtual com.telririo.configfwk.datamodel.GerCoreObject deepCopy() {
            // Goes through FastCopy, so at this level only ConfigID and a copy of pRef reach the
            // copy. The reflective deep copy is the three-argument overload.
            return (com.telririo.configfwk.datamodel.GerCoreObject)(FastCopy());
        }

        public virtual com.telririo.configfwk.datamodel.GerCoreObject deepCopy(com.telririo.configfwk.datamodel.GerConfigElementReference newParentRef) {
            // The argument only decides whether pRef is copied (see FastCopy); it is not installed
            // as the copy's parent.
            return (com.telririo.configfwk.datamodel.GerCoreObject)(FastCopy(newParentRef));
        }

        public virtual com.telririo.configfwk.datamodel.GerCoreObject deepCopy(com.telririo.configfwk.datamodel.GerConfigElementReference newParentRef, bool substObjIDs, string user) {
            // Runs the reflective copy with isClone false. No creation or change dates are
            // stamped, and copied references keep their IDs even when substObjIDs gives objects
            // new ConfigIDs.
            return dc(this, newParentRef, substObjIDs, false, user);
        }

        protected virtual com.telririo.configfwk.datamodel.GerCoreObject dc(com.telririo.configfwk.datamodel.GerCoreObject from, com.telririo.configfwk.datamodel.GerConfigElementReference parentElemRef, bool substObjIDs, bool isClone, string user) {
            // idDict maps each source ConfigID to the copy's ConfigID whenever they differ, and
            // refsOfTargetObj collects every reference instance created in the copy; references
            // are rewritten afterwards only for clones. Example: cloning element E with ConfigID
            // "e1" gives the copy a fresh GUID "e2", and a copied reference with ID "e1" is
            // changed to "e2", so it points at the copy.
            System.Collections.Generic.Dictionary<String, String> idDict = new System.Collections.Generic.Dictionary<string, string>();
            System.Collections.Generic.List<com.telririo.configfwk.datamodel.ReferenceByRef> refsOfTargetObj = new System.Collections.Generic.List<com.telririo.configfwk.datamodel.ReferenceByRef>();
            com.telririo.configfwk.datamodel.GerCoreObject to = dc(from, parentElemRef, substObjIDs, isClone, idDict, refsOfTargetObj, user);

            if (isClone) {
                foreach (ReferenceByRef rbr in refsOfTargetObj) {
                    String oldRefId = rbr.OriginalValue.ID;

                    if (idDict.ContainsKey(oldRefId)) {
                        String newRefId = idDict[oldRefId];
                        rbr.ActualValue.ID = newRefId;
                    }
                }
            }
            return to;
        }

        /// <summary>
        /// Builds the copy through the runtime type's public parameterless constructor, which that
        /// type must have, then copies each serializable, writable, non-XmlIgnored property.
        /// Returns null for a null source. Copying a GerConfigElement needs a parent reference,
        /// which supplies its workspace and, for a non-clone, its ConfigID.
        /// </summary>
        protected virtual com.telririo.configfwk.datamodel.GerCoreObject dc(com.telririo.configfwk.datamodel.GerCoreObject from, com.telririo.configfwk.datamodel.GerConfigElementReference parentElemRef, bool substObjIDs, bool isClone, System.Collections.Generic.Dictionary<string, string> idDict, System.Collections.Generic.List<com.telririo.configfwk.datamodel.ReferenceByRef> refsOfTargetObj, string user) {
            if (from == null) {
                return null;
            }
            if (parentElemRef == null && from is GerConfigElement) {
                throw new Exception("ParentElementReference null");
            }

            com.telririo.configfwk.datamodel.GerCoreObject to = (com.telririo.configfwk.datamodel.GerCoreObject)(from.GetType().GetConstructor(System.Type.EmptyTypes).Invoke(null));

            // For an element copy, parentElemRef is replaced by a reference to the new element, so
            // every nested object copied below gets a pRef that points at the copy rather than the
            // source element. A non-element copy just takes a copy of the incoming parent
            // reference.
            if (to is GerConfigElement) {
                if (!isClone) to.ConfigID = parentElemRef.ID;
                ((IWorkspaceElement)(to)).SetWorkspace(parentElemRef.Workspace);
                parentElemRef = ((GerConfigElement)(to)).CreateGerConfigElementReference();

            }
            else if (parentElemRef != null) {
                to.pRef = parentElemRef.Copy();
            }

            System.Collections.Generic.List<PropertyInfoCacheEntry> fromProperties = PropertyInfoCache.GetProperties(from.GetType());
            foreach (PropertyInfoCacheEntry fromEntry in fromProperties) {
                System.Reflection.PropertyInfo fromPropInfo = fromEntry.PropertyInfo;
                if (!fromEntry.IsNonSerializable && !fromEntry.IsReadOnly && !fromEntry.IsXmlIgnored) {
                    object val = fromPropInfo.GetValue(from, null);
                    if (val is GerConfigElement) {
                        throw new Exception("GerConfigElements are not allowed here");
                    }
                    else if (val is GerCoreObject) {
                        // Nested objects are copied recursively with the same shared idDict and
                        // reference list. If the setter throws, the exception is swallowed and the
                        // target keeps what its constructor gave it.
                        com.telririo.configfwk.datamodel.GerCoreObject valCopy = dc((com.telririo.configfwk.datamodel.GerCoreObject)(val), parentElemRef, substObjIDs, isClone, idDict, refsOfTargetObj, user);
                        System.Reflection.MethodInfo setter = fromPropInfo.GetSetMethod();
                        object[] parameters1 = {valCopy};
                        try {
                            setter.Invoke(to, parameters1);
                        }
                        catch (Exception) {
                        }
                     }
                     else if (val is IGerHashedList) {
                         // A new hashed list of the same runtime type is installed on the target
                         // before it is filled. Object keys and values are deep copied, references
                         // are FastCopied and registered for the later ID rewrite, and all other
                         // keys and values are shared with the source.
                         IGerHashedList newHL = (IGerHashedList)(val.GetType().GetConstructor(System.Type.EmptyTypes).Invoke(null));
                         System.Reflection.MethodInfo setter = fromPropInfo.GetSetMethod();
                         object[] parameters1 = {newHL};
                         setter.Invoke(to, parameters1);
                         IGerHashedList list = (IGerHashedList)(val);
                         if (list.Count > 0) {
                             foreach (object oldKey in list.Keys) {
                                 object oldVal = list.GetValue(oldKey);
                                 object newKey;
                                 object newVal;

                                 if (oldKey is GerCoreObject) {
                                     newKey = dc((com.telririo.configfwk.datamodel.GerCoreObject)(oldKey), parentElemRef, substObjIDs, isClone, idDict, refsOfTargetObj, user);
                                 }
                                 else if (oldKey is GerBasicReference) {
                                     com.telririo.configfwk.datamodel.GerBasicReference basicRefCopy = ((GerBasicReference)(oldKey)).FastCopy() as GerBasicReference;
                                     newKey = basicRefCopy;
                                     com.telririo.configfwk.datamodel.ReferenceByRef rbr = new ReferenceByRef(to, fromPropInfo, basicRefCopy);
                                     refsOfTargetObj.Add(rbr);
                                 }
                                 else {
                                     newKey = oldKey;
                                 }

                                 if (oldVal is GerCoreObject) {
                                     newVal = dc((com.telririo.configfwk.datamodel.GerCoreObject)(oldVal), parentElemRef, substObjIDs, isClone, idDict, refsOfTargetObj, user);
                                 }
                                 else if (oldVal is GerBasicReference) {
                                     com.telririo.configfwk.datamodel.GerBasicReference br = ((GerBasicReference)(oldVal)).FastCopy() as GerBasicReference;
                                     newVal = br;
                                     com.telririo.configfwk.datamodel.ReferenceByRef rbr = new ReferenceByRef(to, fromPropInfo, br);
                                     refsOfTargetObj.Add(rbr);
                                 }
                                 else {
                                     newVal = oldVal;
                                 }
                                 newHL.Add(newKey, newVal);
                             }
                         }
                    }
                    else if (val is System.Collections.IList && !fromEntry.IsArrayOfPrimitiveType && !fromEntry.IsArrayOfString) {
                        // Arrays of primitives or strings skip this branch and are assigned as the
                        // same instance in the plain-value branch. Other lists are rebuilt as a
                        // new instance of the same runtime type. If that type has a
                        // ListFilterCriteria property, its value is copied first, and failures
                        // there are ignored.
                        System.Collections.IList newList = (System.Collections.IList)(val.GetType().GetConstructor(System.Type.EmptyTypes).Invoke(null));
                        System.Reflection.PropertyInfo filterInfo = newList.GetType().GetProperty("ListFilterCriteria");
                        if (filterInfo != null) {
                            try {
                                System.Reflection.MethodInfo filterGetter = filterInfo.GetGetMethod();
                                System.Reflection.MethodInfo filterSetter = filterInfo.GetSetMethod();
                                object[] getterParameters = {};
                                object filterVal = filterGetter.Invoke(val, getterParameters);
                                object[] parameters2 = {filterVal};
                                filterSetter.Invoke(newList, parameters2);
                            }
                            catch (Exception) {
                            }
                        }

                        System.Reflection.MethodInfo setter = fromPropInfo.GetSetMethod();
                        object[] parameters1 = {newList};
                        setter.Invoke(to, parameters1);

                        // Items keep their order. Object items are deep copied, references are
                        // FastCopied and registered, and everything else is added as is.
                        foreach (object listElem in (System.Collections.IList)(val)) {
                            if (listElem is GerCoreObject)
                            {
                                com.telririo.configfwk.datamodel.GerCoreObject newGerCoreObject = dc((com.telririo.configfwk.datamodel.GerCoreObject)(listElem), parentElemRef, substObjIDs, isClone, idDict, refsOfTargetObj, user);
                                newList.Add(newGerCoreObject);
                            }
                            else if (listElem is GerBasicReference) {
                                com.telririo.configfwk.datamodel.GerBasicReference br = ((GerBasicReference)(listElem)).FastCopy() as GerBasicReference;
                                newList.Add(br);
                                com.telririo.configfwk.datamodel.ReferenceByRef rbr = new ReferenceByRef(to, fromPropInfo, br);
                                refsOfTargetObj.Add(rbr);
                            }
                            else {
                                newList.Add(listElem);
                            }
                        }
                    }
                    else if (fromPropInfo.Name.Equals("pRef")) {
                        // if we have a pRef we must inherit it from the parent element, except when we clone a GerConfigElement!
                        if (to is GerConfigElement && from.pRef != null) {
                            to.pRef = from.pRef.Copy();
                        }
                        else if (parentElemRef !=null){
                            to.pRef = parentElemRef.Copy();
                        }
                    }
                    else if (val is GerBasicReference) {
                        // Source and copy never share a reference: each copy gets its own
                        // FastCopy, registered so the clone rewrite can adjust its ID.
                        System.Reflection.MethodInfo setter = fromPropInfo.GetSetMethod();
                        com.telririo.configfwk.datamodel.GerBasicReference newRef = ((GerBasicReference)(val)).FastCopy() as GerBasicReference;
                        object[] parameters1 = {newRef};

                        setter.Invoke(to, parameters1);
                        com.telririo.configfwk.datamodel.ReferenceByRef rbr = new ReferenceByRef(to, fromPropInfo, newRef);
                        refsOfTargetObj.Add(rbr);

                    }
                    else {
                        // An element copy keeps the ConfigID it already has: the parent
                        // reference's ID for a plain copy, or the constructor's GUID for a clone.
                        if (fromPropInfo.Name.Equals("ConfigID") && to is GerConfigElement) {
                            // do not set the config ID, as one already exists
                        }
                        else
                        {
                            System.Reflection.MethodInfo setter = fromPropInfo.GetSetMethod();
                            object[] parameters1 = {val};
                            try {
                                setter.Invoke(to, parameters1);
                            }
                            catch (Exception) {
                            }    
                        }
                    }
                }
            }
            // Only clones of GerConfigObject are stamped. Creation date and change date become the
            // same current local time, and the user is recorded when one is given.
            if (isClone && (to is GerConfigObject)) {
                ((GerConfigObject)(to)).CreationDate = DateTime.Now;
                ((GerConfigObject)(to)).ChangeDate = ((GerConfigObject)(to)).CreationDate;
                if (user != null) {
                    ((GerConfigObject)(to)).LastUserWhoChanged = user;
                }
            }
            // Runs after the property loop, so it overrides the ConfigID copied there. Elements
            // are left alone, because their ID was settled at the start.
            if (substObjIDs && !(to is GerConfigElement)) {
                to.ConfigID = Guid.NewGuid().ToString();
            }

            // store old ID and new one in id dictionary, but only if they are different, of course
            if (from.ConfigID != to.ConfigID) {
                idDict.Add(from.ConfigID, to.ConfigID);
            }
            return to;
        }

        /**
         * This function just copies all the value attributes and references of one object into another.
         * No further explicit object can be copied then.
         * */
        public virtual bool copyInto(com.telririo.configfwk.datamodel.GerCoreObject targetObject, string user) {
            // Uses this object's runtime type as the property set, so the target must be that type
            // or a subclass. No new IDs are created, and the parent reference is derived from this
            // object.
            return ValidatedCopyInto(this, targetObject, this.GetType(), false, null, CopyIntoExclusionType.None, user);
        }

        /**
         * This function just copies all the value attributes and references of one object into another.
         * No further explicit object can be copied then.
         * */
        public virtual bool copyInto(com.telririo.configfwk.datamodel.GerCoreObject targetObject, Type baseclassType, string user) {
            // Only properties of baseclassType are copied, and both objects must be that type or
            // derive from it.
            return ValidatedCopyInto(this, targetObject, baseclassType, false, null, CopyIntoExclusionType.None, user);
        }

        /**
         * This function just copies all the value attributes and references of one object into another.
         * No further explicit object can be copied then.
         * */
        public virtual bool copyInto(com.telririo.configfwk.datamodel.GerCoreObject targetObject, Type baseclassType, bool createNewObjectIDs, GerConfigElementReference parentElementRef, string user) {
            // With createNewObjectIDs, copied and merged objects get new ConfigIDs, and references
            // among them are rewritten once the walk ends.
            return ValidatedCopyInto(this, targetObject, baseclassType, createNewObjectIDs, parentElementRef, CopyIntoExclusionType.None, user);
        }

        /**
         * This function just copies all the value attributes and references of one object into another.
         * No further explicit object can be copied then.
         * */
        public virtual bool copyInto(com.telririo.configfwk.datamodel.GerCoreObject targetObject, Type baseclassType, bool createNewObjectIDs, GerConfigElementReference parentElementRef, CopyIntoExclusionType exclusion, string user) {
            // Full form; exclusion is passed down to every nested merge.
            return ValidatedCopyInto(this, targetObject, baseclassType, createNewObjectIDs, parentElementRef, exclusion, user);
        }

        protected static bool ValidatedCopyInto(GerCoreObject src, GerCoreObject dst, Type baseclassType, bool createNewObjectIDs, GerConfigElementReference parentElementRef, CopyIntoExclusionType exclusion, string user) {
            // Follows the same two-phase scheme as dc: the recursive merge fills idDict and the
            // reference list, and references are rewritten only when new IDs were requested.
            // Returns whether anything in dst changed.
            System.Collections.Generic.Dictionary<String, String> idDict = new System.Collections.Generic.Dictionary<string, string>();
            System.Collections.Generic.List<com.telririo.configfwk.datamodel.ReferenceByRef> refsOfTargetObj = new System.Collections.Generic.List<com.telririo.configfwk.datamodel.ReferenceByRef>();
            bool result = ValidatedCopyInto(src, dst, baseclassType, createNewObjectIDs, parentElementRef, exclusion, idDict, refsOfTargetObj, user);

            if (createNewObjectIDs) {
                foreach (ReferenceByRef rbr in refsOfTargetObj) {
                    String oldRefId = rbr.OriginalValue.ID;

                    if (idDict.ContainsKey(oldRefId)) {
                        String newRefId = idDict[oldRefId];
                        rbr.ActualValue.ID = newRefId;
                    }
                }
            }
            return result;
        }

        /**
         * This function just copies all the value attributes and references of one object into another.
         * No further explicit object can be copied then.
         * */
        private static bool ValidatedCopyInto(GerCoreObject src, GerCoreObject dst, Type baseclassType, bool createNewObjectIDs, GerConfigElementReference parentElementRef, CopyIntoExclusionType exclusion, System.Collections.Generic.Dictionary<string, string> idDict, System.Collections.Generic.List<com.telririo.configfwk.datamodel.ReferenceByRef> refsOfTargetObj, string user) {
            // Both objects must be non-null and be baseclassType or a subclass of it; otherwise an
            // Exception is thrown before anything is changed.
            bool changesPerformed = false;

            if (src == null) {
                throw new Exception("source object null");
            }
            if (src.GetType() != baseclassType && !(src.GetType().IsSubclassOf(baseclassType))) {
                throw new Exception(String.Format("source object {0} is no subclass of {1}", src, baseclassType.Name));
            }
                        
            if (dst == null) {
                throw new Exception("destination object null");
            }
            if (dst.GetType() != baseclassType && !(dst.GetType().IsSubclassOf(baseclassType))) {
                throw new Exception(String.Format("destination object {0} is no subclass of {1}", src, baseclassType.Name));
            }
            
            // Attention: PRef must be validated in any way! (Not just when setting new config ids)

            if (parentElementRef == null)
            {
                // Without an explicit parent reference, one is derived from the source: a
                // reference to the source itself if it is an element, else a copy of its pRef,
                // else none.
                GerConfigElement srcConfigElement = src as GerConfigElement;
                if (srcConfigElement != null) {
                    parentElementRef = srcConfigElement.CreateGerConfigElementReference();
                } else if (src.pRef != null) {
                    parentElementRef = src.pRef.Copy();
                }
            }

            // A non-element target receives that parent reference. If its pRef is null it gets a
            // copy; otherwise its existing pRef instance is updated through the field-by-field
            // copy.
            if (!(src is GerConfigElement) && parentElementRef != null) {
                if (dst.pRef==null) dst.pRef = parentElementRef.Copy();
                else {
                    ValidatedCopyInto(parentElementRef, dst.pRef);
                }
            }

            // The property list comes from baseclassType, not from the source's runtime type, so
            // subclass-only properties are skipped unless baseclassType is that subclass.
            System.Collections.Generic.List<PropertyInfoCacheEntry> es = PropertyInfoCache.GetProperties(baseclassType);
            foreach (PropertyInfoCacheEntry entry in es) {
                System.Reflection.PropertyInfo pi = entry.PropertyInfo;
                if (!entry.IsNonSerializable && !entry.IsReadOnly && !entry.IsXmlIgnored)
                {
                    System.Reflection.PropertyInfo dstProp = dst.GetType().GetProperty(pi.Name, entry.Type);
                                        
                    // it's possible that dst object does not implement same properties as src!
                    // those missing properties are not copied then
                    
                    if (dstProp != null) {
                        // do not copy complex types
                        if (exclusion != CopyIntoExclusionType.ExcludeComplexTypes || !entry.IsGerCoreObject && !entry.IsListType && !entry.IsGerHashedList) {
                            // ExcludeComplexTypes skips nested objects, lists and hashed lists.
                            // ExcludeGerCoreObjects skips nested-object properties here, and
                            // further down it skips lists whose item type is a GerCoreObject.
                            if ((exclusion != CopyIntoExclusionType.ExcludeGerCoreObjects || !entry.IsGerCoreObject)) {
                                object srcVal = pi.GetValue(src, null);
                                object dstVal = pi.GetValue(dst, null);

                                if (srcVal is GerConfigElement)
                                {
                                    throw new Exception("GerConfigElements are not allowed here");
                                }
                                else if (srcVal is GerCoreObject)
                                {
                                    GerCoreObject dstCoreObject;
                                    // An empty target slot gets a non-clone deep copy of the
                                    // source object. An existing target object is merged in place,
                                    // so its instance and any references to it survive.
                                    if (dstVal==null) {
                                        System.Reflection.MethodInfo setter = pi.GetSetMethod();
                                        dstCoreObject = ((GerCoreObject)(srcVal)).dc((GerCoreObject)(srcVal), parentElementRef, createNewObjectIDs, false, idDict, refsOfTargetObj, user);
                                        object[] parameters1 = {dstCoreObject};
                                        setter.Invoke(dst, parameters1);
                                        changesPerformed = true;
                                    }
                                    else {
                                        dstCoreObject = (GerCoreObject)(dstVal);
                                        changesPerformed |= ValidatedCopyInto((GerCoreObject)(srcVal), dstCoreObject, ((GerCoreObject)(srcVal)).GetType(), createNewObjectIDs, parentElementRef, exclusion, idDict, refsOfTargetObj, user);
                                    }

                                    // A deep copy already has its new ID; only an in-place merge
                                    // gets one here when createNewObjectIDs is set.
                                    changesPerformed |= AdjustMetaData(dstCoreObject, createNewObjectIDs && dstVal != null, parentElementRef);
                                }
                                else if (srcVal is IGerHashedList)
                                {
                                    // Hashed lists are merged in three steps: keys missing from
                                    // the source are removed, new keys are added as copies, and
                                    // matching keys are merged. Example: dst keys {a, b, c} and
                                    // src keys {a, c, d}: b is removed, d is added, and a and c
                                    // are merged.
                                    IGerHashedList dstList = (IGerHashedList)(dstVal);
                                    System.Collections.ArrayList keysToRemove = new System.Collections.ArrayList();

                                    // remove excessive elements!
                                    foreach (object dstKey in dstList.Keys)
                                    {
                                        if (!((IGerHashedList)srcVal).ContainsKey(dstKey))
                                        {
                                            keysToRemove.Add(dstKey);
                                        }
                                    }
                                    // Removal waits until the scan is done, so dstList is not
                                    // modified while its Keys are being enumerated.
                                    foreach (object keyToRemove in keysToRemove) {
                                        dstList.Remove(keyToRemove);
                                        changesPerformed = true;
                                    }

                                    // copy missing elements and copy all other ones!
                                    foreach (object srcKey in ((IGerHashedList)srcVal).Keys) {
                                        object srcValue = ((IGerHashedList)srcVal).GetValue(srcKey);

                                        if (srcKey is GerCoreObject && exclusion == CopyIntoExclusionType.ExcludeGerCoreObjects) break;
                                        if (srcValue is GerCoreObject && exclusion == CopyIntoExclusionType.ExcludeGerCoreObjects) break;

                                        object dstKey = null;
                                        // The matching target key is found with Equals. For object
                                        // keys, a key of the same type with the same ConfigID
                                        // matches, and the target's own key instance is kept and
                                        // merged.
                                        foreach (object key in dstList.Keys)
                                        {
                                            if (key.Equals(srcKey)) {
                                                dstKey = key;
                                                break;
                                            }
                                        }

                                        if (dstKey == null) {
                                            // A missing key gets copies of both key and value.
                                            // Object copies are recorded in idDict when their
                                            // ConfigID changed, and reference copies are
                                            // registered so their IDs can be rewritten.
                                            object newVal = GetValidatedCopy(srcValue, createNewObjectIDs, parentElementRef, user);
                                            object newKey = GetValidatedCopy(srcKey, createNewObjectIDs, parentElementRef, user);
                                            dstList.Add(newKey, newVal);

                                            // update ref!
                                            if (newKey is GerCoreObject)
                                            {
                                                GerCoreObject srcCoreObject = srcKey as GerCoreObject;
                                                GerCoreObject newCoreObject = newKey as GerCoreObject;
                                                if (srcCoreObject != null && newCoreObject != null && !srcCoreObject.ConfigID.Equals(newCoreObject.ConfigID))
                                                {
                                                    idDict.Add(srcCoreObject.ConfigID, newCoreObject.ConfigID);
                                                }
                                            }
                                            else if (newKey is GerBasicReference) {
                                                ReferenceByRef rbr = new ReferenceByRef(dst, pi, (GerBasicReference)(newKey));
                                                refsOfTargetObj.Add(rbr);
                                            }

                                            // update ref!
                                            if (newVal is GerCoreObject)
                                            {
                                                GerCoreObject srcCoreObject = srcValue as GerCoreObject;
                                                GerCoreObject newCoreObject = newVal as GerCoreObject;
                                                if (srcCoreObject != null && newCoreObject != null && !srcCoreObject.ConfigID.Equals(newCoreObject.ConfigID))
                                                {
                                                    idDict.Add(srcCoreObject.ConfigID, newCoreObject.ConfigID);
                                                }
                                            }
                                            else if (newVal is GerBasicReference) {
                                                ReferenceByRef rbr = new ReferenceByRef(dst, pi, (GerBasicReference)(newVal));
                                                refsOfTargetObj.Add(rbr);
                                            }
                                            changesPerformed = true;
                                        }
                                        else {
                                            object dstValue = dstList.GetValue(dstKey);

                                            // An existing object key is merged in place and its
                                            // metadata adjusted. When that gives it a new
                                            // ConfigID, the old-to-new pair is recorded.
                                            if (srcKey is GerCoreObject)
                                            {
                                                GerCoreObject srcCo = srcKey as GerCoreObject;
                                                GerCoreObject dstCo = (GerCoreObject)(dstKey);
                                                changesPerformed |= ValidatedCopyInto(srcCo, dstCo, srcKey.GetType(),
                                                        createNewObjectIDs, parentElementRef, exclusion, idDict,
                                                        refsOfTargetObj, user);
                                                changesPerformed |= AdjustMetaData((GerCoreObject)(dstKey),
                                                        createNewObjectIDs, parentElementRef);

                                                if (srcCo != null && dstCo != null && !srcCo.ConfigID.Equals(dstCo.ConfigID)) {
                                                    idDict.Add(srcCo.ConfigID, dstCo.ConfigID);
                                                }
                                            }

                                            // Values are reconciled next: a null source value
                                            // clears the target value, a source value missing from
                                            // the target is copied in, and two present values are
                                            // merged by kind.
                                            if (srcValue == null && dstValue != null)
                                            {
                                                dstList.SetValue(dstKey, null);
                                                changesPerformed = true;
                                            }
                                            else if (srcValue != null && dstValue == null)
                                            {
                                                object newVal = GetValidatedCopy(srcValue, createNewObjectIDs, parentElementRef, user);
                                                dstList.Add(dstKey, newVal);

                                                // update ref!
                                                if (newVal is GerCoreObject)
                                                {
                                                    GerCoreObject srcCoreObject = srcValue as GerCoreObject;
                                                    GerCoreObject newCoreObject = newVal as GerCoreObject;
                                                    if (srcCoreObject != null && newCoreObject != null && !srcCoreObject.ConfigID.Equals(newCoreObject.ConfigID))
                                                    {
                                                        idDict.Add(srcCoreObject.ConfigID, newCoreObject.ConfigID);
                                                    }
                                                }
                                                else if (newVal is GerBasicReference) {
                                                    ReferenceByRef rbr = new ReferenceByRef(dst, pi, (GerBasicReference)(newVal));
                                                    refsOfTargetObj.Add(rbr);
                                                }
                                            }
                                            else
                                            {
                                                if (srcValue is GerCoreObject)
                                                {
                                                    GerCoreObject srcCoreObject = srcValue as GerCoreObject;
                                                    GerCoreObject dstCoreObject = (GerCoreObject)(dstValue);
                                                    changesPerformed |= ValidatedCopyInto(srcCoreObject,
                                                            dstCoreObject, srcValue.GetType(), createNewObjectIDs,
                                                            parentElementRef, exclusion, idDict, refsOfTargetObj, user);
                                                    changesPerformed |= AdjustMetaData((GerCoreObject)(dstValue),
                                                            createNewObjectIDs, parentElementRef);

                                                    if (srcCoreObject != null && dstCoreObject != null && !srcCoreObject.ConfigID.Equals(dstCoreObject.ConfigID)) {
                                                        idDict.Add(srcCoreObject.ConfigID, dstCoreObject.ConfigID);
                                                    }
                                                }
                                                else if (srcValue is GerBasicReference)
                                                {
                                                    // we can't copy the property, because we have to manage our own instances
                                                    // also note that we need to link the copy with the ReferenceByRef object; otherwise we get corrupted data
                                                    if (srcValue.GetType() == dstValue.GetType())
                                                    {
                                                        GerBasicReference dstReference = (GerBasicReference)(dstValue);
                                                        changesPerformed |= ValidatedCopyInto((GerBasicReference)(srcValue), dstReference);
                                                        ReferenceByRef rbr = new ReferenceByRef(dst, pi, dstReference);
                                                        refsOfTargetObj.Add(rbr);
                                                    }
                                                    else {
                                                        // A reference of another runtime type cannot be
                                                        // updated field by field, so the target value is
                                                        // replaced with a copy that is registered for the ID
                                                        // rewrite.
                                                        GerBasicReference bsrCopy = ((GerBasicReference)(srcValue)).Copy();
                                                        dstList.SetValue(dstKey, bsrCopy);
                                                        ReferenceByRef rbr = new ReferenceByRef(dst, pi, bsrCopy);
                                                        refsOfTargetObj.Add(rbr);
                                                        changesPerformed = true;
                                                    }
                                                }
                                                else if (srcValue != null && !srcValue.Equals(dstValue))
                                                {
                                                    // Plain values are replaced only when they differ by
                                                    // Equals.
                                                    dstList.SetValue(dstKey, srcValue);
                                                    changesPerformed = true;
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (srcVal is System.Collections.IList && !srcVal.GetType().IsArray)
                                {
                                    // Arrays skip this branch and are assigned whole in the
                                    // plain-value branch. The item type comes from the first
                                    // IList<T> interface, and under ExcludeGerCoreObjects a list
                                    // of GerCoreObject items is left untouched.
                                    System.Collections.IList dstList = (System.Collections.IList)(dstVal);
                                    Type itemType = GetGenericItemType(srcVal.GetType());

                                    // ignore certain lists only containing gerobjects
                                    if (exclusion == CopyIntoExclusionType.ExcludeGerCoreObjects && itemType != null && (itemType == typeof(GerCoreObject) || itemType.IsSubclassOf(typeof(GerCoreObject)))) {
                                        // ignore element
                                    }
                                    else if (((System.Collections.IList)(srcVal)).Count == 0)
                                    {
                                        // An empty source list empties the target.
                                        if (dstList.Count != 0)
                                        {
                                            dstList.Clear();
                                            changesPerformed = true;
                                        }
                                    }
                                    else
                                    {
                                        // remove all elements, which are not part of the source list
                                        for (int i = 0; i < dstList.Count; i++)
                                        {
                                            // Target items not contained in the source, by Equals,
                                            // are removed; i-- keeps the index on the item that
                                            // moved into the freed slot.
                                            if (!((System.Collections.IList)(srcVal)).Contains(dstList[i]))
                                            {
                                                dstList.RemoveAt(i--);
                                                changesPerformed = true;
                                            }
                                        }

                                        // add/copy all elements which are part of the source list
                                        if (itemType.IsSubclassOf(typeof(GerCoreObject)))
                                        {
                                            for (int i = 0; i < ((System.Collections.IList)(srcVal)).Count; i++)
                                            {
                                                GerCoreObject srcItem = (GerCoreObject)(((System.Collections.IList)(srcVal))[i]);
                                                GerCoreObject dstItem = null;

                                                // Object items are matched by Equals, that is by
                                                // type and ConfigID. Missing ones are deep copied
                                                // and inserted at the source position; found ones
                                                // are merged and moved to that position. Example:
                                                // src [X, Y] and dst [Y, X]: X is found at 1,
                                                // removed and inserted at 0, giving [X, Y], and Y
                                                // already sits at 1.
                                                int j = dstList.IndexOf(srcItem);
                                                if (j == -1) {
                                                    dstItem = srcItem.dc(srcItem, parentElementRef, createNewObjectIDs, false, idDict, refsOfTargetObj, user);
                                                    InsertOrAddObject(dstList, i, dstItem);
                                                    changesPerformed = true;
                                                }
                                                else {
                                                    dstItem = (GerCoreObject)(dstList[j]);
                                                    changesPerformed |= ValidatedCopyInto(srcItem, dstItem, srcItem.GetType(), createNewObjectIDs, parentElementRef, exclusion, idDict, refsOfTargetObj, user);

                                                    if (j != i) {
                                                        dstList.Remove(dstItem);
                                                        InsertOrAddObject(dstList, i, dstItem);
                                                    }
                                                }
                                                // A deep copy already has its new ID; only a merged
                                                // item gets one here when createNewObjectIDs is set.
                                                changesPerformed |= AdjustMetaData(dstItem, createNewObjectIDs && j != -1, parentElementRef);

                                            }
                                        }
                                        else // no GerCoreObjects, no GerReferences, but primitive data
                                        {
                                            // Example: src [1, 2] and dst [2, 1]. The removal pass
                                            // keeps both items. Position 0 turns [2, 1] into [1,
                                            // 1], and position 1 turns it into [1, 2].
                                            for (int i = 0; i < ((System.Collections.IList)(srcVal)).Count; i++)
                                            {
                                                object srcItem = ((System.Collections.IList)(srcVal))[i];
                                                // Non-object items are matched by position, not by
                                                // value. A longer dst tail is cut off after the loop.
                                                if (dstList.Count > i) // we have an existing (non matching) element we can replace, we just can't insert more than one entry in a position
                                                {
                                                    object dstElement = dstList[i];
                                                    if (!srcItem.Equals(dstElement))
                                                    {
                                                        // Differing references at the same position keep the
                                                        // target instance, which takes over the source's ID
                                                        // and tName (plus objID and objTName for object
                                                        // references). It is then registered for the ID
                                                        // rewrite.
                                                        if (srcItem is GerBasicReference && dstElement is GerBasicReference)
                                                        {
                                                            GerBasicReference srcBasicRef = (GerBasicReference)(srcItem);
                                                            GerBasicReference dstBasicRef = (GerBasicReference)(dstElement);

                                                            changesPerformed |= ValidatedCopyInto(srcBasicRef, dstBasicRef);
                                                            ReferenceByRef rbr = new ReferenceByRef(dst, pi, dstBasicRef);
                                                            refsOfTargetObj.Add(rbr);
                                                        }
                                                        else
                                                        {
                                                            dstList.Insert(i, srcItem);
                                                            dstList.RemoveAt(i + 1); // replacing by index may crash with sync list because of a duplicate key item
                                                            changesPerformed = true;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // we have to add new references, because they are not the property
                                                    if (srcItem is GerBasicReference) {
                                                        GerBasicReference srcBasicRef = (GerBasicReference)(srcItem);

                                                        // Appended references are copies, so source and
                                                        // target lists never share a reference instance.
                                                        GerBasicReference dstBasicRefCopy = srcBasicRef.Copy();
                                                        dstList.Add(dstBasicRefCopy);
                                                        ReferenceByRef rbr = new ReferenceByRef(dst, pi, dstBasicRefCopy);
                                                        refsOfTargetObj.Add(rbr);
                                                        changesPerformed = true;
                                                    }
                                                    else {
                                                        dstList.Add(srcItem);
                                                        changesPerformed = true;
                                                    }
                                                }
                                            }
                                            // Cuts the target down to the source's length by
                                            // removing items from the end.
                                            while (dstList.Count > ((System.Collections.IList)(srcVal)).Count)
                                            {
                                                dstList.RemoveAt(dstList.Count - 1);
                                                changesPerformed = true;
                                            }
                                        }
                                    }
                                }
                                else if (srcVal is GerBasicReference)
                                {
                                    // we do not set the property because we need to manage our own reference instance
                                    // we have to pass the reference by ref object, as we have to know about references which were copied
                                    // so we can fix the object IDs if we clone something and create new object IDs

                                    // we never overwrite the pRef; it's a special thing about references pointing to the containing element
                                    if (!pi.Name.Equals("pRef")) {
                                        GerBasicReference dstReference = dstVal as GerBasicReference;
                                        // dstRbr lets the helper replace the reference held by the
                                        // target property. Afterwards its ActualValue is the
                                        // instance the target now holds, and that instance is what
                                        // gets registered.
                                        ReferenceByRef dstRbr = new ReferenceByRef(dst, pi, dstReference);
                                        changesPerformed |= ValidatedCopyInto((GerBasicReference)(srcVal), dstRbr);

                                        // as we possibly copied the references, we have to update the reference table as well!
                                        ReferenceByRef newRbr = new ReferenceByRef(dst, pi, dstRbr.ActualValue);
                                        refsOfTargetObj.Add(newRbr);
                                    }
                                }
                                else
                                {
                                    // Plain values are written only when they differ, so an
                                    // unchanged value neither calls the setter nor counts as a
                                    // change. Example: src null with dst "x" sets null; src 5 with
                                    // dst 5 does nothing.
                                    if (srcVal==null && dstVal!=null || srcVal!=null && !srcVal.Equals(dstVal)) {
                                        // basic data copy
                                        System.Reflection.MethodInfo setter = pi.GetSetMethod();
                                        object[] parameters1 = {srcVal};
                                        setter.Invoke(dst, parameters1);
                                        changesPerformed = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return changesPerformed;
        }

        /// <summary>
        /// Inserts at index when it lies inside the list, otherwise appends. Example: for a list of
        /// two items, index 1 inserts before the second item and index 2 appends.
        /// </summary>
        private static void InsertOrAddObject(System.Collections.IList destinationList, int index, object anObject)
        {
            if (index < destinationList.Count)
            {
                destinationList.Insert(index, anObject);
            }
            else {
                destinationList.Add(anObject);
            }
        }
        
        /// <summary>
        /// Adjust ConfigId and/or ParentGerCoreObject
        /// </summary>
        /// <param name="gco">GerCoreObject destination</param>
        /// <param name="setNewId">new ConfigId if true</param>
        /// <param name="pRef">New ParentGerCoreObject</param>
        /// <returns>True / False anything changed</returns>
        private static bool AdjustMetaData(GerCoreObject gco, bool setNewId, GerConfigElementReference pRef) {
            // A null pRef argument leaves the object's pRef untouched, and an existing pRef
            // instance is updated field by field rather than replaced. Returns true when a new ID
            // was set, a pRef was assigned, or the pRef update changed a field.
            bool changesPerformed = false;

            if (setNewId) {
                gco.ConfigID = Guid.NewGuid().ToString();
                changesPerformed = true;
            }

            if (pRef != null) {
                if (gco.pRef == null) {
                    gco.pRef = pRef.Copy();
                    changesPerformed = true;
                } else {
                    changesPerformed |= ValidatedCopyInto(pRef, gco.pRef);
                }
            }
            return changesPerformed;
        }

        /// <summary>
        /// Will return a copy of the source object or the source object itself.
        /// If the source is a reference it will create and return a copy.
        /// If the source is any other object it will either deepCopy() / Clone() or will return it's reference if the object is unknown
        /// </summary>
        /// <param name="src">source object</param>
        /// <param name="setNewId">if source object is a GerCoreObject, will be directed to the deepCopy function</param>
        /// <param name="pRef">parent pRef for deep copy objects</param>
        /// <returns>A new copy of the object or a reference thereto</returns>
        private static object GetValidatedCopy(object src, bool setNewId, GerConfigElementReference pRef, string user) {
            // Object sources go through deepCopy with substObjIDs set to setNewId. AdjustMetaData
            // then runs on the copy, aligning its pRef and, when setNewId is true, giving it
            // another fresh GUID. References are copied with Copy, and every other value, null
            // included, is returned as is.
            object newVal;
            GerCoreObject gco = src as GerCoreObject;
            GerBasicReference br = src as GerBasicReference;
            
            if (gco!=null) {
                GerCoreObject deepCopy = gco.deepCopy(pRef, setNewId, user);
                AdjustMetaData(deepCopy, setNewId, pRef);
                newVal = deepCopy;
            }
            else if (br!=null) {
                newVal = br.Copy();
            }
            else {
                newVal = src;
            }

            return newVal;
        }

        /// <summary>
        /// Will manipulate the destination reference by reference.
        /// </summary>
        /// <param name="src">Source reference</param>
        /// <param name="dstRbr">Reference by reference pointing to the destination reference</param>
        /// <returns>True / False any changes made</returns>
        private static bool ValidatedCopyInto(GerBasicReference src, ReferenceByRef dstRbr) {
            // Handles three cases. A null source clears the target, and a null target gets a copy
            // of the source. Otherwise, if the two are Equal, only a missing Workspace is filled
            // in and no change is reported; if not, the target is replaced by a copy that keeps
            // the target's Workspace when it had one.
            bool changesPerformed = false;
            GerBasicReference dst = dstRbr.OriginalValue;

            if (src == null) {
                if (dst != null) {
                    dstRbr.ActualValue = src;
                    changesPerformed = true;
                }
            } else if (dst == null) {
                dstRbr.ActualValue = src.Copy();
                changesPerformed = true;
            } else {
                GerBasicReference dstRef = dstRbr.ActualValue;
                if (src.Equals(dst)) {
                    if (dstRef.Workspace==null && src.Workspace!=null) {
                        // we can change workspace references without any harm (no ramifications; workspace reference is transient anyways)
                        dstRef.Workspace = src.Workspace;
                    }
                } else {
                    IWorkspaceReader dstWorkspace = dstRef.Workspace;
                    // we have to create a new ref
                    GerBasicReference theCopy = src.Copy();
                    if (dstWorkspace!=null) {
                        theCopy.Workspace = dstWorkspace;
                    }
                    dstRbr.ActualValue = theCopy;
                    changesPerformed = true;
                }
            }
            return changesPerformed;
        }

        private static bool ValidatedCopyInto(GerBasicReference srcRef, GerBasicReference dstRef) {
            // Only ID and tName are compared and copied, plus objID and objTName when both are
            // object references. The instance is kept, so whoever holds it sees the new values.
            // Returns true if any of these fields changed.
            bool changesPerformed = false;

            if (dstRef.ID != srcRef.ID) {
                dstRef.ID = srcRef.ID;
                changesPerformed = true;
            }
            if (dstRef.tName != srcRef.tName) {
                dstRef.tName = srcRef.tName;
                changesPerformed = true;
            }

            if (srcRef is GerConfigObjectReference && dstRef is GerConfigObjectReference) {
                GerConfigObjectReference sr = (GerConfigObjectReference)(srcRef);
                GerConfigObjectReference dr = (GerConfigObjectReference)(dstRef);

                if (dr.objID != sr.objID) {
                    dr.objID = sr.objID;
                    changesPerformed = true;
                }
                if (dr.objTName != sr.objTName) {
                    dr.objTName = sr.objTName;
                    changesPerformed = true;
                }
            }
            return changesPerformed;
        }

        /// <summary>
        /// Returns the runtime item type of any list, which is specializing type IList<>
        /// </summary>
        /// <param name="listType">List type declaration</param>
        /// <returns>
        /// System.String => IList<String>().GetGenericItemType() --> System.String
        /// </returns>
        private static Type GetGenericItemType(Type listType){
            // IList<String>().GetGenericItemType() => System.String

            foreach(Type i in listType.GetInterfaces()){
                // Returns the T of the first IList<T> the type implements. Example: List<string>
                // gives string, and a non-generic ArrayList gives null.
                if(i.IsGenericType && i.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IList<>)){
                   return i.GetGenericArguments()[0];
                }
            }
            // not found
            return null;
        } 

        /**
         * This function just copies all the value attributes and references of one object into another.
         * No explicit objects can be copied then due to "XmlIgnore" setting of pRef.
         * */
        public virtual bool copyIntoNonRecursive(com.telririo.configfwk.datamodel.GerCoreObject targetObject, string user) {
            // Uses this object's pRef as parent together with ExcludeGerCoreObjects, so nested
            // objects and lists of them are not copied, while plain values, references and other
            // lists are.
            return ValidatedCopyInto(this, targetObject, this.GetType(), false, this.pRef, CopyIntoExclusionType.ExcludeGerCoreObjects, user);
        }

        /**
         * This function just copies all the value attributes and references of one object into another.
         * No explicit objects can be copied then due to "XmlIgnore" setting of pRef.
         * */
        public virtual bool copyIntoNonRecursive(com.telririo.configfwk.datamodel.GerCoreObject targetObject, Type baseclassType, string user) {
            // Same as the previous overload, restricted to the properties of baseclassType.
            return ValidatedCopyInto(this, targetObject, baseclassType, false, this.pRef, CopyIntoExclusionType.ExcludeGerCoreObjects, user);
        }

        /// <summary>
        /// Passed unchanged through every recursive merge level. None copies everything;
        /// ExcludeGerCoreObjects skips nested-object properties and lists of GerCoreObject items;
        /// ExcludeComplexTypes skips nested objects, lists and hashed lists.
        /// </summary>
        public enum CopyIntoExclusionType
        {
            None = 0,
            ExcludeGerCoreObjects = 1,
            ExcludeComplexTypes = 2, 
        }

        /// <summary>
        /// Two distinct instances are equal when they share runtime type and ConfigID. This is what
        /// lets the merge code match source and target items in lists and hashed lists.
        /// </summary>
        public override bool Equals(object o) {
            GerCoreObject other = o as GerCoreObject;
            if(other==null) return false;
            if(this == other) return true;

            return this.GetType() == other.GetType() & this.ConfigID.Equals(other.ConfigID);
        }

        /// <summary>
        /// Consistent with Equals. Changing ConfigID changes the hash, so an object whose ID is
        /// replaced while it sits in a hash-based collection is no longer found in its old slot.
        /// </summary>
        public override int GetHashCode() {
            return GetType().GetHashCode() ^ ConfigID.GetHashCode();
        }

        /// <summary>
        /// Shows runtime type, BaseType, ConfigID and pRef; String.Format prints a null pRef as
        /// empty text.
        /// </summary>
        public override String ToString() {
            return String.Format("{0}[base: {1} ID: {2} pRef: {3}]", GetType().Name, BaseType.Name, ConfigID, pRef);
        }

        /// <summary>
        /// obj must be a non-null GerCoreObject, otherwise the cast or the call on it throws.
        /// Ordering follows InternalId, not ConfigID.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            GerCoreObject other = (GerCoreObject)(obj);
            return this.InternalId.CompareTo(other.InternalId);
        }

        /// <summary>
        /// Both flags default to false, and an overriding type can return true.
        /// </summary>
        public virtual bool IsCompareIgnored {
            get { return false; }
        }

        public virtual bool IsMergeIgnored {
            get { return false; }
        }

        /// <summary>
        /// Keeps the current parent reference, gives nested non-element objects new ConfigIDs,
        /// stamps GerConfigObject copies with the current time but no user, and rewrites references
        /// to copied objects. A GerConfigElement without pRef cannot be cloned this way, because dc
        /// throws for a missing parent reference.
        /// </summary>
        public virtual object Clone() {
            return dc(this, pRef, true, true, null);
        }

        /// <summary>
        /// Clones under a given parent. With substObjIDs false, nested objects keep their
        /// ConfigIDs, so only a changed element ID ends up in idDict for the reference rewrite.
        /// </summary>
        public virtual object Clone(GerConfigElementReference containingElementRef, bool substObjIDs, string user) {
            return dc(this, containingElementRef, substObjIDs, true, user);
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool ChangeEventingActive
        {
            get { return _changeEventingActive; }
            set { _changeEventingActive = value; }
        }

        /// <summary>
        /// The handler is notified only while ChangeEventingActive is true. OnPropertyChanged is
        /// always called, after the handler.
        /// </summary>
        protected void change(string propertyName, object oldValue, object newValue)
        {
            if (ChangeEventingActive)
            {
                ObjectChangeHandler.SetObjectChange(this, propertyName, oldValue, newValue);
            }

            OnPropertyChanged(propertyName, oldValue, newValue);
        }

        /// <summary>
        /// Empty hook, reached by every change() regardless of ChangeEventingActive.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
        }

        /// <summary>
        /// Returns the value unchanged; together with OnGetConfigID, it is the only step between
        /// ConfigID and its field.
        /// </summary>
        private object OnSetConfigID(string value)
        {
            return value;
        }

        private object OnGetConfigID(string configId)
        {
            return configId;
        }

        private static System.Collections.Generic.IEnumerable<string> ReadKeyPropertyNamesFromClassAttributes(Type type)
        {
            // The whole check-and-add runs under the lock, so two threads never add the same type
            // twice, which Dictionary.Add would reject with an exception.
            lock (CLASS_ATTRIBUTE_TYPE_CACHE_LOCK)
            {
                if (CLASS_ATTRIBUTE_TYPE_CACHE.ContainsKey(type))
                {
                    return CLASS_ATTRIBUTE_TYPE_CACHE[type];
                }
                // The cached value is a deferred query, so GetCustomAttributes(true), inherited
                // attributes included, runs again each time it is enumerated. Names from several
                // IdentifierAttributes are concatenated in the order the attributes are returned.
                System.Collections.Generic.IEnumerable<string> keyPropertyNames = (from identifier in type.GetCustomAttributes(true).OfType<IdentifierAttribute>() from keyPropertyName in identifier.KeyPropertyNames select keyPropertyName);
                CLASS_ATTRIBUTE_TYPE_CACHE.Add(type, keyPropertyNames);
                return keyPropertyNames;
            }
        }

        public bool HasIdentifiersDefined
        {
            get
            {
                // Identifiers is created on first access and is never null here, so this amounts
                // to a Count check.
                if (Identifiers != null && Identifiers.Count > 0)
                {
                    return true;
                }
                return false;
            }
        }

        public virtual string GetGuiIdentifier()
        {
            // Builds "Name: value" parts joined by ", ". The parts follow
            // GetType().GetProperties() order, not Identifiers order. Example: Name = "A" and Code
            // = 7 give "Name: A, Code: 7".
            string strIdentifier = "";
            if (HasIdentifiersDefined)
            {
                foreach (System.Reflection.PropertyInfo pInfo in GetType().GetProperties())
                {
                    if (Identifiers.Contains(pInfo.Name))
                    {
                        object value = pInfo.GetValue(this, null);
                        if (value == null)
                        {
                            // A null value is written as the word null.
                            strIdentifier += $", {pInfo.Name}: {"null"}";
                        }
                        else if (value is GerBasicReference)
                        {
                            // A reference is shown as the GUI identifier of the object it resolves
                            // to through Workspace, which must be available, and a reference that
                            // does not resolve adds nothing. Object references are looked up by
                            // element ID and objID; other references by this object's pRef ID and
                            // the reference ID.
                            GerBasicObject refObject = null;
                            if (value is GerConfigObjectReference)
                            {
                                var cor = (value as GerConfigObjectReference);
                                if (Workspace.objectExists(cor.ID, cor.objID))
                                {
                                    refObject = Workspace.getObject(cor);
                                }
                            }
                            else
                            {
                                var br = (value as GerBasicReference);
                                if (Workspace.objectExists(this.pRef.ID, br.ID))
                                {
                                    refObject = Workspace.getObject(br, this.pRef);
                                }
                            }

                            if (refObject != null)
                            {
                                strIdentifier += $", {pInfo.Name}: {refObject.GetGuiIdentifier()}";
                            }
                        }
                        else
                        {
                            strIdentifier += $", {pInfo.Name}: {value}";
                        }

                    }
                }
            }

            // Strips the leading ", " of the first part; an empty result stays empty.
            if (strIdentifier.Length > 2)
            {
                strIdentifier = strIdentifier.Substring(2);
            }
            return strIdentifier;
        }

        public T ResolveParentObject<T>() where T : GerCoreObject
        {
            // Starts at DirectParent, so this object itself is never returned. It walks upward
            // until an ancestor of type T is found, or returns null at the top.
            ICoreData parent = DirectParent;

            while (parent != null)
            {
                var parentElement = parent as T;
                if (parentElement != null)
                {
                    return parentElement;
                }

                parent = parent.DirectParent;
            }
            return null;
        }
    }
}
