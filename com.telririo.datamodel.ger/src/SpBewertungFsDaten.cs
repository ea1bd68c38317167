/*
 * Holds evaluation values for one record: a description, a reference to a Fahrstreifen, a
 * Fahrtrichtung value, several nullable ints and a nullable double. Each setter passes the
 * property name with the old and new value to change. Copying goes through the static FastCopy,
 * which first runs GerBasicObject.FastCopy and then assigns each value, duplicating only the
 * reference. Fahrtrichtung starts as Links_65 from both the field initializer and OnDeserializing,
 * whereas setDefaultAttributeValues sets KeineMarkierung_255. The starting value therefore depends
 * on which of these paths set up the object.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SpBewertungFsDaten : com.telririo.configfwk.datamodel.GerBasicObject {
        
        /// <summary>
        /// The description is null until set. setDefaultAttributeValues sets it to an empty string
        /// instead.
        /// </summary>
        private  string descriptionField ;
        
        /// <summary>
        /// These fields are nullable so that a missing value stays distinct from 0. With
        /// IsNullable=true on the properties, XmlSerializer writes a null as an element marked nil
        /// rather than leaving it out.
        /// </summary>
        private  Nullable<int> anzLd_Fz_tuField ;
        
        private  Nullable<int> anzLzlv_Fz_tuField ;
        
        private  Nullable<double> auslastungsgradField ;
        
        /// <summary>
        /// The ReferenceTargetType attribute on FahrstreifenRef declares the target as a
        /// Fahrstreifen object of type KnotenGv.
        /// </summary>
        private  GerConfigObjectReference fahrstreifenRefField ;
        
        /// <summary>
        /// This initializer runs for every object built with new, so such an object holds Links_65
        /// before any defaults are applied.
        /// </summary>
        private  Fahrtrichtung fahrtrichtungField = com.telririo.datamodel.ger.Fahrtrichtung.Links_65;
        
        private  Nullable<int> lMax_Fz_hField ;
        
        private  Nullable<int> lLa_Fz_hField ;
        
        private  Nullable<int> lLd_Fz_hField ;
        
        private  Nullable<int> lLzlv_Fz_hField ;
        
        private  Nullable<int> lRes_Fz_hField ;
        
        private  Nullable<int> maxStauField ;
        
        private  Nullable<int> qsField ;
        
        private  Nullable<int> vorhQField ;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                object old = this.descriptionField;
                this.descriptionField = value;
                change("Description", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> AnzLd_Fz_tu {
            get {
                return this.anzLd_Fz_tuField;
            }
            set {
                object old = this.anzLd_Fz_tuField;
                this.anzLd_Fz_tuField = value;
                change("AnzLd_Fz_tu", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> AnzLzlv_Fz_tu {
            get {
                return this.anzLzlv_Fz_tuField;
            }
            set {
                object old = this.anzLzlv_Fz_tuField;
                this.anzLzlv_Fz_tuField = value;
                change("AnzLzlv_Fz_tu", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> Auslastungsgrad {
            get {
                return this.auslastungsgradField;
            }
            set {
                object old = this.auslastungsgradField;
                this.auslastungsgradField = value;
                change("Auslastungsgrad", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Fahrstreifen")]
        public GerConfigObjectReference FahrstreifenRef {
            get {
                return this.fahrstreifenRefField;
            }
            // As in every setter here, the old value is captured before the overwrite so that
            // change receives both values.
            set {
                object old = this.fahrstreifenRefField;
                this.fahrstreifenRefField = value;
                change("FahrstreifenRef", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fahrtrichtung Fahrtrichtung {
            get {
                return this.fahrtrichtungField;
            }
            set {
                object old = this.fahrtrichtungField;
                this.fahrtrichtungField = value;
                change("Fahrtrichtung", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> LMax_Fz_h {
            get {
                return this.lMax_Fz_hField;
            }
            set {
                object old = this.lMax_Fz_hField;
                this.lMax_Fz_hField = value;
                change("LMax_Fz_h", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> LLa_Fz_h {
            get {
                return this.lLa_Fz_hField;
            }
            set {
                object old = this.lLa_Fz_hField;
                this.lLa_Fz_hField = value;
                change("LLa_Fz_h", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> LLd_Fz_h {
            get {
                return this.lLd_Fz_hField;
            }
            set {
                object old = this.lLd_Fz_hField;
                this.lLd_Fz_hField = value;
                change("LLd_Fz_h", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> LLzlv_Fz_h {
            get {
                return this.lLzlv_Fz_hField;
            }
            set {
                object old = this.lLzlv_Fz_hField;
                this.lLzlv_Fz_hField = value;
                change("LLzlv_Fz_h", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> LRes_Fz_h {
            get {
                return this.lRes_Fz_hField;
            }
            set {
                object old = this.lRes_Fz_hField;
                this.lRes_Fz_hField = value;
                change("LRes_Fz_h", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> MaxStau {
            get {
                return this.maxStauField;
            }
            set {
                object old = this.maxStauField;
                this.maxStauField = value;
                change("MaxStau", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> Qs {
            get {
                return this.qsField;
            }
            set {
                object old = this.qsField;
                this.qsField = value;
                change("Qs", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> VorhQ {
            get {
                return this.vorhQField;
            }
            set {
                object old = this.vorhQField;
                this.vorhQField = value;
                change("VorhQ", old, value );
            }
        }

        public static void FastCopy(SpBewertungFsDaten source, SpBewertungFsDaten target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            target.Description = source.Description;
            // Nullable values are copied by value, and a null is copied as well.
            target.AnzLd_Fz_tu = source.AnzLd_Fz_tu;
            target.AnzLzlv_Fz_tu = source.AnzLzlv_Fz_tu;
            target.Auslastungsgrad = source.Auslastungsgrad;
            // The null check stops a null source from overwriting the target's reference. A
            // non-null reference is duplicated instead of shared.
            if(!(source.FahrstreifenRef is null))
            {
                target.FahrstreifenRef = (GerConfigObjectReference)((GerBasicReference)source.FahrstreifenRef).FastCopy();
            }
            target.Fahrtrichtung = source.Fahrtrichtung;
            target.LMax_Fz_h = source.LMax_Fz_h;
            target.LLa_Fz_h = source.LLa_Fz_h;
            target.LLd_Fz_h = source.LLd_Fz_h;
            target.LLzlv_Fz_h = source.LLzlv_Fz_h;
            target.LRes_Fz_h = source.LRes_Fz_h;
            target.MaxStau = source.MaxStau;
            target.Qs = source.Qs;
            target.VorhQ = source.VorhQ;
            // The pRef argument only decides whether the source's own pRef is duplicated into the
            // target.
            if((!(pRef is null)) &&(!(source.pRef is null)))
            {
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            SpBewertungFsDaten o = new SpBewertungFsDaten();
            FastCopy(this, o, pRef);
            return o;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            SpBewertungFsDaten o = new SpBewertungFsDaten();
            FastCopy(this, o, pRef);
            return o;
        }

        /// <summary>
        /// Deserialization through formatters such as BinaryFormatter creates the object without
        /// running field initializers. This callback restores Links_65 before the stored data is
        /// read. XmlSerializer does not call it.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
            // The assignment goes through the setter, so change is called here as well.
            Fahrtrichtung = Fahrtrichtung.Links_65;
        }

        #region SetDefaultAttributes and Initialize

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // The description is set to an empty string rather than null, unlike the field's
            // starting value.
            this.Description = "";
            // Each measure is reset to null, meaning no value, rather than 0.
            this.AnzLd_Fz_tu = default(Nullable<int>);
            this.AnzLzlv_Fz_tu = default(Nullable<int>);
            this.Auslastungsgrad = default(Nullable<double>);
            // This differs from the Links_65 set by the initializer and by OnDeserializing. An
            // object holds KeineMarkierung_255 only after this method has run.
            this.Fahrtrichtung = Fahrtrichtung.KeineMarkierung_255;
            this.LMax_Fz_h = default(Nullable<int>);
            this.LLa_Fz_h = default(Nullable<int>);
            this.LLd_Fz_h = default(Nullable<int>);
            this.LLzlv_Fz_h = default(Nullable<int>);
            this.LRes_Fz_h = default(Nullable<int>);
            this.MaxStau = default(Nullable<int>);
            this.Qs = default(Nullable<int>);
            this.VorhQ = default(Nullable<int>);
        }

        public override void initialize()
        {
            // The class has nothing of its own to initialize, so only the base runs.
            base.initialize();
        }
        #endregion
    }
}
