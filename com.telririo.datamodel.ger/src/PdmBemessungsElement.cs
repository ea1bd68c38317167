/*
 * Describes one entry of a PdmBemessung: a number, a name, references marked for Detektor and
 * Signalgruppe objects, several int settings, and values of types PdmStoerverhalten and
 * PdmBemessungsArt. Every setter captures the old value and then passes the name, old value and
 * new value to change, so each write goes through change, including the writes made while copying.
 * The static FastCopy copies base state, assigns the plain values, duplicates the two references
 * with their own FastCopy, and finally copies pRef under a guard.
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
    [Identifier("BemessungsArt")]
    [Identifier("DetRef")]
    [Identifier("SgRef")]
    public class PdmBemessungsElement : GerBasicObject {
        
        /// <summary>
        /// Defaults to 0; as a value type it has no null state, so a newly built object that never
        /// receives this element reads 0.
        /// </summary>
        private int nrField;
        
        private string nameField;
        
        /// <summary>
        /// Null means no reference is set; FastCopy skips a null here and leaves the target's field
        /// as it was.
        /// </summary>
        private GerConfigObjectReference detRefField;
        
        private GerConfigObjectReference sgRefField;
        
        private int baWertField;
        
        private PdmStoerverhalten bemStoerverhaltenField;
        
        private int lsluWertField;
        
        private int maxBemessung_100msField;
        
        private int rotEinzeit_100msField;
        
        private PdmBemessungsArt bemessungsArtField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int Nr {
            get {
                return this.nrField;
            }
            set {
                // former is typed object so one change signature serves int, string, reference and
                // other property types alike; it is read before the overwrite so change sees the
                // prior value.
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
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Detektor")]
        public GerConfigObjectReference DetRef {
            get {
                return this.detRefField;
            }
            set {
                object former = this.detRefField;
                this.detRefField = value;
                this.change("DetRef", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
        public GerConfigObjectReference SgRef {
            get {
                return this.sgRefField;
            }
            set {
                object former = this.sgRefField;
                this.sgRefField = value;
                this.change("SgRef", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int BaWert {
            get {
                return this.baWertField;
            }
            set {
                object former = this.baWertField;
                this.baWertField = value;
                this.change("BaWert", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public PdmStoerverhalten BemStoerverhalten {
            get {
                return this.bemStoerverhaltenField;
            }
            set {
                // Assigned directly when copied in FastCopy; nothing here sets a starting value,
                // so a new object holds the type's default.
                object former = this.bemStoerverhaltenField;
                this.bemStoerverhaltenField = value;
                this.change("BemStoerverhalten", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int LsluWert {
            get {
                return this.lsluWertField;
            }
            set {
                object former = this.lsluWertField;
                this.lsluWertField = value;
                this.change("LsluWert", former, value);
            }
        }
        
        /// <summary>
        /// Plain int with no range check; nothing here converts or scales the value despite the
        /// _100ms suffix in its name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int MaxBemessung_100ms {
            get {
                return this.maxBemessung_100msField;
            }
            set {
                object former = this.maxBemessung_100msField;
                this.maxBemessung_100msField = value;
                this.change("MaxBemessung_100ms", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int RotEinzeit_100ms {
            get {
                return this.rotEinzeit_100msField;
            }
            set {
                object former = this.rotEinzeit_100msField;
                this.rotEinzeit_100msField = value;
                this.change("RotEinzeit_100ms", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public PdmBemessungsArt BemessungsArt {
            get {
                return this.bemessungsArtField;
            }
            set {
                object former = this.bemessungsArtField;
                this.bemessungsArtField = value;
                this.change("BemessungsArt", former, value);
            }
        }
        
        public static void FastCopy(PdmBemessungsElement source, PdmBemessungsElement target, GerConfigElementReference pRef) {
            
            // Base state is copied before the properties below, and each property is assigned
            // through its setter, so change is also called on the target for each one.
            GerBasicObject.FastCopy(source, target, pRef);
            target.Nr = source.Nr;
            // The string is shared rather than duplicated, which is harmless because .NET strings
            // are immutable.
            target.Name = source.Name;
            // References are duplicated with the parameterless FastCopy, so this call's pRef
            // argument is not passed to them.
            if ((null != source.DetRef)) {
                target.DetRef = (GerConfigObjectReference)source.DetRef.FastCopy();
            }
            if ((null != source.SgRef)) {
                target.SgRef = (GerConfigObjectReference)source.SgRef.FastCopy();
            }
            target.BaWert = source.BaWert;
            target.BemStoerverhalten = source.BemStoerverhalten;
            target.LsluWert = source.LsluWert;
            target.MaxBemessung_100ms = source.MaxBemessung_100ms;
            target.RotEinzeit_100ms = source.RotEinzeit_100ms;
            target.BemessungsArt = source.BemessungsArt;
            // Only when a pRef argument is passed and the source has its own pRef does the target
            // get a copy of the source's pRef; otherwise this method leaves target.pRef untouched.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        /// <summary>
        /// FastCopy-Implementierung
        /// </summary>
        public override object FastCopy() {
            PdmBemessungsElement newObj = new PdmBemessungsElement();
            // Passes this object's own pRef as the argument, and source is this object, so the
            // guarded pRef copy runs whenever this.pRef is non-null.
            PdmBemessungsElement.FastCopy(this, newObj, this.pRef);
            return newObj;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            // Unlike the parameterless overload, the caller's pRef decides what the base copy
            // receives and whether target.pRef is set; passing null skips the pRef copy even when
            // this object has a pRef.
            PdmBemessungsElement newObj = new PdmBemessungsElement();
            PdmBemessungsElement.FastCopy(this, newObj, pRef);
            return newObj;
        }
    }
}

#pragma warning restore 1591
