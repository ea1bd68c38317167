using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;
using System.Linq;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Position given as a distance relative to a stop in the network. The stop is held by
    /// reference, typed by the ReferenceTargetType attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class PositionNetzHaltestelle : GerBasicObject {
        
        /// <summary>
        /// This reference is not nullable-marked in the XML, so a null reference is left out of the
        /// output instead of being written as nil.
        /// </summary>
        private GerConfigObjectReference netzHaltestelleRefField;
        
        /// <summary>
        /// Distance in metres. It may be null, and a null one is written as a nil element.
        /// </summary>
        private System.Nullable<double> abstand_mField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="NetzVersion", ObjectTypeName="NetzHaltestelle")]
        public GerConfigObjectReference NetzHaltestelleRef {
            get {
                return this.netzHaltestelleRefField;
            }
            set {
                object old_val = this.netzHaltestelleRefField;
                this.netzHaltestelleRefField = value;
                this.change ( "NetzHaltestelleRef", old_val, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true,Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double? Abstand_m {
            get {
                return this.abstand_mField;
            }
            set {
                object old_val = this.abstand_mField;
                this.abstand_mField = value;
                this.change ( "Abstand_m", old_val, value );
            }
        }

        /**
         * performs a field by field copy from the source to the target object for all known object fields.
         * This method is faster than any other method if the object content has to be copied.
         *
         * @param source the source object to copy from
         * @param target the target which will hold the copied values
         * @param pRef the element reference to use
         */
        public static void FastCopy(PositionNetzHaltestelle source, PositionNetzHaltestelle target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);

            // The reference object is duplicated rather than shared, so later edits to the target
            // do not reach the source. A null source reference leaves the target's reference
            // unchanged.
            if (source.NetzHaltestelleRef != null) {
                target.NetzHaltestelleRef = (GerConfigObjectReference)source.NetzHaltestelleRef.FastCopy();
            }

            // Copied as it is, including null.
            target.Abstand_m = source.Abstand_m;

            // The target gets a copy of the source's own reference only when both it and the
            // argument are non-null.
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /**
         * returns a copy of this.
         * You should use the fastcopy methods instead, which are much faster!
         * 
         * For your convenience, this method performs a fast copy aswell.
         * 
         * @return a copy of this
         */
        override public object FastCopy() {
            PositionNetzHaltestelle ret = new PositionNetzHaltestelle();
            FastCopy(this, ret, this.pRef);
            return ret;
        }
        
        /**
         * returns a copy of this with the given pRef.
         * 
         * You should use the fastcopy methods instead, which are much faster!
         * 
         * For your convenience, this method performs a fast copy aswell.
         * 
         * @return a copy of this
         */
        override public object FastCopy(GerConfigElementReference pRef) {
            PositionNetzHaltestelle ret = new PositionNetzHaltestelle();
            FastCopy(this, ret, pRef);
            return ret;
        }
        
        /**
         * sets the default values für all attributes (non references) of this object.
         */
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Only the distance is reset to null. The stop reference is left as it is, in line
            // with the rule that references are not reset.
            this.Abstand_m = default(double?);
        }
    
        public override void initialize() {
            base.initialize();
        }
    }
}
