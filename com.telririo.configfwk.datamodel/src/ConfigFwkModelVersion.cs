/*
 * Holds a single version string for the data model, serialized as an XML attribute, which every
 * new instance sets to "9", plus a FastCopy that builds a fresh instance and copies that string
 * across.
 */
namespace com.telririo.configfwk.datamodel {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
    public class ConfigFwkModelVersion {
        
        private string versionField;
        
        public ConfigFwkModelVersion() {
            this.versionField = "9";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        /// <summary>
        /// Copies only the string reference; unlike the Ger types, no change notification is
        /// raised.
        /// </summary>
        public static void FastCopy( ConfigFwkModelVersion source, ConfigFwkModelVersion target ) {
            target.version = source.version;
        }

        public virtual System.Object FastCopy() {
            ConfigFwkModelVersion new_var = new ConfigFwkModelVersion();
            FastCopy( this, new_var );
            return new_var;
        }
    }
}
