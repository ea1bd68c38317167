/*
 * Two-way map between model types and their numbers, tracking the highest number used so that a
 * type added without a number gets the next one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.telririo.datamodel.ger.Meta
{
    public class TypeDictionary
    {
        /// <summary>
        /// Clear does not reset this, so numbering continues above the previous maximum.
        /// </summary>
        private UInt32 maxNr;
        private Dictionary<Type, UInt32> dicType = new Dictionary<Type, UInt32>();
        private Dictionary<UInt32, Type> dicInt = new Dictionary<UInt32, Type>();

        /// <summary>
        /// The name is relative to com.telririo.datamodel.ger.
        /// </summary>
        public UInt32 Add(String typeName)
        {
            Type t = MetaInfoBase.ModelAssembly.GetType("com.telririo.datamodel.ger." + typeName);
            return this.Add(t);
        }
        /// <summary>
        /// Example: after 1, 2 and 7 the new type gets 8, which is returned.
        /// </summary>
        public UInt32 Add(Type type)
        {
            this.Add(type, this.maxNr + 1);
            return this.maxNr;
        }

        /// <summary>
        /// Names not starting with "com" get the namespace prefix; unresolved names are skipped
        /// silently.
        /// </summary>
        public void Add(String typeName, UInt32 nr)
        {
            if (!typeName.StartsWith("com"))
            {
                typeName = "com.telririo.datamodel.ger." + typeName;
            }
            Type type = MetaInfoBase.ModelAssembly.GetType(typeName);
            if (type != null)
            {
                this.Add(type, nr);
            }
        }
        /// <summary>
        /// Throws if the type or the number is already present. Numbers may arrive in any order,
        /// and maxNr follows the largest.
        /// </summary>
        public void Add(Type type, UInt32 nr)
        {
            this.dicType.Add(type, nr);
            this.dicInt.Add(nr, type);
            this.maxNr = System.Math.Max(this.maxNr, nr);
        }

        public Boolean Contains(UInt32 nr)
        {
            return this.dicInt.ContainsKey(nr);
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown number.
        /// </summary>
        public Type Find(UInt32 nr)
        {
            return this.dicInt[nr];
        }

        public Boolean Contains(Type type)
        {
            return this.dicType.ContainsKey(type);
        }

        public UInt32 Find(Type type)
        {
            return this.dicType[type];
        }

        /// <summary>
        /// Produces one entry per number, holding the type's full name, in the dictionary's
        /// enumeration order.
        /// </summary>
        internal TypeDictionaryPersist GetPersistenceList()
        {
            TypeDictionaryPersist result = new TypeDictionaryPersist();
            foreach (UInt32 uinr in this.dicInt.Keys)
            {
                Type t = this.dicInt[uinr];
                TypeIndexEntry tie = new TypeIndexEntry();
                tie.TypeName = t.FullName;
                tie.Nr = uinr;
                result.CompleteList.Add(tie);
            }
            return result;
        }

        internal void Clear()
        {
            this.dicInt.Clear();
            this.dicType.Clear();
        }
    }
}
