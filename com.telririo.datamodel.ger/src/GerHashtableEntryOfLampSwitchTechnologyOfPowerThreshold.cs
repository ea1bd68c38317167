/*
 * Wraps one key/value pair for a hashed list, with a LampSwitchTechnology key and a PowerThreshold
 * value. Key reads and writes pass through the base class's OnGetKey and OnSetKey hooks, while
 * Value is a plain field. FastCopy duplicates the PowerThreshold instead of sharing it, and a
 * deserializing callback restores the default key.
 */
namespace com.telririo.datamodel.ger {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold : com.telririo.configfwk.datamodel.GerHashedListEntry {
        
        /// <summary>
        /// LsHs_117_230 is the starting key of a newly constructed entry and the value the
        /// deserializing callback restores.
        /// </summary>
        private LampSwitchTechnology keyField = LampSwitchTechnology.LsHs_117_230;
        
        private PowerThreshold valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LampSwitchTechnology Key {
            get {
                return ((LampSwitchTechnology)(this.OnGetKey(this.keyField)));
            }
            set {
                this.keyField = ((LampSwitchTechnology)(this.OnSetKey(value)));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PowerThreshold Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public static void FastCopy(GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold source, GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold target) {
            global::com.telririo.configfwk.datamodel.GerHashedListEntry.FastCopy(source, target);
            target.Key = source.Key;
            // A null source Value leaves the new target's Value null. Otherwise the PowerThreshold
            // is copied with its own pRef, so the copy keeps the original's reference rather than
            // one chosen by the caller.
            if (source.Value != null) {
                target.Value = ((com.telririo.datamodel.ger.PowerThreshold)(source.Value.FastCopy(source.Value.pRef)));
            }
        }
        
        /// <remarks/>
        public override object FastCopy() {
            global::com.telririo.datamodel.ger.GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold target = new global::com.telririo.datamodel.ger.GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold();
            FastCopy(this, target);
            return target;
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.OnDeserializing()]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c) {
            // Field initializers do not run when the runtime serializer creates the object, so the
            // default key is set here through the setter, and thus through OnSetKey, before stored
            // data is applied.
            this.Key = LampSwitchTechnology.LsHs_117_230;
        }
    }
}
