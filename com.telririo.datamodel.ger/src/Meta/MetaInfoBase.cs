/*
 * Shared base for type and element metadata: a number, a name, outgoing references and member
 * objects. The objects are also indexed by Id code and by name, and AddObject keeps the list and
 * both indexes together. Lookups by name or code throw when the key is missing, so
 * ExistsObjectInfo comes first. References are stored with raw numbers that ElementRepository
 * later rewrites.
 */
using com.telririo.configfwk.datamodel;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.telririo.datamodel.ger.Meta
{
    public class MetaInfoBase
    {
        #region private variables

        /// <summary>
        /// Nummer innerhalb der ganzen Liste
        /// </summary>
        private UInt32 nr;

        #endregion

        #region public static methods
        /// <summary>
        /// Null sorts before any instance and two nulls are equal; otherwise names are compared
        /// with culture-sensitive String.Compare.
        /// </summary>
        public static Int32 CompareMetaInfoN(MetaInfoBase x, MetaInfoBase y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                return -1;
            }
            else if (y == null)
            {
                return 1;
            }
            return String.Compare(x.Name, y.Name);
        }
        #endregion

        #region public properties

        public UInt32 Nr {
			get {
				return this.nr;
				}
			set {
				this.nr = value;
				}
			}
		public string Name{
			get;
			set;
		}
        public List<MetaInfoReference> ReferencesTo
        {
            get
            {
                return referencesTo;
            }
            set
            {
                referencesTo = value;
            }
        }

		public List<MetaInfoObject> Objects {
			get {
				return this.objects;
				}
			set {
				this.objects = value;
				}
			}
		#endregion

        #region public methods
        /// <summary>
        /// One process-wide assembly used to resolve model type names; MetaModel sets it before
        /// types are loaded or deserialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public static Assembly ModelAssembly = null;
        /// <summary>
        /// The name followed by the runtime type's full name.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} {1}", this.Name, base.ToString());
        }

        /// <summary>
        /// Dictionary.Add throws on an existing key, so this needs empty indexes and unique names
        /// and codes.
        /// </summary>
        public void UpdateDictionaries()
        {
            foreach (MetaInfoObject mio in this.objects)
            {
                this.dicNr.Add(mio.Id.Code, mio);
                this.dicName.Add(mio.Name, mio);
            }
        }

        /// <summary>
        /// No object gives target object 0 (the whole element); no element gives element 0 (the
        /// same element). Given an object, its type Nr goes into both RefTarget.Nr and TypeCode
        /// until ElementRepository swaps in the object number.
        /// </summary>
        internal void AddReference(string attributName, MetaInfoBase element, MetaInfoBase obj, ReferenceType rt)
        {
            MetaInfoReference mir = new MetaInfoReference();
            mir.Name = attributName;
            if (obj == null)
            {
                mir.RefTarget.Nr = 0;
            }
            else
            {
                mir.RefTarget.Nr = obj.Nr;
                mir.TypeCode = obj.Nr;
            }
            if (element == null)
            {
                mir.RefTarget.ElementNr = 0;
            }
            else
            {
                mir.RefTarget.ElementNr = element.Nr;
            }
            mir.ReferenceType = rt;
            this.ReferencesTo.Add(mir);
        }

        internal Boolean ExistsReferenceTo(UInt32 elemCode, UInt32 objCode)
        {
            foreach (MetaInfoReference mir in ReferencesTo)
            {
                if (mir.RefTarget.ElementNr == elemCode && mir.RefTarget.Nr == objCode)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Matches on the element only and returns the first hit, or null.
        /// </summary>
        internal MetaInfoReference GetReferenceTo(UInt32 elemCode)
        {
            foreach (MetaInfoReference mir in ReferencesTo)
            {
                if (mir.RefTarget.ElementNr == elemCode)
                {
                    return mir;
                }
            }
            return null;
        }

        /// <summary>
        /// The new object is numbered one above the current object count; its element part comes
        /// from parentElementInfo and its TypeCode from the type's Nr.
        /// </summary>
        public MetaInfoObject AddObject(MetaInfoBase parentElementInfo, string attName, MetaInfoType miType, Boolean listType)
        {
            MetaInfoObject moi = new MetaInfoObject();
            moi.IsListObject = listType;
            moi.Name = attName;
            moi.TypeCode = miType.Nr;
            moi.Id.Nr = Convert.ToUInt32(this.Objects.Count + 1);
            moi.Id.ElementNr = parentElementInfo.Nr;
            this.AddObjectToLists(moi);
            return moi;
        }

        public void AddObject(MetaInfoObject subObj)
        {
            this.AddObjectToLists(subObj);
        }


        /// <summary>
        /// Null is ignored. The list is appended first, so a duplicate code or name throws with the
        /// object already listed.
        /// </summary>
        private void AddObjectToLists(MetaInfoObject objInfo)
        {
            if (objInfo == null)
            {
                return;
            }
            this.objects.Add(objInfo);
            this.dicNr.Add(objInfo.Id.Code, objInfo);
            this.dicName.Add(objInfo.Name, objInfo);
        }

        public Boolean ExistsObjectInfo(Type objectType)
        {
            return this.dicName.ContainsKey(objectType.FullName);
        }

        public Boolean ExistsObjectInfo(UInt32 objectCode)
        {
            return this.dicNr.ContainsKey(objectCode);
        }

        public Boolean ExistsObjectInfo(string objectTypeName)
        {
            return this.dicName.ContainsKey(objectTypeName);
        }

        /// <summary>
        /// Throws KeyNotFoundException when no object has the name.
        /// </summary>
        public UInt64 GetObjectCode(Type objectType)
        {
            MetaInfoObject mio = this.GetObjectInfo(objectType);
            return mio.Id.Code;
        }

        public UInt64 GetObjectCode(string objectTypeName)
        {
            MetaInfoObject mio = this.GetObjectInfo(objectTypeName);
            return mio.Id.Code;
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown code.
        /// </summary>
        public MetaInfoObject GetObjectInfo(UInt64 objectCode)
        {
            return this.dicNr[objectCode];
        }

        public MetaInfoObject GetObjectInfo(Type objectType)
        {
            return this.dicName[objectType.FullName];
        }

        public MetaInfoObject GetObjectInfo(string objectTypeName)
        {
            return this.dicName[objectTypeName];
        }

        /// <summary>
        /// sucht den Member mit dem Typ memberType
        /// </summary>
        /// <param name="memberType"></param>
        /// <returns></returns>
        public MetaInfoObject GetObjectInfoForType(UInt32 memberType)
        {
            // Searches in list order, so only the first object of a type is ever found; returns
            // null when none matches.
            foreach (MetaInfoObject mio in this.objects)
            {
                if (mio.TypeCode == memberType)
                {
                    return mio;
                }
            }
            return null;
        }
        /// <summary>
        /// sucht den Member mit dem Instanzentyp (meist Element-Code)
        /// </summary>
        /// <param name="typeCode"></param>
        /// <returns></returns>
        public MetaInfoObject GetTypeForObjectInfo(UInt32 typeCode)
        {
            // Same test as GetObjectInfoForType: the first object whose TypeCode matches, or null.
            foreach (MetaInfoObject mio in this.objects)
            {
                if (mio.TypeCode == typeCode)
                {
                    return mio;
                }
            }
            return null;
        }

        /// <summary>
        /// MetaInfoElement extends this to clear its own lists too.
        /// </summary>
        public virtual void Clear()
        {
            this.objects.Clear();
            this.dicName.Clear();
            this.dicNr.Clear();
            this.referencesTo.Clear();
        }
        #endregion
        #region private variables
        private List<MetaInfoReference> referencesTo = new List<MetaInfoReference>();
        private List<MetaInfoObject> objects = new List<MetaInfoObject>();
        private Dictionary<UInt64, MetaInfoObject> dicNr = new Dictionary<UInt64, MetaInfoObject>();
        private Dictionary<string, MetaInfoObject> dicName = new Dictionary<string, MetaInfoObject>();
        #endregion
    }
}
