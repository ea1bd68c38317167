/*
 * Pairs an integer duration, Dauer_min, with a reference marked as targeting a Strombelastung
 * object of type Knoten. SimParameterKnoten keeps these entries in its BelastungList. Setters
 * report the name, old value and new value to change. FastCopy copies the base part, the duration
 * and a clone of the reference.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SimBelastung : com.telririo.configfwk.datamodel.GerBasicObject {

        private int dauer_minField;

        private com.telririo.configfwk.datamodel.GerConfigObjectReference strombelastungRefField;

            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Dauer_min {
            get {
                return this.dauer_minField;
            }
            set {
                object old = this.dauer_minField;
                this.dauer_minField = value;
                change("Dauer_min",old,value);
            }
        }

            /// <summary>
            /// ReferenceTargetType names Knoten as the type and Strombelastung as the object type
            /// of the target.
            /// </summary>
            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Knoten", ObjectTypeName = "Strombelastung")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference StrombelastungRef {
            get {
                return this.strombelastungRefField;
            }
            set {
                object old = this.strombelastungRefField;
                this.strombelastungRefField = value;
                change("StrombelastungRef",old,value);
            }
        }

        public static void FastCopy(SimBelastung source, SimBelastung target, GerConfigElementReference pRef)
        {
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);

            // The duration is a value copy. A source without a reference leaves a new target's
            // reference null.
            target.Dauer_min = source.Dauer_min;
            if(source.StrombelastungRef != null)
            {
                target.StrombelastungRef = (GerConfigObjectReference)source.StrombelastungRef.FastCopy();
            }
            // pRef is copied only when both the argument and source.pRef are non-null.
            if(pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            // FastCopy() forwards this.pRef, so the copy receives a clone of it whenever it is
            // set.
            SimBelastung ret = new SimBelastung();
            FastCopy(this, ret, pRef);
            return ret;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            SimBelastung ret = new SimBelastung();
            FastCopy(this, ret, pRef);
            return ret;
        }
        /// <summary>
        /// No defaults are set beyond the base class, so Dauer_min starts at 0 and the reference at
        /// null.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }
        public override void initialize()
        {
            base.initialize();
        }
    }
}
