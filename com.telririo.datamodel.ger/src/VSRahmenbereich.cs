/*
 * Groups an optional integer VsNr with two nested VSRahmenAnwurf elements, serialized as XML in
 * the ger namespace and derived from Rahmenelement. Setters report each assignment through change
 * with the name, the old value and the new value. FastCopy copies VsNr by value and builds the two
 * nested elements through their own FastCopy(pRef), which creates new VSRahmenAnwurf instances, so
 * a copy does not share nested objects with its source.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Resources;
    using Telririo.Translation;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VSRahmenbereich : Rahmenelement{
        
        private System.Nullable<int> vsNrField;
        
        /// <summary>
        /// Unlike VsNr, the Anwurf properties carry no IsNullable, so XmlSerializer leaves the
        /// element out when it is null instead of writing a nil element.
        /// </summary>
        private VSRahmenAnwurf anwurf1Field;
        
        private VSRahmenAnwurf anwurf2Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> VsNr {
            get {
                return this.vsNrField;
            }
            set {
                object oldVal = this.vsNrField;
                this.vsNrField = value;
                change("VsNr", oldVal, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VSRahmenAnwurf Anwurf1 {
            get {
                return this.anwurf1Field;
            }
            set {
                object oldVal = this.anwurf1Field;
                this.anwurf1Field = value;
                change("Anwurf1", oldVal, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VSRahmenAnwurf Anwurf2 {
            get {
                return this.anwurf2Field;
            }
            set {
                object oldVal = this.anwurf2Field;
                this.anwurf2Field = value;
                change("Anwurf2", oldVal, value);
            }
        }
        
        /// <summary>
        /// Fast copy from source object to target object.
        /// </summary>
        /// <param name="source">Source object.</param>
        /// <param name="target">Target object.</param>
        /// <param name="pRef">New parent ref.</param>
        public static void FastCopy(VSRahmenbereich source, VSRahmenbereich target, GerConfigElementReference pRef) {
            Rahmenelement.FastCopy(source,target, pRef);
            target.VsNr = source.VsNr;
            if(source.Anwurf1 != null) {
                // The child is copied with the passed pRef rather than its own ref, so the ref
                // copy at the end of the child's FastCopy runs only when pRef is non-null. A null
                // source child leaves the target's field untouched, which is null when the target
                // comes fresh from FastCopy() or FastCopy(pRef).
                target.Anwurf1 = (VSRahmenAnwurf)source.Anwurf1.FastCopy(pRef);
            }
            if(source.Anwurf2 != null) {
                target.Anwurf2 = (VSRahmenAnwurf)source.Anwurf2.FastCopy(pRef);
            }
            // When both refs are set, the target's ref becomes a FastCopy of source.pRef, not the
            // passed pRef.
            if(pRef != null&&source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Fast copy of this object.
        /// </summary>
        /// <returns>New copy.</returns>
        public override object FastCopy() {
            VSRahmenbereich to = new VSRahmenbereich();
            FastCopy(this, to, this.pRef);
            return to;
        }

        /// <summary>
        /// Fast copy with new parent pRef.
        /// </summary>
        /// <param name="pRef">New parent pRef.</param>
        /// <returns>New copy.</returns>
        public override object FastCopy(GerConfigElementReference pRef) {
            VSRahmenbereich to = new VSRahmenbereich();
            FastCopy(this, to, pRef);
            return to;
        }

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Only VsNr is reset; Anwurf1 and Anwurf2 keep their current objects.
            VsNr = default(System.Nullable<int>);
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}
#pragma warning restore 1591
