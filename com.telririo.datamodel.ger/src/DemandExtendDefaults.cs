/*
 * Holds one setting, RunningGap_100ms, whose default of 25 is applied in two ways. The field
 * initializer covers objects built through the constructor, including those XmlSerializer creates.
 * An OnDeserializing callback covers runtime formatters that do not run constructors. FastCopy
 * copies the value to a new object through the setter.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;


    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class DemandExtendDefaults : com.telririo.configfwk.datamodel.GerBasicObject {
        
        /// <summary>
        /// 25 is the starting value of a constructed object. The callback below repeats it, so
        /// changing the default means updating both places.
        /// </summary>
        private int runningGap_100msField = 25;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RunningGap_100ms {
            get {
                return this.runningGap_100msField;
            }
            set {
                int old = this.runningGap_100msField;
                this.runningGap_100msField = value;
                this.change("RunningGap_100ms", old, value);
            }
        }

        /** fast copy **/
        /** <param name="source">source object, typically "this"</param>
            <param name="target">copy object</param>
            <param name="pRef">reference to the configuration element containing this element</param>
        */
        public static void FastCopy(DemandExtendDefaults source, DemandExtendDefaults target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // Base copy first, then the single value through the setter, so change() is called on
            // the target.
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            target.RunningGap_100ms = source.RunningGap_100ms;
            if(pRef != null && source.pRef != null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }
        /** skeleton for overriding generic fast copy **/
        public override object FastCopy() {
            DemandExtendDefaults target = new DemandExtendDefaults();
            FastCopy(this, target, this.pRef);
            return target;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            DemandExtendDefaults target = new DemandExtendDefaults();
            FastCopy(this, target, pRef);
            return target;
        }
   
        /// <summary>
        /// A runtime formatter such as BinaryFormatter calls this before filling the fields. That
        /// formatter runs neither constructors nor field initializers, so without this the value
        /// would start at 0 instead of 25. XmlSerializer does not call this method.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        void OnDeserializing(System.Runtime.Serialization.StreamingContext c) {
            // set default values:
    		this.RunningGap_100ms = 25;
        }

    }
}

#pragma warning restore 1591
