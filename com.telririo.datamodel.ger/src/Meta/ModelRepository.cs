/*
 * Generic registry of metadata items, kept in a list and indexed by Nr and by Name, used for both
 * types and elements. AddMetaInfoToLists keeps all three in step. The indexes are private, so
 * UpdateDictionaries rebuilds them from the list after loading. Lookups return null for unknown
 * keys. AddReference turns a model property into a reference on a type, choosing target and kind
 * from the property's name and its ReferenceTargetTypeAttribute.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
namespace com.telririo.datamodel.ger.Meta
{
    [Serializable()]
    public class ModelRepository<elemType> where elemType : MetaInfoBase
    {
        #region private variables
        private Dictionary<string, elemType> dicName = new Dictionary<string, elemType>();
        private Dictionary<UInt32, elemType> dicNr = new Dictionary<UInt32, elemType>();
        private List<elemType> listMetaInfo = new List<elemType>();
        #endregion

        #region public properties
        public List<elemType> ListMetaInfo
        {
            get
            {
                return this.listMetaInfo;
            }
            set
            {
                this.listMetaInfo = value;
            }
        }

        public void Clear()
        {
            this.listMetaInfo.Clear();
            this.dicName.Clear();
            this.dicNr.Clear();
        }


        /// <summary>
        /// The list is appended first, so a duplicate Nr or Name throws with the item already
        /// listed.
        /// </summary>
        internal void AddMetaInfoToLists(elemType metaInfo)
        {
            this.listMetaInfo.Add(metaInfo);
            this.dicNr.Add(metaInfo.Nr, metaInfo);
            this.dicName.Add(metaInfo.Name, metaInfo);
        }

        /// <summary>
        /// Adds without clearing, so the indexes must be empty.
        /// </summary>
        internal void UpdateDictionaries()
        {
            foreach (elemType metaInfo in listMetaInfo)
            {
                this.dicNr.Add(metaInfo.Nr, metaInfo);
                this.dicName.Add(metaInfo.Name, metaInfo);
            }
        }

        /// <summary>
        /// One above the count, e.g. 3 items give 4; the number is new only while items are
        /// numbered densely from 1.
        /// </summary>
        internal UInt32 GetNextNr()
        {
            return Convert.ToUInt32(this.listMetaInfo.Count + 1);
        }
        #endregion
        #region public methods

        public Boolean ExistsMetaInfo(UInt32 typeCode)
        {
            return this.dicNr.ContainsKey(typeCode);
        }

        public Boolean ExistsMetaInfo(Type type)
        {
            return this.dicName.ContainsKey(type.FullName);
        }

        public Boolean ExistsMetaInfo(string typeName)
        {
            return this.dicName.ContainsKey(typeName);
        }
        /// <summary>
        /// Throws NullReferenceException for an unknown type, because GetMetaInfo returns null.
        /// </summary>
        public UInt32 GetTypeCode(Type type)
        {
            return this.GetMetaInfo(type).Nr;
        }

        public elemType GetMetaInfo(UInt32 typeCode)
        {
            if (this.dicNr.ContainsKey(typeCode))
            {
                return this.dicNr[typeCode];
            }
            else
            {
                return null;
            }
        }

        public elemType GetMetaInfo(Type type)
        {
            if (this.dicName.ContainsKey(type.FullName))
            {
                return this.dicName[type.FullName];
            }
            else
            {
                return null;
            }

        }

        public elemType GetMetaInfo(String typeName)
        {
            if (this.dicName.ContainsKey(typeName))
            {
                return this.dicName[typeName];
            }
            else
            {
                return null;
            }

        }
        #endregion
        #region internal methods
        /// <summary>
        /// Properties named pRef get no reference. Versions points to the matching version type and
        /// is skipped on GerVersionedElement itself. Otherwise the first
        /// ReferenceTargetTypeAttribute decides the target. Without one, a reference of kind
        /// ObjectReferenceTypeUnnown to mit itself is added.
        /// </summary>
        internal void AddReference(MetaInfoType mit, PropertyInfo pi)
        {
            if (pi.Name.Equals("pRef"))
            {
                return;
            }
            if (pi.Name.Equals("Versions"))
            {
                if (mit.ModelType.Equals(typeof(GerVersionedElement)))
                {
                    return;
                }
                // Example: a type named X looks for XVersion.
                String verTypeName = mit.Name + "Version";
                if (mit.ModelType.Equals(typeof(OfficeMetaVersionedComponent)))
                {
                    verTypeName = "OfficeMetaComponentVersion";
                }
                if (this.ExistsMetaInfo(verTypeName))
                {
                    elemType verType = this.GetMetaInfo(verTypeName);
                    mit.AddReference(pi.Name, mit, verType, ReferenceType.ElementReference);
                    return;
                }
                else
                {
                    Console.WriteLine("*** Fehler: Versiontyp nicht gefunden " + mit + " " + pi.Name);
                    return;
                }
            }
            object[] atts = pi.GetCustomAttributes(false);

            for (int i = 0; i < atts.Length; i++)
            {
                if (atts[i] is ReferenceTargetTypeAttribute)
                {
                    ReferenceTargetTypeAttribute rtt = atts[i] as ReferenceTargetTypeAttribute;
                    elemType obj;
                    elemType element;
                    // Without an object type name, only the element or only the object part is
                    // set; the null part is stored as 0 by AddReference.
                    if (string.IsNullOrEmpty(rtt.ObjectTypeName))
                    {
                        element = null;
                        obj = null;
                        if (rtt.Type.IsSubclassOf(typeof(GerConfigElement)))
                        {
                            element = GetMetaInfo(rtt.Type.FullName);
                        }
                        else
                        {
                            obj = GetMetaInfo(rtt.Type.FullName);
                        }
                    }
                    else
                    {
                        obj = GetMetaInfo(rtt.ObjectType.FullName);
                        element = GetMetaInfo(rtt.Type.FullName);
                    }
                    // The kind depends only on the attribute's Type.
                    if (rtt.Type.IsSubclassOf(typeof(GerConfigElement)))
                    {
                        mit.AddReference(pi.Name, element, obj, ReferenceType.ElementReference);
                        return;
                    }
                    else
                    {
                        mit.AddReference(pi.Name, element, obj, ReferenceType.ObjectReference);
                        return;
                    }
                }
            }
            Console.WriteLine("*** Fehler: Referenztyp nicht gefunden " + mit + " " + pi.Name);
            mit.AddReference(pi.Name, null, mit, ReferenceType.ObjectReferenceTypeUnnown);
        }

        protected Boolean HasXMLIgnoreAtt(object[] atts)
        {
            for (int i = 0; i < atts.Length; i++)
            {
                if (atts[i] is XmlIgnoreAttribute)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
