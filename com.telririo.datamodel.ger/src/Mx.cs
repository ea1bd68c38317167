/*
 * Holds one MxZuordnung and two lists, of MxOcitGrundphasenFolge and MxPhasenParameter objects, as
 * an XML-serializable node of the ger data model. Every setter stores the new value and then
 * passes the property name with the old and new values to the inherited change call. The list
 * getters create an empty list on first read and report that creation the same way, so they never
 * return null. FastCopy walks the same three members and copies each child through the child's own
 * FastCopy, passing the reference along. initialize builds the MxZuordnung child and needs pRef to
 * be set before it is called.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    using com.telririo.configfwk.datamodel.extensions;
    using com.telririo.configfwk;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Mx : GerBasicObject {
        /// <summary>
        /// Serialized as a single element. Unlike the two lists it is not created on demand, so it
        /// stays null until it is set or until initialize runs.
        /// </summary>
        private MxZuordnung mxZuordnungField;
        private GerConfigObjectList<MxOcitGrundphasenFolge> mxOcitGrundphasenFolgeListField;
        private GerConfigObjectList<MxPhasenParameter> mxPhasenParameterListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MxZuordnung MxZuordnung {
            get {
                return this.mxZuordnungField;
            }
            set {
                // The old value is captured before the assignment so that change receives both the
                // previous and the new value.
                object oldValue = this.mxZuordnungField;
                this.mxZuordnungField = value;
                this.change("MxZuordnung", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<MxOcitGrundphasenFolge> MxOcitGrundphasenFolgeList {
            get {
                // The first read creates the list and reports it through change with null as the
                // old value, so the getter never returns null.
                if (this.mxOcitGrundphasenFolgeListField == null) {
                    this.mxOcitGrundphasenFolgeListField = new GerConfigObjectList<MxOcitGrundphasenFolge>();
                    this.change("MxOcitGrundphasenFolgeList", null, this.mxOcitGrundphasenFolgeListField);
                }
                return this.mxOcitGrundphasenFolgeListField;
            }
            set {
                object oldValue = this.mxOcitGrundphasenFolgeListField;
                this.mxOcitGrundphasenFolgeListField = value;
                this.change("MxOcitGrundphasenFolgeList", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<MxPhasenParameter> MxPhasenParameterList {
            get {
                if (this.mxPhasenParameterListField == null) {
                    this.mxPhasenParameterListField = new GerConfigObjectList<MxPhasenParameter>();
                    this.change("MxPhasenParameterList", null, this.mxPhasenParameterListField);
                }
                return this.mxPhasenParameterListField;
            }
            set {
                object oldValue = this.mxPhasenParameterListField;
                this.mxPhasenParameterListField = value;
                this.change("MxPhasenParameterList", oldValue, value);
            }
        }
        
        
        /// <summary>
        /// Copies the source's members into an existing target: base members first, then a copy of
        /// MxZuordnung, then one FastCopy per list element appended to the target's lists. Items
        /// are appended, so a target that already holds items keeps them and gains the copies after
        /// them. The list null checks always pass, because the getters create the lists on demand.
        /// </summary>
        public static void FastCopy(Mx source, Mx target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            if ((source.MxZuordnung != null)) {
                target.MxZuordnung = ((MxZuordnung)(source.MxZuordnung.FastCopy(pRef)));
            }
            if ((source.MxOcitGrundphasenFolgeList != null)) {
                foreach (MxOcitGrundphasenFolge it in source.MxOcitGrundphasenFolgeList) {
                    target.MxOcitGrundphasenFolgeList.Add(((MxOcitGrundphasenFolge)(it.FastCopy(pRef))));
                }
            }
            if ((source.MxPhasenParameterList != null)) {
                foreach (MxPhasenParameter it1 in source.MxPhasenParameterList) {
                    target.MxPhasenParameterList.Add(((MxPhasenParameter)(it1.FastCopy(pRef))));
                }
            }
            // The target's pRef is replaced only when both the passed reference and the source's
            // own pRef are non-null, and it then becomes a copy of source.pRef, not of the passed
            // pRef. Passing null skips this step.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// Passes the object's own pRef, so the copy's pRef is a copy of this.pRef whenever that is
        /// set.
        /// </summary>
        public override object FastCopy() {
            Mx newObject = new Mx();
            Mx.FastCopy(this, newObject, this.pRef);
            return newObject;
        }
        
        /// <summary>
        /// Uses the given reference for the base copy and for every child copy; with a null
        /// argument the pRef step at the end of the static FastCopy is skipped.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            Mx newObject = new Mx();
            Mx.FastCopy(this, newObject, pRef);
            return newObject;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        /// <summary>
        /// Creates a fresh MxZuordnung and replaces any existing one. pRef must be non-null here,
        /// because Copy() is called on it. The child receives its copy before its own initialize
        /// runs, so that step can already use the reference.
        /// </summary>
        public override void initialize() {
            base.initialize();
            this.MxZuordnung = new MxZuordnung();
            this.MxZuordnung.pRef = this.pRef.Copy();
            this.MxZuordnung.initialize();
        }
    }
}
#pragma warning restore 1591
