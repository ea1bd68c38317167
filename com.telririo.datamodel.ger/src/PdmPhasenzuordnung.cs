/*
 * Pairs a number with a reference marked for a Phase object in a GerBasicObject, and serves as the
 * entry type of PdmSfZuordnung's ZuordnungList. Both setters pass the name, old value and new
 * value to change. The static FastCopy copies base state, the number, and a duplicate of a
 * non-null reference, and finally copies pRef under a guard.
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
    public class PdmPhasenzuordnung : GerBasicObject {
        
        /// <summary>
        /// Defaults to 0, and nothing here enforces uniqueness among the entries of one list.
        /// </summary>
        private int nrField;
        
        private GerConfigObjectReference phasenRefField;
        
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
        
        public static void FastCopy(PdmPhasenzuordnung source, PdmPhasenzuordnung target, GerConfigElementReference pRef) {
            
            GerBasicObject.FastCopy(source, target, pRef);
            target.Nr = source.Nr;
            // A null PhasenRef is not copied; a non-null one is duplicated with its own
            // parameterless FastCopy instead of being shared by assignment.
            if ((null != source.PhasenRef)) {
                target.PhasenRef = (GerConfigObjectReference)source.PhasenRef.FastCopy();
            }
            // The source's pRef is copied only when a pRef argument is given and the source has
            // its own pRef.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        /// <summary>
        /// FastCopy-Implementierung
        /// </summary>
        public override object FastCopy() {
            PdmPhasenzuordnung newObj = new PdmPhasenzuordnung();
            PdmPhasenzuordnung.FastCopy(this, newObj, this.pRef);
            return newObj;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            // PdmSfZuordnung calls this overload with its own pRef argument when it copies its
            // list.
            PdmPhasenzuordnung newObj = new PdmPhasenzuordnung();
            PdmPhasenzuordnung.FastCopy(this, newObj, pRef);
            return newObj;
        }
    }
}

#pragma warning restore 1591
