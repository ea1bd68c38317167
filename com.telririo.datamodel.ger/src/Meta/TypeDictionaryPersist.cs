/*
 * Converts a TypeDictionary to and from an XML file through a flat list of name and number
 * entries. Load rebuilds a fresh dictionary by adding each stored entry in file order. Save asks
 * the dictionary for its persistence list and writes that object with the shared serializer.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Telririo.Base.Serializer;


namespace com.telririo.datamodel.ger.Meta
{
    [Serializable]
    public class TypeDictionaryPersist
    {
        private static readonly IBaseXmlSerializer XML_SER = SerializerFactory.GetXmlSerializer();

        private List<TypeIndexEntry> _completeList = new List<TypeIndexEntry>();

        public List<TypeIndexEntry> CompleteList
        {
            get { return _completeList; }
            set { _completeList = value; }
        }

        public static TypeDictionary Load(string fileName)
        {
            if (!File.Exists(fileName))
            {
                // A missing file yields null rather than an empty dictionary, so callers must
                // check the result.
                return null;
            }

            TypeDictionaryPersist instPersist = XML_SER.Read<TypeDictionaryPersist>(fileName);
            return CopyPersistToInstance(instPersist);
        }

        private static TypeDictionary CopyPersistToInstance(TypeDictionaryPersist persist)
        {
            TypeDictionary td = new TypeDictionary();

            foreach (TypeIndexEntry tie in persist.CompleteList)
            {
                td.Add(tie.TypeName, tie.Nr);
            }

            return td;
        }

        internal static void Save(TypeDictionary typeDictionary, string typeFileName)
        {
            TypeDictionaryPersist persist = typeDictionary.GetPersistenceList();
            ((IBaseSerializer)XML_SER).Write(persist, persist.GetType(), typeFileName);
        }
    }
}
