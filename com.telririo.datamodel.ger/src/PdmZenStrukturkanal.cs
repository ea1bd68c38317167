/*
 * Holds two ints, Nr and Kanal, in a GerCoreObject. Each setter passes the name, old value and new
 * value to change, so the assignments FastCopy makes on the new target also go through change. The
 * static FastCopy copies base state, then both ints by value, then the source's pRef when both the
 * argument and the source's pRef are non-null.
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
    public class PdmZenStrukturkanal : GerCoreObject {
        
        /// <summary>
        /// Both ints default to 0 and have no range check.
        /// </summary>
        private int nrField;
        
        private int kanalField;
        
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
        public int Kanal {
            get {
                return this.kanalField;
            }
            set {
                object former = this.kanalField;
                this.kanalField = value;
                this.change("Kanal", former, value);
            }
        }
        
        public static void FastCopy(PdmZenStrukturkanal source, PdmZenStrukturkanal target, GerConfigElementReference pRef) {
            
            GerCoreObject.FastCopy(source, target, pRef);
            // These are plain value copies; the two ints are the only state this class adds.
            target.Nr = source.Nr;
            target.Kanal = source.Kanal;
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        /// <summary>
        /// FastCopy-Implementierung
        /// </summary>
        public override object FastCopy() {
            PdmZenStrukturkanal newObj = new PdmZenStrukturkanal();
            // pRef here is the inherited field, so, for example, an object whose pRef is null
            // produces a copy that gets no pRef copy of its own.
            PdmZenStrukturkanal.FastCopy(this, newObj, pRef);
            return newObj;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            PdmZenStrukturkanal newObj = new PdmZenStrukturkanal();
            PdmZenStrukturkanal.FastCopy(this, newObj, pRef);
            return newObj;
        }
    }
}

#pragma warning restore 1591
