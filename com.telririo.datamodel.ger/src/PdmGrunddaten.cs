/*
 * Groups a reference marked for an Ausschaltprogramm, two boolean flags and a list of references
 * marked for Phasenuebergang objects into one GerConfigObject. The scalar properties are plain
 * fields behind setters that pass the name, old value and new value to change, while the reference
 * list is created lazily on first read. The static FastCopy copies base state, duplicates the
 * single reference and each list entry with their parameterless FastCopy, copies the flags by
 * value, and then copies pRef under a guard.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    using Telririo.Base.Serializer;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.example/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.example/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    public class PdmGrunddaten : GerConfigObject {
        
        private GerConfigObjectReference ausPlanRefField;
        
        /// <summary>
        /// bool defaults to false, so a flag that was never set reads as false.
        /// </summary>
        private bool automatischerPuedField;
        
        private bool umlaufKontrolleField;
        
        private GerConfigObjectReferenceList<GerConfigObjectReference> umschaltPuedRefField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="Ausschaltprogramm")]
        public GerConfigObjectReference AusPlanRef {
            get {
                return this.ausPlanRefField;
            }
            set {
                object former = this.ausPlanRefField;
                this.ausPlanRefField = value;
                this.change("AusPlanRef", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public bool AutomatischerPued {
            get {
                return this.automatischerPuedField;
            }
            set {
                object former = this.automatischerPuedField;
                this.automatischerPuedField = value;
                this.change("AutomatischerPued", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public bool UmlaufKontrolle {
            get {
                return this.umlaufKontrolleField;
            }
            set {
                object former = this.umlaufKontrolleField;
                this.umlaufKontrolleField = value;
                this.change("UmlaufKontrolle", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="Phasenuebergang")]
        public GerConfigObjectReferenceList<GerConfigObjectReference> UmschaltPuedRef {
            get {
                // A read never returns null: a missing list is created empty and reported to
                // change with null as the former value, so even a read can change state.
                if ((this.umschaltPuedRefField == null)) {
                    this.umschaltPuedRefField = new GerConfigObjectReferenceList<GerConfigObjectReference>();
                    this.change("UmschaltPuedRef", null, this.umschaltPuedRefField);
                }
                return this.umschaltPuedRefField;
            }
            set {
                object former = this.umschaltPuedRefField;
                // Assigning null is accepted; the next read then creates and reports a new empty
                // list.
                this.umschaltPuedRefField = value;
                this.change("UmschaltPuedRef", former, value);
            }
        }
        
        public static void FastCopy(PdmGrunddaten source, PdmGrunddaten target, GerConfigElementReference pRef) {
            
            GerConfigObject.FastCopy(source, target, pRef);
            // A null AusPlanRef is skipped, so the target keeps its own value, which is null on a
            // newly built target.
            if ((null != source.AusPlanRef)) {
                target.AusPlanRef = (GerConfigObjectReference)source.AusPlanRef.FastCopy();
            }
            target.AutomatischerPued = source.AutomatischerPued;
            target.UmlaufKontrolle = source.UmlaufKontrolle;
            // Reading source.UmschaltPuedRef may create an empty list on the source. Entries are
            // copied with the parameterless FastCopy, so the pRef argument is not passed to them,
            // unlike the entry copies in PdmBemessung.
            if ((null != source.UmschaltPuedRef)) {
                foreach (GerConfigObjectReference anItem in source.UmschaltPuedRef) {
                    target.UmschaltPuedRef.Add((GerConfigObjectReference)anItem.FastCopy());
                }
            }
            // The source's pRef is copied only when both the argument and the source's pRef are
            // non-null; the argument itself is never stored on the target here.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        /// <summary>
        /// FastCopy-Implementierung
        /// </summary>
        public override object FastCopy() {
            PdmGrunddaten newObj = new PdmGrunddaten();
            // Passing this.pRef makes the guarded pRef copy run exactly when this object has a
            // pRef.
            PdmGrunddaten.FastCopy(this, newObj, this.pRef);
            return newObj;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            PdmGrunddaten newObj = new PdmGrunddaten();
            PdmGrunddaten.FastCopy(this, newObj, pRef);
            return newObj;
        }
    }
}

#pragma warning restore 1591
