/*
 * Describes one entry with a number, a name, a PdmSfBedeutung value, a reference marked for a
 * Phase object, and a lazily created list of PdmPhasenzuordnung entries. The setters, and the lazy
 * creation of the list, pass the name, old value and new value to change. The static FastCopy
 * copies base state and the plain values, and duplicates the reference with the parameterless
 * FastCopy. It then copies each list entry with the pRef argument, so nested copies follow the
 * same pRef rule, and finally copies pRef under a guard.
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
    public class PdmSfZuordnung : GerBasicObject {
        
        private int nrField;
        
        private string nameField;
        
        private PdmSfBedeutung bedeutungField;
        
        private GerConfigObjectReference phasenRefField;
        
        private GerBasicList<PdmPhasenzuordnung> zuordnungListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int Nr {
            get {
                return this.nrField;
            }
            set {
                object former = this.nrField;
                this.nrField = value;
                this.change("Nr", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                object former = this.nameField;
                this.nameField = value;
                this.change("Name", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public PdmSfBedeutung Bedeutung {
            get {
                return this.bedeutungField;
            }
            set {
                object former = this.bedeutungField;
                this.bedeutungField = value;
                this.change("Bedeutung", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="Phase")]
        public GerConfigObjectReference PhasenRef {
            get {
                return this.phasenRefField;
            }
            set {
                object former = this.phasenRefField;
                this.phasenRefField = value;
                this.change("PhasenRef", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=XmlSchemaForm.Unqualified)]
        public GerBasicList<PdmPhasenzuordnung> ZuordnungList {
            get {
                // A read never returns null: an empty list is created and reported to change with
                // null as the former value, so reading or copying this object can create the list.
                if ((this.zuordnungListField == null)) {
                    this.zuordnungListField = new GerBasicList<PdmPhasenzuordnung>();
                    this.change("ZuordnungList", null, this.zuordnungListField);
                }
                return this.zuordnungListField;
            }
            set {
                // Null may be assigned; the next read then replaces it with a new empty list.
                object former = this.zuordnungListField;
                this.zuordnungListField = value;
                this.change("ZuordnungList", former, value);
            }
        }
        
        public static void FastCopy(PdmSfZuordnung source, PdmSfZuordnung target, GerConfigElementReference pRef) {
            
            GerBasicObject.FastCopy(source, target, pRef);
            target.Nr = source.Nr;
            target.Name = source.Name;
            // Bedeutung is assigned directly, and Name shares the immutable string.
            target.Bedeutung = source.Bedeutung;
            if ((null != source.PhasenRef)) {
                target.PhasenRef = (GerConfigObjectReference)source.PhasenRef.FastCopy();
            }
            // Reading source.ZuordnungList can create an empty list on the source. Each entry is
            // copied with FastCopy(pRef). For example, when the parameterless FastCopy runs on an
            // object whose pRef is set, that pRef reaches every PdmPhasenzuordnung, and each entry
            // then copies its own pRef if it has one.
            if ((null != source.ZuordnungList)) {
                foreach (PdmPhasenzuordnung anItem in source.ZuordnungList) {
                    target.ZuordnungList.Add((PdmPhasenzuordnung)anItem.FastCopy(pRef));
                }
            }
            // The argument gates the copy, but the value stored is a copy of the source's own
            // pRef.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        /// <summary>
        /// FastCopy-Implementierung
        /// </summary>
        public override object FastCopy() {
            PdmSfZuordnung newObj = new PdmSfZuordnung();
            // Using this.pRef as the argument means the guarded pRef copy runs exactly when this
            // object has a pRef, and the same value flows into the copy of every list entry.
            PdmSfZuordnung.FastCopy(this, newObj, this.pRef);
            return newObj;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            PdmSfZuordnung newObj = new PdmSfZuordnung();
            PdmSfZuordnung.FastCopy(this, newObj, pRef);
            return newObj;
        }
    }
}

#pragma warning restore 1591
