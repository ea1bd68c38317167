/*
 * Top-level container of the meta model: type metadata, element metadata, the type number
 * dictionary and reference targets indexed by Id code. CreateMetaModel builds it from the model
 * assemblies in a fixed order and writes two files, which LoadModel reads back before rebuilding
 * the indexes. AddFileInfoToModel merges targets and object references from another model file.
 * The private constructor links the element repository to the types, and the types to the type
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using com.telririo.configfwk.datamodel;
using Telririo.Base.Serializer;
namespace com.telririo.datamodel.ger.Meta
{
    [Serializable()]
    public class MetaModel
    {
        #region private variables
        private ElementRepository modelElements = new ElementRepository();

		private TypeDictionary dicTypes = new TypeDictionary();

		private TypeRepository modeltypes = new TypeRepository();
        /// <summary>
        /// Index of refTargets by Id code, rebuilt from the list on load.
        /// </summary>
        private Dictionary<UInt64, ReferenceTarget> dicRefTargets = new Dictionary<UInt64, ReferenceTarget>();
        private List<ReferenceTarget> refTargets = new List<ReferenceTarget>();

        #endregion
        private MetaModel()
        {
            this.ModelElements.Types = this.Modeltypes;
            this.Modeltypes.DicType = this.DicTypes;
        }
        #region public properties
        public ElementRepository ModelElements
        {
            get
            {
                return this.modelElements;
            }
            set
            {
                this.modelElements = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public TypeDictionary DicTypes
        {
            get
            {
                return this.dicTypes;
            }
            set
            {
                this.dicTypes = value;
            }
        }
        public TypeRepository Modeltypes
        {
            get
            {
                return this.modeltypes;
            }
            set
            {
                this.modeltypes = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        internal Dictionary<UInt64, ReferenceTarget> DicRefTargets
        {
            get
            {
                return dicRefTargets;
            }
            set
            {
                dicRefTargets = value;
            }
        }
        
        public List<ReferenceTarget> RefTargets
        {
            get { return refTargets; }
            set { refTargets = value; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// A duplicate code throws after the list has already received the target.
        /// </summary>
        private void AddRefTraget(ReferenceTarget rt)
        {
            this.refTargets.Add(rt);
            this.dicRefTargets.Add(rt.Id.Code, rt);
        }

        /// <summary>
        /// DicTypes is not cleared.
        /// </summary>
        internal void Clear()
        {
            this.Modeltypes.Clear();
            this.ModelElements.Clear();
            this.RefTargets.Clear();
            this.DicRefTargets.Clear();
        }

        /// <summary>
        /// Creates one target per object of every element, including the self objects with Nr 0.
        /// Objects whose type code is unknown get no target.
        /// </summary>
        internal void CreateRefTargets()
        {
            foreach (MetaInfoElement mie in this.modelElements.ListMetaInfo)
            {
                foreach (MetaInfoObject mio in mie.Objects)
                {
                    ReferenceTarget rt = new ReferenceTarget();
                    rt.AttributeName = mio.Name;
                    rt.ElementTypeName = mie.Name;
                    rt.Id = mio.Id;
                    MetaInfoType mtype = this.modeltypes.GetMetaInfo(mio.TypeCode);
                    if (mtype != null)
                    {
                        rt.ObjectTypeName = mtype.Name;
                        AddRefTraget(rt);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null if the file is missing. ModelAssembly must be set before reading, because
        /// deserializing a MetaInfoType resolves ModelTypeName against it. Indexes are rebuilt
        /// afterwards, and the type dictionary is loaded from its own file and linked to the types.
        /// </summary>
        public static MetaModel LoadModel(String name, String typeFileName)
        {
            if (!File.Exists(name))
            {
                return null;
            }
            MetaInfoBase.ModelAssembly = Assembly.LoadFile(Assembly.GetExecutingAssembly().Location);
            MetaModel m = XML_SER.Read<MetaModel>(name);
            m.UpdateDictionaries();
            m.dicTypes = TypeDictionaryPersist.Load(typeFileName);
            m.Modeltypes.DicType = m.dicTypes;
            return m;
        }

        /// <summary>
        /// Targets with new codes are added to DicRefTargets only, not to RefTargets. For each
        /// object of an element known here by Nr, its ReferencedBy is appended to the first local
        /// object with the same type code, or the object is added if none exists. Unknown elements
        /// are skipped.
        /// </summary>
        public void AddFileInfoToModel(String name)
        {
            if (!File.Exists(name))
            {
                return;
            }
            MetaModel m = XML_SER.Read<MetaModel>(name);
            foreach (ReferenceTarget rt in m.RefTargets)
            {
                if (!this.DicRefTargets.ContainsKey(rt.Id.Code))
                {
                    this.DicRefTargets.Add(rt.Id.Code, rt);
                }
            }
            foreach (MetaInfoElement mie in m.ModelElements.ListMetaInfo)
            {
                foreach (MetaInfoObject mio in mie.Objects)
                {
                    MetaInfoElement dmie = null;
                    if (this.ModelElements.ExistsMetaInfo(mie.Nr))
                    {
                        dmie = this.ModelElements.GetMetaInfo(mie.Nr);
                        MetaInfoObject dmio = dmie.GetObjectInfoForType(mio.TypeCode);
                        if (dmio != null)
                        {
                            foreach (MetaInfoReference dmir in mio.ReferencedBy)
                            {
                                dmio.ReferencedBy.Add(dmir);
                            }
                            continue;
                        }
                        else
                        {
                            dmie.AddObject(mio);
                            continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The target index is cleared first, but the repository indexes are filled without
        /// clearing, so this is meant for a freshly read model.
        /// </summary>
        private void UpdateDictionaries()
        {
            this.DicRefTargets.Clear();
            foreach (ReferenceTarget rt in this.RefTargets)
            {
                this.DicRefTargets.Add(rt.Id.Code, rt);
            }
            this.Modeltypes.UpdateDictionaries();
            this.ModelElements.UpdateDictionaries();
        }

        public Boolean ExistsRefTarget(UInt64 id)
        {
            return this.DicRefTargets.ContainsKey(id);
        }

        /// <summary>
        /// Throws KeyNotFoundException for unknown ids; use ExistsRefTarget first.
        /// </summary>
        public ReferenceTarget GetRefTarget(UInt64 id)
        {
            return this.DicRefTargets[id];
        }
        /// <summary>
        /// Returns a new list of the references to the first object of mie with the given TypeCode;
        /// the list is empty if there is none.
        /// </summary>
        public static List<MetaInfoReference> GetAllRefTargets(MetaInfoElement mie, UInt32 typeCode)
        {
            List<MetaInfoReference> listMir = new List<MetaInfoReference>();

            foreach (MetaInfoObject mio in mie.Objects)
            {
                if (mio.TypeCode.Equals(typeCode))
                {
                    foreach (MetaInfoReference mir in mio.ReferencedBy)
                    {
                        listMir.Add(mir);
                    }
                    break;
                }
            }
            return listMir;
        }
        #endregion
        #region static methods
        /// <summary>
        /// The order matters: types from both assemblies must be registered before InspectTypes,
        /// elements derive from inspected types, and targets need the finished element objects.
        /// </summary>
        public static MetaModel CreateMetaModel(string filename, String typeFileName)
        {
            MetaModel mm = new MetaModel();
            mm.Clear();
            mm.LoadAssemblyTypes("com.telririo.configfwk.datamodel.dll");
            mm.LoadAssemblyTypes("com.telririo.datamodel.ger.dll");
            mm.Modeltypes.InspectTypes();

            mm.ModelElements.InspectElements();

            mm.CreateRefTargets();
            
            MetaModel.SaveModel(mm, filename, typeFileName);
            return mm;
        }

        /// <summary>
        /// Registers GerBasicObject and every exported subclass. This also replaces ModelAssembly,
        /// so afterwards it refers to the last assembly loaded.
        /// </summary>
        private void LoadAssemblyTypes(String assemblyName)
        {
            MetaInfoBase.ModelAssembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyName));
            foreach (Type modelType in MetaInfoBase.ModelAssembly.GetExportedTypes())
            {
                if (modelType.Equals(typeof(GerBasicObject)) || modelType.IsSubclassOf(typeof(GerBasicObject)))
                {
                    this.Modeltypes.AddType(modelType);
                }
            }
        }
        private static readonly IBaseXmlSerializer XML_SER = SerializerFactory.GetXmlSerializer();
        /// <summary>
        /// Writes the two files that LoadModel reads.
        /// </summary>
        private static void SaveModel(MetaModel mm, String name, String typeFileName)
        {
            XML_SER.Write(mm, mm.GetType(), name);
            TypeDictionaryPersist.Save(mm.DicTypes, typeFileName);
        }
        #endregion
    }
}
