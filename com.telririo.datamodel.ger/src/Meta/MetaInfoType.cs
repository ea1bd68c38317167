/*
 * Type metadata wrapping a System.Type, persisted by its full name and rebuilt from it, plus the
 * type's members as objects.
 */
using System;

namespace com.telririo.datamodel.ger.Meta
{
    [Serializable()]
    public class MetaInfoType : MetaInfoBase
    {
        
        private System.Type modelType;
        private String modelTypeName;
        /// <summary>
        /// Not serialized. Setting it also records the full name, so a null value throws.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Type ModelType
        {
            get
            {
                return modelType;
            }
            set
            {
                modelType = value;
                modelTypeName = modelType.FullName;
            }
        }
        /// <summary>
        /// Resolves the type in MetaInfoBase.ModelAssembly, which must be set first; a name not
        /// found there leaves ModelType null.
        /// </summary>
        public String ModelTypeName
        {
            get
            {
                return modelTypeName;
            }
            set
            {
                modelTypeName = value;
                modelType = ModelAssembly.GetType(modelTypeName);
            }
        }
       
        /// <summary>
        /// The first member registered under a name wins. The owner is this type, so the object's
        /// element part is the type's Nr.
        /// </summary>
        internal void AddSubType(string attName, MetaInfoType miType, Boolean listType)
        {
            if (!this.ExistsObjectInfo(attName))
            {
                this.AddObject(this, attName, miType, listType);
            }
        }

    }
}
