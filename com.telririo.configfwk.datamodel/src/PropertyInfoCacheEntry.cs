using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// A property and the facts about it that copy, compare and change handling ask for.
    /// </summary>
    public class PropertyInfoCacheEntry
    {
        public PropertyInfoCacheEntry(PropertyInfo propertyInfo)
        {
            PropertyInfo = propertyInfo;
            Type = propertyInfo.PropertyType;
            IsGerCoreObject = typeof(GerCoreObject).IsAssignableFrom(Type);
            IsGerHashedList = typeof(IGerHashedList).IsAssignableFrom(Type);
            IsListType = typeof(IList).IsAssignableFrom(Type);
            IsReference = typeof(GerBasicReference).IsAssignableFrom(Type);
            // Interface and delegate typed properties cannot be written to XML, so they hold no
            // model data.
            IsNonSerializable = Type.IsInterface || typeof(Delegate).IsAssignableFrom(Type);
            IsReadOnly = propertyInfo.GetSetMethod() == null;
            IsXmlIgnored = propertyInfo.IsDefined(typeof(XmlIgnoreAttribute), true);
            IsArrayOfPrimitiveType = Type.IsArray && Type.GetElementType().IsPrimitive;
            IsArrayOfString = Type == typeof(string[]);
        }

        public PropertyInfo PropertyInfo { get; }
        public Type Type { get; }
        public bool IsGerCoreObject { get; }
        public bool IsGerHashedList { get; }
        public bool IsListType { get; }
        public bool IsReference { get; }
        public bool IsNonSerializable { get; }
        public bool IsReadOnly { get; }
        public bool IsXmlIgnored { get; }
        public bool IsArrayOfPrimitiveType { get; }
        public bool IsArrayOfString { get; }

        /// <summary>
        /// Properties that are not part of the stored model are ignored by model inspection.
        /// </summary>
        public bool HasIgnoredFlag
        {
            get { return IsXmlIgnored || IsNonSerializable || IsReadOnly; }
        }
    }
}
