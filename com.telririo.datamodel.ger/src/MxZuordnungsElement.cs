/*
 * Holds one assignment entry made of four optional references. Two point into a KnotenVv, to a
 * base-phase sequence and to a signal program; the other two point to a phase parameter and an
 * OCIT base-phase sequence, according to their attributes. Every setter reports old and new values
 * through change. FastCopy clones each non-null reference separately and then may replace the
 * parent reference. MxZuordnung searches, creates and removes these entries by checking which of
 * the references are null and what they resolve to.
 */
namespace com.telririo.datamodel.ger
{
    using com.telririo.configfwk;
    using com.telririo.configfwk.datamodel;
    using Telririo.Framework;
    using System;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MxZuordnungsElement : GerBasicObject {
        
        /// <summary>
        /// The GerConfigObjectReference fields are resolved by objID in MxZuordnung, and the
        /// GerBasicReference fields are resolved by ID.
        /// </summary>
        private GerConfigObjectReference grundphasenFolgeRefField;
        
        private GerBasicReference phasenParameterRefField;
        
        /// <summary>
        /// A null SpRef marks an entry with no signal program;
        /// MxZuordnung.findZuordnungWithoutSpRef returns the first such entry.
        /// </summary>
        private GerConfigObjectReference spRefField;
        
        private GerBasicReference ocitGrundphasenFolgeRefField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="GrundphasenFolge")]
        public GerConfigObjectReference GrundphasenFolgeRef {
            get {
                return this.grundphasenFolgeRefField;
            }
            set {
        // The old value is captured before the overwrite so change receives both the old and the
        // new reference.
        object old = this.grundphasenFolgeRefField;
        this.grundphasenFolgeRefField = value;
        change(nameof(GrundphasenFolgeRef), old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="MxPhasenParameter")]
        public GerBasicReference PhasenParameterRef {
            get {
                return this.phasenParameterRefField;
            }
            set {
        object old = this.phasenParameterRefField;
        this.phasenParameterRefField = value;
        change(nameof(PhasenParameterRef), old, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="Signalprogramm")]
        public GerConfigObjectReference SpRef {
            get {
                return this.spRefField;
            }
            set {
        object old = this.spRefField;
        this.spRefField = value;
        change(nameof(SpRef), old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="MxOcitGrundphasenFolge")]
        public GerBasicReference OcitGrundphasenFolgeRef {
            get {
                return this.ocitGrundphasenFolgeRefField;
            }
            set {
        object old = this.ocitGrundphasenFolgeRefField;
        this.ocitGrundphasenFolgeRefField = value;
        change(nameof(OcitGrundphasenFolgeRef), old, value);
            }
        }

        /// <summary>
        /// Deep Copy of an GerBasicObject from another Object
        /// </summary>
        public static void FastCopy(MxZuordnungsElement source, MxZuordnungsElement target, GerConfigElementReference? pRef)
        {
            // Base state is copied first and the references afterwards; a reference that is null
            // on the source is left untouched on the target.
            GerBasicObject.FastCopy(source, target, pRef);
            if (source.GrundphasenFolgeRef != null)
            {
                // Each reference is cloned through its own FastCopy, so the source and the copy do
                // not share a reference instance.
                target.GrundphasenFolgeRef = (GerConfigObjectReference)source.GrundphasenFolgeRef.FastCopy();}
            if (source.PhasenParameterRef != null)
            {
                target.PhasenParameterRef = (GerBasicReference)source.PhasenParameterRef.FastCopy();}
            if (source.SpRef != null)
            {
                target.SpRef = (GerConfigObjectReference)source.SpRef.FastCopy();}
            if (source.OcitGrundphasenFolgeRef != null)
            {
                target.OcitGrundphasenFolgeRef = (GerBasicReference)source.OcitGrundphasenFolgeRef.FastCopy();}
            // Only when pRef is given and the source has a parent reference is that reference
            // cloned onto the target, replacing the value set by the base copy.
            if (pRef != null && source.pRef != null)
{
    target.pRef = (GerConfigElementReference)source.pRef.FastCopy();  // we overwrite preset in Gerbasic because we want a copy here!
}
        }
        /// <summary>
        /// Copies this GerBasicObject.
        /// </summary>
        public override System.Object FastCopy()
        {
            MxZuordnungsElement target = new MxZuordnungsElement();
            // Uses this element's own parent reference as pRef, so the copy clones that parent
            // when it is present.
            FastCopy(this, target, pRef);
            return target;
        }
        public override System.Object FastCopy(GerConfigElementReference? pRef)
        {
            // MxZuordnung calls this overload for each list entry and passes its own pRef argument
            // through.
            MxZuordnungsElement target = new MxZuordnungsElement();
            FastCopy(this, target, pRef);
            return target;
        }
        /// <summary>
        /// set default values
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }
        /// <summary>
        /// Initialize object.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
        }
    }
}
