/*
 * Keeps one MetaInfoType per model type and walks the public properties of those types to record
 * how they nest. AddType returns the existing entry or creates one, taking its number from
 * DicType, which must be set first, and registers it through the base repository. InspectTypes
 * clears the visited list and walks every registered type. InspectType follows object properties,
 * generic lists of objects and reference properties, skips any property carrying an XML ignore
 * attribute, and recurses into each child type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

#pragma warning disable 1591
namespace com.telririo.datamodel.ger.Meta
{
    [Serializable]
    public class TypeRepository : ModelRepository<MetaInfoType>
    {
        /// <summary>
        /// Types already visited in the current walk, which stops endless recursion on cyclic or
        /// shared property types. Only InspectTypes clears it, so a direct InspectType call skips
        /// anything visited earlier.
        /// </summary>
        private List<MetaInfoType> typesInspected = new List<MetaInfoType>();

        private TypeDictionary dicType;

        [XmlIgnore]
        public TypeDictionary DicType
        {
            get { return dicType; }
            set { dicType = value; }
        }

        private MetaInfoType AddNewType(Type t)
        {
            MetaInfoType mit = new MetaInfoType();
            mit.ModelType = t;
            mit.Name = t.FullName;
            // A type the dictionary already knows keeps its existing number, and only an unknown
            // type gets a new one.
            if (DicType.Contains(t))
            {
                mit.Nr = DicType.Find(t);
            }else
            {
                mit.Nr = DicType.Add(t);
            }

            AddMetaInfoToLists(mit);

            return mit;
        }

        /* Stellt sicher, dass für jeden Typ nur eine MetaInfoType-Instanz im
         * Repository existiert.
         */

        internal MetaInfoType AddType(Type t)
        {
            if (ExistsMetaInfo(t))
            {
                return GetMetaInfo(t);
            }

            return AddNewType(t);
        }

        /* Inspiziert rekursiv alle Sub-Typen der Persistenzklasse des Datenmodells.
         */

        public void InspectType(MetaInfoType mit)
        {
            if (typesInspected.Contains(mit))
            {
                return;
            }

            typesInspected.Add(mit);

            PropertyInfo[] pis = mit.ModelType.GetProperties();

            if (pis == null)
            {
                return;
            }

            for (int i = 0; i < pis.Length; i++)
            {
                PropertyInfo pi = pis[i];
                object[] atts = pi.GetCustomAttributes(false);

                if (!HasXMLIgnoreAtt(atts))
                {
                    if (pi.PropertyType.Equals(typeof(GerBasicReference)) || (pi.PropertyType.IsSubclassOf(typeof(GerBasicReference))))
                    {
                        AddReference(mit, pi);
                    }
                    else if (pi.PropertyType.Equals(typeof(GerBasicObject)) || pi.PropertyType.IsSubclassOf(typeof(GerBasicObject)))
                    {
                        // A generic object type is looked up by its open definition, so a property
                        // of type Foo<int> resolves to the entry for Foo<>.
                        MetaInfoType objectMetaInfo = GetMetaInfo(pi.PropertyType.IsGenericType ? pi.PropertyType.GetGenericTypeDefinition() : pi.PropertyType);
                        mit.AddSubType(pi.Name, objectMetaInfo, false);
                        InspectType(objectMetaInfo);
                    }
                    //Inspektion einer List
                    else if (pi.PropertyType.IsGenericType)
                    {
                        Type[] gparam = pi.PropertyType.GetGenericArguments();

                        // Only the first generic argument is checked, so this branch covers
                        // list-like properties whose element derives from GerBasicObject, and
                        // other generic types are passed over.
                        if (gparam[0].Equals(typeof(GerBasicObject)) || gparam[0].IsSubclassOf(typeof(GerBasicObject)))
                        {
                            MetaInfoType objectMetaInfo = GetMetaInfo(gparam[0]);
                            // true marks the sub type as a list member, unlike the single object
                            // case above.
                            mit.AddSubType(pi.Name, objectMetaInfo, true);
                            InspectType(objectMetaInfo);
                        }
                        //Inspektion einer Referenz-Listen-Property
                        else if (gparam[0].Equals(typeof(GerBasicReference)) || gparam[0].IsSubclassOf(typeof(GerBasicReference)))
                        {
                            AddReference(mit, pi);
                        }
                    }
                }
            }
        }

        public void InspectTypes()
        {
            typesInspected.Clear();

            foreach (MetaInfoType mit in this.ListMetaInfo)
            {
                InspectType(mit);
            }
        }
        
        /// <summary>
        /// Looks up the registered entry for the type, and a type with no entry is skipped without
        /// error.
        /// </summary>
        internal void InspectType(Type type)
        {
            MetaInfoType mit = this.GetMetaInfo(type);
            if (mit != null)
            {
                InspectType(mit);
            }
        }
    }
}
#pragma warning restore 1591
