/*
 * Configuration object describing one task: creator, due date, state, effort, type, priority, the
 * root, element and object it refers to, its parent task and a list of owners. Every setter, and
 * the first read of an empty owner list, reports to the inherited change method. FastCopy copies
 * the inherited attributes, every field and a deep copy of each owner, and copies the reference
 * only when one is passed and the source has one.
 */
using System;
using com.telririo.configfwk.datamodel;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class GerTaskItem : GerConfigObject {
        
        private string creationUserField;
        
        private System.DateTime dueDateField;

        /// <summary>
        /// Nullable so that an unset state differs from state 0. IsNullable makes XmlSerializer
        /// write null as an xsi:nil element.
        /// </summary>
        private System.Nullable<int> stateField;
        
        private double effortField;
        
        private int taskTypeField;
        
        private string rootElementTypeField;
        
        private string rootElementIdField;
        
        private string elementTypeField;
        
        private string elementIdField;
        
        private string objectTypeField;
        
        private string objectIdField;
        
        private string configId2Field;
        
        private string parentTaskIdField;
        
        private int priorityField;

        /// <summary>
        /// Created lazily by the TaskOwnerList getter, so callers never see null through the
        /// property.
        /// </summary>
        private GerCoreList<GerTaskOwner> taskOwnerListField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CreationUser {
            get {
                return this.creationUserField;
            }
            // The old value is captured before the overwrite so change gets both values. Every
            // setter in this class follows this order and does not skip equal values.
            set {
                object oldValue = this.creationUserField;
                this.creationUserField = value;
                change("CreationUser", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime DueDate {
            get {
                return this.dueDateField;
            }
            set {
                object oldValue = this.dueDateField;
                this.dueDateField = value;
                change("DueDate", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> State {
            get {
                return this.stateField;
            }
            // Boxing a Nullable<int> without a value yields a null reference, so change receives
            // null rather than a boxed empty struct.
            set {
                object oldValue = this.stateField;
                this.stateField = value;
                change("State", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Effort {
            get {
                return this.effortField;
            }
            set {
                object oldValue = this.effortField;
                this.effortField = value;
                change("Effort", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TaskType {
            get {
                return this.taskTypeField;
            }
            set {
                object oldValue = this.taskTypeField;
                this.taskTypeField = value;
                change("TaskType", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RootElementType {
            get {
                return this.rootElementTypeField;
            }
            set {
                object oldValue = this.rootElementTypeField;
                this.rootElementTypeField = value;
                change("RootElementType", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RootElementId {
            get {
                return this.rootElementIdField;
            }
            set {
                object oldValue = this.rootElementIdField;
                this.rootElementIdField = value;
                change("RootElementId", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ElementType {
            get {
                return this.elementTypeField;
            }
            set {
                object oldValue = this.elementTypeField;
                this.elementTypeField = value;
                change("ElementType", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ElementId {
            get {
                return this.elementIdField;
            }
            set {
                object oldValue = this.elementIdField;
                this.elementIdField = value;
                change("ElementId", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ObjectType {
            get {
                return this.objectTypeField;
            }
            set {
                object oldValue = this.objectTypeField;
                this.objectTypeField = value;
                change("ObjectType", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                object oldValue = this.objectIdField;
                this.objectIdField = value;
                change("ObjectId", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConfigId2 {
            get {
                return this.configId2Field;
            }
            set {
                object oldValue = this.configId2Field;
                this.configId2Field = value;
                change("ConfigId2", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ParentTaskId {
            get {
                return this.parentTaskIdField;
            }
            set {
                object oldValue = this.parentTaskIdField;
                this.parentTaskIdField = value;
                change("ParentTaskId", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Priority {
            get {
                return this.priorityField;
            }
            set {
                object oldValue = this.priorityField;
                this.priorityField = value;
                change("Priority", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<GerTaskOwner> TaskOwnerList {
            // A missing list is created on first read and reported as a change from null. A plain
            // read can therefore raise change.
            get {
                if (this.taskOwnerListField == null) {
                    this.taskOwnerListField = new GerCoreList<GerTaskOwner>();
                    change("TaskOwnerList", null, this.taskOwnerListField);
                }
                return this.taskOwnerListField;
            }
            // Accepts null. The next read then creates a fresh empty list and reports it.
            set {
                object oldValue = this.taskOwnerListField;
                this.taskOwnerListField = value;
                change("TaskOwnerList", oldValue, value);
            }
        }

        /// <summary>
        /// The field assignments go through the target's setters, so each copied value raises
        /// change on the target.
        /// </summary>
        public static void FastCopy(GerTaskItem source, GerTaskItem target, GerConfigElementReference pRef) {
            // copy parent attributes
            GerConfigObject.FastCopy(source, target, pRef);

            // fast copy
            target.CreationUser = source.CreationUser;
            target.DueDate = source.DueDate;
            target.State = source.State;
            target.Effort = source.Effort;
            target.TaskType = source.TaskType;
            target.RootElementType = source.RootElementType;
            target.RootElementId = source.RootElementId;
            target.ElementType = source.ElementType;
            target.ElementId = source.ElementId;
            target.ObjectType = source.ObjectType;
            target.ObjectId = source.ObjectId;
            target.ConfigId2 = source.ConfigId2;
            target.ParentTaskId = source.ParentTaskId;
            target.Priority = source.Priority;
            // Reading source.TaskOwnerList creates an empty list on the source if it had none.
            // Each owner is copied with the given pRef and added to the target's list, which its
            // getter creates on first use.
            if (source.TaskOwnerList != null) {
                foreach (GerTaskOwner taskOwner in source.TaskOwnerList) {
                    target.TaskOwnerList.Add((GerTaskOwner)taskOwner.FastCopy(pRef));
                }
            }
            // target.pRef gets a separate copy of the source reference only when a pRef was passed
            // and the source has one.
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Passes this item's own pRef, so the copy keeps a copied reference exactly when the
        /// original has one.
        /// </summary>
        public override object FastCopy() {
            GerTaskItem source = this;
            GerTaskItem target = new GerTaskItem();
            FastCopy(source, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            GerTaskItem source = this;
            GerTaskItem target = new GerTaskItem();
            FastCopy(source, target, pRef);
            return target;
        }

        /// <summary>
        /// Adds nothing to the base defaults. Task fields keep their type defaults until set.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }

        /// <summary>
        /// Adds no task-specific setup. The owner list is still created lazily by its getter.
        /// </summary>
        public override void initialize() {
            base.initialize();
        }
    }
}
