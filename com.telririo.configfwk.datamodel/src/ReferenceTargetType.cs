/*
 * Property attribute, repeatable on one property, that holds a type name and an optional object
 * type name as strings. It resolves each name to a Type through TypeResolver.getTypeFromName.
 */
using System;

namespace com.telririo.configfwk.datamodel
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class ReferenceTargetTypeAttribute : Attribute
    {
        private string typeName = null;
        private string objectTypeName = null;

        public ReferenceTargetTypeAttribute()
        {
        }

        public ReferenceTargetTypeAttribute(string typeName)
        {
            TypeName = typeName;
        }

        public ReferenceTargetTypeAttribute(string typeName, string objectTypeName)
        {
            TypeName = typeName;
            ObjectTypeName = objectTypeName;
        }

        public string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }

        public string ObjectTypeName
        {
            get { return objectTypeName; }
            set { objectTypeName = value; }
        }

        /// <summary>
        /// The Type is resolved again from the stored name on every read, with no caching, so a
        /// name set later is used by the next read.
        /// </summary>
        public Type Type
        {
            get { return TypeResolver.getTypeFromName(typeName); }
        }

        public Type ObjectType
        {
            get { return TypeResolver.getTypeFromName(objectTypeName); }
        }
    }
}
