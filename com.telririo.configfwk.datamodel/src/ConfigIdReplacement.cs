using System;
using System.Xml.Serialization;
using System.Security.Permissions;
using com.telririo.configfwk.datamodel;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// Describes the replacement of a config id for an object type.
    /// </summary>
    [Serializable()]
    public class ConfigIdReplacement
    {
        private static String basicLayerTypePrefix = "com.telririo.configfwk.datamodel.";
        /// <summary>
        /// This suffix has two spaces before Version, unlike the one in TypeResolver.
        /// </summary>
        private static String basicLayerTypeSuffix = ", com.telririo.configfwk.datamodel,  Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
        private static String modelTypePrefix = "com.telririo.datamodel.ger.";
        private static String modelTypeSuffix = ", com.telririo.datamodel.ger, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";

        /// <summary>
        /// constructor for ConfigIdReplacement
        /// </summary>
        public ConfigIdReplacement() { }

        /// <summary>
        /// constructor for ConfigIdReplacement
        /// </summary>
        /// <param name="oldConfigId">string</param>
        /// <param name="newConfigId">string</param>
        /// <param name="objectType">type</param>
        public ConfigIdReplacement(String oldConfigId, String newConfigId, Type objectType)
        {
            oldConfigID = oldConfigId;
            newConfigID = newConfigId;
            ObjectType = objectType;
        }

        #region properties

        /// <summary>
        /// The id fields are NonSerialized, so binary serialization keeps none of them; XML
        /// serialization goes through the public properties.
        /// </summary>
        [NonSerialized]
        private String oldConfigID;

        /// <summary>
        /// getter/setter for OldConfigID
        /// </summary>
        public String OldConfigID
        {
            get
            {
                return oldConfigID;
            }
            set
            {
                oldConfigID = value;
            }
        }

        [NonSerialized]
        private String newConfigID;

        /// <summary>
        /// getter/setter for NewConfigID
        /// </summary>
        public String NewConfigID
        {
            get
            {
                return newConfigID;
            }
            set
            {
                newConfigID = value;
            }
        }

        [NonSerialized]
        private String objectTypeName;
        /// <summary>
        /// getter/setter for ObjectTypeName
        /// </summary>
        public String ObjectTypeName
        {
            get
            {
                return objectTypeName;
            }
            set
            {
                objectTypeName = value;
            }
        }

        /// <summary>
        /// getter/setter for ObjectType
        /// </summary>
        [XmlIgnore]
        public Type ObjectType
        {
            get
            {
                // Resolved lazily from the name, for example after XML deserialization, where only
                // ObjectTypeName is set; lookups that fail leave it null and are tried again on
                // the next read.
                if (objectType == null && objectTypeName != null)
                {
					objectType = Type.GetType(modelTypePrefix + objectTypeName + modelTypeSuffix);
                	
                	if (objectType == null)
                	{
                		 objectType = Type.GetType(basicLayerTypePrefix + objectTypeName + basicLayerTypeSuffix);
                	}
                	if (objectType == null)
                	{
                		// Next try with the name as stored, which works when it is a full name in
                		// a loaded assembly.
                		objectType = Type.GetType(objectTypeName);
                	}
                	if (objectType == null)
                	{
                		objectType = Type.GetType(objectTypeName + modelTypeSuffix);
                	}
                }
                return objectType;
            }
            set
            {
                objectType = value;
                // Throws for a null value, since the name is taken from it.
                objectTypeName = value.FullName;
            }
        }
        [NonSerialized]
        private Type objectType;

        #endregion

        ///<summary>Determines whether two ConfigIdReplacement instances are equal.</summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is ConfigIdReplacement))
            {
                return false;
            }
            else
            {
                ConfigIdReplacement other = obj as ConfigIdReplacement;

                // Equal only if both old ids and both new ids match exactly;
                // nulls are never equal, and the type is not compared.
                if (OldConfigID != null && other.OldConfigID != null
                    && OldConfigID.Equals(other.OldConfigID)
                    && NewConfigID != null && other.NewConfigID != null
                    && NewConfigID.Equals(other.NewConfigID))
                {
                    return true;
                }

                return false;
                }
            }

        ///<summary>Serves as a hash function for a particular type. ConfigIdReplacement<see cref="object"/> overrides <see cref="object.GetHashCode"/>.</summary>
        ///<returns>A hash code for the current ConfigIdReplacement.</returns>
		public override int GetHashCode()
		{
			// The hash is taken from the ids, so equal replacements have equal hashes.
			return (OldConfigID ?? String.Empty).GetHashCode() ^ (NewConfigID ?? String.Empty).GetHashCode();
		}
	}
}
