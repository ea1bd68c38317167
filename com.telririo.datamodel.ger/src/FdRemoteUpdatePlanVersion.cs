/*
 * Holds one plan version: a list of FdRemoteUpdateElement rows and a scheduler state string. The
 * list getter creates an empty list on first read, so callers do not get null from it. FastCopy
 * copies each row with that row's own FastCopy and appends the copies to the target's list.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName="FdRemoteUpdatePlan")]
    public class FdRemoteUpdatePlanVersion : com.telririo.configfwk.datamodel.GerElementVersion {

        private GerBasicList<FdRemoteUpdateElement> fdRemoteUpdateElementListField;

        /// <summary>
        /// Free text for the scheduler state. A null value is omitted from the XML, since the
        /// element is not nullable.
        /// </summary>
        private string schedulerStateField;

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<FdRemoteUpdateElement> FdRemoteUpdateElementList {
            get {
                // Creating the list here also calls change with null as the old value, so reading
                // the property on an instance without a list calls change.
                if ((this.fdRemoteUpdateElementListField == null)) {
                    this.fdRemoteUpdateElementListField = new GerBasicList<FdRemoteUpdateElement>();
            		change("FdRemoteUpdateElementList",null,this.fdRemoteUpdateElementListField);
                }
                return this.fdRemoteUpdateElementListField;
            }
            set {
                object __old = this.fdRemoteUpdateElementListField;
                this.fdRemoteUpdateElementListField = value;
                change("FdRemoteUpdateElementList",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SchedulerState {
            get {
                return this.schedulerStateField;
            }
            set {
                object __old = this.schedulerStateField;
                this.schedulerStateField = value;
                change("SchedulerState",__old,value);
            }
        }

        public static void FastCopy(FdRemoteUpdatePlanVersion source, FdRemoteUpdatePlanVersion target, GerConfigElementReference pRef) {
            if(pRef != null) {
            	pRef = source.pRef;
            }
            GerElementVersion.FastCopy(source, target, pRef);
            // This null test does not fail, because the getter creates a list when none exists.
            // Reading it on the source also gives the source an empty list.
            if(source.FdRemoteUpdateElementList != null) {
                foreach(FdRemoteUpdateElement x in source.FdRemoteUpdateElementList) {
                    // Copies are appended to the target's existing list, not a fresh one, so
                    // copying into a target that already has rows adds to them. Each row receives
                    // the pRef chosen above, which is either source.pRef or null.
                    target.FdRemoteUpdateElementList.Add((FdRemoteUpdateElement) x.FastCopy(pRef));
                }
            }
            target.SchedulerState = source.SchedulerState;
            if(pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }
        
        public override object FastCopy() {
            FdRemoteUpdatePlanVersion target = new FdRemoteUpdatePlanVersion();
            FastCopy(this, target, pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            FdRemoteUpdatePlanVersion target = new FdRemoteUpdatePlanVersion();
            FastCopy(this, target, pRef);
            return target;
        }

    }
}
