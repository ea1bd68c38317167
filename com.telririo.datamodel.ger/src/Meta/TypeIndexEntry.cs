using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.Meta
{
    /// <summary>
    /// One saved pair of type number and type name; the list of these is what the dictionary file
    /// holds.
    /// </summary>
    [Serializable]
    public class TypeIndexEntry
    {
        private uint nr;
        private string typeName;

        /// <summary>
        /// Typnummer des Types mit Namen TypeName
        /// </summary>
        public uint Nr
        {
            get { return nr; }
            set { nr = value; }
        }

        /// <summary>
        /// Name des Typs mit Nummer Nr
        /// </summary>
        public string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }
    }
}
