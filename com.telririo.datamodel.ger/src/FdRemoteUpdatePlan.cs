/*
 * Holds plan-wide default values as a versioned element whose ParentTargetType is Projekt: a start
 * time, an interval, a day offset, and web user name and password strings. The setters follow the
 * same pattern of saving the old value, storing the new one and calling change. FastCopy copies
 * the GerVersionedElement base and then the five defaults into the target.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName="Projekt")]
    public class FdRemoteUpdatePlan : com.telririo.configfwk.datamodel.GerVersionedElement {

        /// <summary>
        /// DateTime here is not nullable, so an unset DefaultStartTime holds DateTime.MinValue and
        /// is always written to the XML.
        /// </summary>
        private System.DateTime defaultStartTimeField;

        /// <summary>
        /// A plain int with no range check, so zero or negative values are stored and serialized as
        /// given.
        /// </summary>
        private int defaultStartInterval_minField;

        private int defaultDayOffsetField;

        private string defaultWebUserField;

        private string defaultWebUserPasswordField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime DefaultStartTime {
            get {
                return this.defaultStartTimeField;
            }
            set {
                object __old = this.defaultStartTimeField;
                this.defaultStartTimeField = value;
                change("DefaultStartTime",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DefaultStartInterval_min {
            get {
                return this.defaultStartInterval_minField;
            }
            set {
                object __old = this.defaultStartInterval_minField;
                this.defaultStartInterval_minField = value;
                change("DefaultStartInterval_min",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DefaultDayOffset {
            get {
                return this.defaultDayOffsetField;
            }
            set {
                object __old = this.defaultDayOffsetField;
                this.defaultDayOffsetField = value;
                change("DefaultDayOffset",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DefaultWebUser {
            get {
                return this.defaultWebUserField;
            }
            set {
                object __old = this.defaultWebUserField;
                this.defaultWebUserField = value;
                change("DefaultWebUser",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DefaultWebUserPassword {
            get {
                return this.defaultWebUserPasswordField;
            }
            set {
                object __old = this.defaultWebUserPasswordField;
                this.defaultWebUserPasswordField = value;
                change("DefaultWebUserPassword",__old,value);
            }
        }

        /// <summary>
        /// A non-null pRef argument is replaced by the source's own pRef before anything else, so
        /// the base copy and the final check both see source.pRef. Example: FastCopy(someRef) on a
        /// plan whose pRef is null passes null to the base copy and skips the reference copy, and
        /// FastCopy(null) keeps pRef null throughout.
        /// </summary>
        public static void FastCopy(FdRemoteUpdatePlan source, FdRemoteUpdatePlan target, GerConfigElementReference pRef) {
            if(pRef != null) {
            	pRef = source.pRef;
            }
            GerVersionedElement.FastCopy(source, target, pRef);
            target.DefaultStartTime = source.DefaultStartTime;
            target.DefaultStartInterval_min = source.DefaultStartInterval_min;
            target.DefaultDayOffset = source.DefaultDayOffset;
            target.DefaultWebUser = source.DefaultWebUser;
            target.DefaultWebUserPassword = source.DefaultWebUserPassword;
            // After the reassignment above, this test is true exactly when both the original
            // argument and source.pRef were non-null.
            if(pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }
        
        /// <summary>
        /// Passes this plan's own pRef, which the reassignment leaves unchanged, so the reference
        /// is copied whenever this plan has one.
        /// </summary>
        public override object FastCopy() {
            FdRemoteUpdatePlan target = new FdRemoteUpdatePlan();
            FastCopy(this, target, pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            FdRemoteUpdatePlan target = new FdRemoteUpdatePlan();
            FastCopy(this, target, pRef);
            return target;
        }

    }
}
