namespace com.telririo.datamodel.ger
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    using com.telririo.configfwk.datamodel;
    using Telririo.Annotations;
    using Telririo.Common.Attribute;
    using Telririo.Common.Logging;
    using Telririo.Base.Serializer;
    
    /// <summary>
    /// Veränderung an Aufgabenpaaren
    /// </summary>
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [DesignerCategoryAttribute("code")]
    [Serializable]
    public class Modification : GerCoreObject {
        
        /// <summary>
        /// Number of the modification, kept as a plain int with no range check, together with its
        /// on or off state.
        /// </summary>
        private int modNoField;
        
        private bool stateField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ModNo {
            get {
                return this.modNoField;
            }
            set {
                Object oldValue = this.modNoField;
                this.modNoField = value;				
				change("ModNo", oldValue, value);
            }
        }
 		
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool State {
            get {
                return this.stateField;
            }
            set {
                Object oldValue = this.stateField;
                this.stateField = value;				
				change("State", oldValue, value);
            }
        }
 		
        /// <summary>
        /// 	Fast copy of the element, this copy must not be dependent from the source object
        /// </summary>
        /// <param name="source">
        /// 	Source object
        /// </param>
        /// <param name="target">
        /// 	Target object
        /// </param>
        /// <param name="pRef">
        /// 	Parent/Domain to copy into, may be used to avoid constraint exceptions when parent ref is needed for the first time. if null nothing to do
        /// </param>
        public static void FastCopy(Modification source, Modification target, GerConfigElementReference pRef) {
            // Only the number and the state are copied on top of the base copy; both are value
            // types, so the copy does not depend on the source.
            GerCoreObject.FastCopy(source, target, pRef);
            target.ModNo = source.ModNo;
            target.State = source.State;
            // With a null pRef the parent reference is not copied here, and the target keeps what
            // the base copy left.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
 		
        /// <summary>
        /// 	Fast copy of the element, this copy must not be dependent from the source object
        /// </summary>
        /// <returns>
        /// 	Copy of the element
        /// </returns>
        public override object FastCopy() {
            Modification copy = new Modification();
            FastCopy(this, copy, this.pRef);
            return copy;
        }
 		
        /// <summary>
        /// 	Fast copy of the element, this copy must not be dependent from the source object
        /// </summary>
        /// <param name="pRef">
        /// 	Parent/Domain to copy into, may be used to avoid constraint exceptions when parent ref is needed for the first time. if null nothing to do
        /// </param>
        /// <returns>
        /// 	Copy of the element
        /// </returns>
        public override object FastCopy(GerConfigElementReference pRef) {
            // Uses the given parent reference in place of this object's own parent.
            Modification copy = new Modification();
            FastCopy(this, copy, pRef);
            return copy;
        }
    }
}
