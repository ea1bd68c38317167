#region

using System;
using System.Xml.Serialization;

#endregion

namespace com.telririo.configfwk.datamodel
{
    public class ResolvedObject
    {
        /// <summary>
        /// Both fields are left out of binary and XML serialization, so a deserialized instance
        /// starts with no object and not found.
        /// </summary>
        [NonSerialized]
        private object obj;

        [NonSerialized]
        private bool foundInCollection;

        [XmlIgnore]
        public object Object
        {
            get { return obj; }
            internal set { obj = value; }
        }

        /// <summary>
        /// This property indicates whether the object was found in the collection during a look-up
        /// </summary>
        [XmlIgnore]
        public bool FoundInCollection
        {
            get { return foundInCollection; }
            internal set { foundInCollection = value; }
        }

        [XmlIgnore]
        public bool ExistingNullEntry
        {
            // Separates an entry that exists but holds null from a lookup that found nothing,
            // since both leave Object null.
            get { return foundInCollection && obj == null; }
        }
    }
}
