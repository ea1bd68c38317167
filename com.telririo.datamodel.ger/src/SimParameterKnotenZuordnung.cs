/*
 * Connects a Knoten element with a SimParameterKnoten object through two references, each marked
 * with ReferenceTargetType. The element reference uses GerConfigElementReference. The object
 * reference uses GerConfigObjectReference, with Knoten as its type and SimParameterKnoten as its
 * object type. Setters report the name, old value and new value to change. FastCopy clones
 * whichever of the two references is set and then applies the pRef rule shared by the sibling
 * types.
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
    public class SimParameterKnotenZuordnung : com.telririo.configfwk.datamodel.GerBasicObject {

        private com.telririo.configfwk.datamodel.GerConfigElementReference knotenRefField;

        private com.telririo.configfwk.datamodel.GerConfigObjectReference simParameterRefField;

            /// <summary>
            /// Points at a Knoten as a whole element. Its reference type differs from
            /// SimParameterRef's, which is why FastCopy casts each clone back to its own type.
            /// </summary>
            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Knoten")]
        public com.telririo.configfwk.datamodel.GerConfigElementReference KnotenRef {
            get {
                return this.knotenRefField;
            }
            set {
                object old = this.knotenRefField;
                this.knotenRefField = value;
                change("KnotenRef",old,value);
            }
        }

            /// <summary>
            /// ReferenceTargetType names Knoten as the type and SimParameterKnoten as the object
            /// type of the target.
            /// </summary>
            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Knoten", ObjectTypeName = "SimParameterKnoten")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference SimParameterRef {
            get {
                return this.simParameterRefField;
            }
            set {
                object old = this.simParameterRefField;
                this.simParameterRefField = value;
                change("SimParameterRef",old,value);
            }
        }

        public static void FastCopy(SimParameterKnotenZuordnung source, SimParameterKnotenZuordnung target, GerConfigElementReference pRef)
        {
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);

            // Each reference is cloned independently. A null one is skipped and stays null on a
            // new target.
            if(source.KnotenRef != null)
            {
                target.KnotenRef = (GerConfigElementReference)source.KnotenRef.FastCopy();
            }
            if(source.SimParameterRef != null)
            {
                target.SimParameterRef = (GerConfigObjectReference)source.SimParameterRef.FastCopy();
            }
            // pRef is copied only when the caller's argument and source.pRef are both non-null.
            if(pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            // FastCopy() forwards this.pRef, so a set pRef always reaches the copy.
            SimParameterKnotenZuordnung ret = new SimParameterKnotenZuordnung();
            FastCopy(this, ret, pRef);
            return ret;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            SimParameterKnotenZuordnung ret = new SimParameterKnotenZuordnung();
            FastCopy(this, ret, pRef);
            return ret;
        }
        /// <summary>
        /// No defaults are set beyond the base class, so both references start as null.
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
