/*
 * A configuration object that groups an alarm type, Begin and End markers, and a list of
 * DepSgElement entries. The list property creates an empty list on first read and reports it
 * through change(), so code can add entries without a null check. FastCopy deep-copies each entry
 * into the target's list with the given pRef. The default AlarmType depends on the route: a
 * runtime formatter starts it at NO_ALARM_0 through OnDeserializing, while
 * setDefaultAttributeValues sets PRIMARY_2. Begin and End are not_relevant_0 in both cases.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;


    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Dependency : com.telririo.configfwk.datamodel.GerConfigObject {
        
        private Alarmtype alarmTypeField;
        
        private DependencyBeginEnd beginField;
        
        private DependencyBeginEnd endField;
        
        /// <summary>
        /// The constructor leaves this list null, and the getter fills it lazily.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerBasicList<DepSgElement> depSgElementField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Alarmtype AlarmType {
            get {
                return this.alarmTypeField;
            }
            set {
                Alarmtype old = this.alarmTypeField;
                this.alarmTypeField = value;
                this.change("AlarmType", old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DependencyBeginEnd Begin {
            get {
                return this.beginField;
            }
            set {
                DependencyBeginEnd old = this.beginField;
                this.beginField = value;
                this.change("Begin", old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DependencyBeginEnd End {
            get {
                return this.endField;
            }
            set {
                DependencyBeginEnd old = this.endField;
                this.endField = value;
                this.change("End", old, value);
            }
        }
        
        /// <summary>
        /// Naming the element on a list property makes XmlSerializer write each entry as a sibling
        /// DepSgElement element, with no wrapping element around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DepSgElement", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<DepSgElement> DepSgElement {
            get {
                // The first read on an object without a list creates one and reports it with an
                // old value of null. Merely reading the property can therefore call change().
                if (this.depSgElementField == null) {
					this.depSgElementField = new com.telririo.configfwk.datamodel.GerBasicList<DepSgElement>();
					this.change("DepSgElement", null, this.depSgElementField);
				}
				return this.depSgElementField;
            }
            set {
                com.telririo.configfwk.datamodel.GerBasicList<DepSgElement> old = this.depSgElementField;
                this.depSgElementField = value;
                this.change("DepSgElement", old, value);
            }
        }
        /** fast copy **/
        /** <param name="source">source object, typically "this"</param>
            <param name="target">copy object</param>
            <param name="pRef">reference to the configuration element containing this element</param>
        */
        public static void FastCopy(Dependency source, Dependency target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // The base copy is reached through casts to GerConfigObject before the plain values
            // are copied through their setters.
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy((com.telririo.configfwk.datamodel.GerConfigObject)source, (com.telririo.configfwk.datamodel.GerConfigObject)target, pRef);
            target.AlarmType = source.AlarmType;
            target.Begin = source.Begin;
            target.End = source.End;
            // Reading source.DepSgElement here creates an empty list on the source if it had none.
            if(source.DepSgElement != null) {
			    foreach(DepSgElement o in (com.telririo.configfwk.datamodel.CoreList<DepSgElement>)source.DepSgElement) {
					// Each entry is copied with the same pRef and added to the target's list,
					// which the target's getter creates on the first Add. An empty source list
					// adds nothing, so the target's list field then stays null.
					target.DepSgElement.Add((DepSgElement)((com.telririo.configfwk.datamodel.GerCoreObject)o).FastCopy(pRef));
				}
			}
            // The element reference is copied only when both pRef and source.pRef are non-null.
            if(pRef != null && source.pRef != null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }
        /** skeleton for overriding generic fast copy **/
        public override object FastCopy() {
            Dependency target = new Dependency();
            FastCopy(this, target, this.pRef);
            return target;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            Dependency target = new Dependency();
            FastCopy(this, target, pRef);
            return target;
        }
   
        /// <summary>
        /// This runs before a runtime formatter fills the fields, so data without these values
        /// starts from NO_ALARM_0 and not_relevant_0.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        void OnDeserializing(System.Runtime.Serialization.StreamingContext c) {
            // set default values:
    		this.AlarmType = Alarmtype.NO_ALARM_0;
    		this.Begin = DependencyBeginEnd.not_relevant_0;
    		this.End = DependencyBeginEnd.not_relevant_0;
        }
		
		/// <summary>
		/// The base defaults run first. Then AlarmType becomes PRIMARY_2, unlike the NO_ALARM_0
		/// used during deserialization, and both markers become not_relevant_0.
		/// </summary>
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			this.AlarmType = Alarmtype.PRIMARY_2;
			this.Begin = DependencyBeginEnd.not_relevant_0;
			this.End = DependencyBeginEnd.not_relevant_0;
		}

    }


}

#pragma warning restore 1591
