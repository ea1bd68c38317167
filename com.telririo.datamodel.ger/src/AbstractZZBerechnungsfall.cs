/*
 * Holds the shared data of a calculation case in an abstract base that both XmlSerializer and
 * formatter-based serialization can handle, with the three case types in the XmlInclude list as
 * its concrete forms. Every property setter keeps the previous value, stores the new one and then
 * calls change with the property name, the old value and the new value. That means every write
 * goes through the same notification, including writes made by FastCopy and by OnDeserializing.
 * FastCopy lets GerBasicObject copy its part first. It then copies this level's values and makes a
 * separate copy of each non-null reference.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZZBerechnungsfall_Ch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZZBerechnungsfall))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZZBerechnungsfall_Pl))]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public abstract partial class AbstractZZBerechnungsfall : com.telririo.configfwk.datamodel.GerBasicObject {
        
        private string bemerkungField;
        
        /// <summary>
        /// Plain int with no range check, so zero and negative numbers are stored and reported like
        /// any other value.
        /// </summary>
        private int berechnungsFallNrField;
        
        /// <summary>
        /// Null until it is set. FastCopy leaves a target's value untouched when the source's value
        /// is null.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerBasicReference schnittpunktRefField;
        
        /// <summary>
        /// Starts as Links_65 through this initializer. OnDeserializing assigns the same value
        /// again, so a different default has to be changed in both places to stay consistent.
        /// </summary>
        private Fahrtrichtung einFRField = Fahrtrichtung.Links_65;
        
        private com.telririo.configfwk.datamodel.GerBasicReference einFSRefField;
        
        private com.telririo.configfwk.datamodel.GerBasicReference einFurtRefField;
        
        private com.telririo.configfwk.datamodel.GerBasicReference einSGRefField;
        
        private bool gesperrtField;
        
        /// <summary>
        /// Same Links_65 default as einFRField, and it is also repeated in OnDeserializing.
        /// </summary>
        private Fahrtrichtung raeumFRField = Fahrtrichtung.Links_65;
        
        private com.telririo.configfwk.datamodel.GerBasicReference raeumFSRefField;
        
        private com.telririo.configfwk.datamodel.GerBasicReference raeumFurtRefField;
        
        private com.telririo.configfwk.datamodel.GerBasicReference raeumSGRefField;
        
        private bool relevantField;
        
        /// <summary>
        /// The eight nullable doubles from here on use null for "no value". Their properties carry
        /// IsNullable=true, so XmlSerializer writes a null as an element marked xsi:nil instead of
        /// leaving it out.
        /// </summary>
        private System.Nullable<double> zzEff_sField;
        
        private System.Nullable<double> raeumV_m_sField;
        
        private System.Nullable<double> raeumS_mField;
        
        private System.Nullable<double> einV_m_sField;
        
        private System.Nullable<double> einS_mField;
        
        private System.Nullable<double> raeumTZ_sField;
        
        private System.Nullable<double> einTZ_sField;
        
        private System.Nullable<double> zzBer_sField;
        
        /// <summary>
        /// Unqualified form makes XmlSerializer write and expect this child element without a
        /// namespace, while the type itself lives in the ger namespace given by XmlType. Every
        /// property in this class uses the same form.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bemerkung
        {
            get
            {
                return this.bemerkungField;
            }
            set
            {
                // Read before the assignment so that change can be given the value being replaced.
                // For a string this is the same instance, not a copy.
                object oldVal = this.bemerkungField;
                this.bemerkungField = value;
                // The first argument is the property's own name as a literal, so renaming the
                // property means editing this string too. No setter compares old and new, so
                // assigning the current value again still calls change.
                this.change("Bemerkung", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int BerechnungsFallNr
        {
            get
            {
                return this.berechnungsFallNrField;
            }
            set
            {
                // Boxing the int into object takes a copy, so oldVal keeps the previous number
                // after the field is overwritten. Setting 5 over 3 passes a boxed 3 and a boxed 5
                // to change.
                object oldVal = this.berechnungsFallNrField;
                this.berechnungsFallNrField = value;
                this.change("BerechnungsFallNr", oldVal, value);
            }
        }
        
        /// <summary>
        /// ReferenceTargetType names Schnittpunkt as the target type of this reference. Nothing in
        /// this class resolves the reference; it is only stored.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Schnittpunkt")]
        public com.telririo.configfwk.datamodel.GerBasicReference SchnittpunktRef
        {
            get
            {
                return this.schnittpunktRefField;
            }
            set
            {
                // For reference-typed properties, oldVal is the previous reference object itself,
                // not a copy of it.
                object oldVal = this.schnittpunktRefField;
                this.schnittpunktRefField = value;
                this.change("SchnittpunktRef", oldVal, value);
            }
        }
        
		/// <summary>
		/// With no explicit assignment this returns Links_65, which comes from the field
		/// initializer or from OnDeserializing.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Fahrtrichtung EinFR
		{
            get
            {
                return this.einFRField;
            }
            set
            {
                object oldVal = this.einFRField;
                this.einFRField = value;
                this.change("EinFR", oldVal, value);
            }
        }
        
        /// <summary>
        /// Two ReferenceTargetType attributes list both FahrstreifenZufahrt and Furt as target
        /// types for one reference. RaeumFSRef carries the same pair.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="FahrstreifenZufahrt")]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Furt")]
        public com.telririo.configfwk.datamodel.GerBasicReference EinFSRef
        {
            get
            {
                return this.einFSRefField;
            }
            set
            {
                object oldVal = this.einFSRefField;
                this.einFSRefField = value;
                this.change("EinFSRef", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Furt")]
        public com.telririo.configfwk.datamodel.GerBasicReference EinFurtRef
        {
            get
            {
                return this.einFurtRefField;
            }
            set
            {
                object oldVal = this.einFurtRefField;
                this.einFurtRefField = value;
                this.change("EinFurtRef", oldVal, value);
            }
        }
        
        /// <summary>
        /// EinSGRef and RaeumSGRef both name Signalgruppe as their target type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Signalgruppe")]
        public com.telririo.configfwk.datamodel.GerBasicReference EinSGRef
        {
            get
            {
                return this.einSGRefField;
            }
            set
            {
                object oldVal = this.einSGRefField;
                this.einSGRefField = value;
                this.change("EinSGRef", oldVal, value);
            }
        }
        
        /// <summary>
        /// A new instance holds false here and in Relevant, since neither field has an initializer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Gesperrt
        {
            get
            {
                return this.gesperrtField;
            }
            set
            {
                object oldVal = this.gesperrtField;
                this.gesperrtField = value;
                this.change("Gesperrt", oldVal, value);
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Fahrtrichtung RaeumFR
		{
            get
            {
                return this.raeumFRField;
            }
            set
            {
                object oldVal = this.raeumFRField;
                this.raeumFRField = value;
                this.change("RaeumFR", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="FahrstreifenZufahrt")]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Furt")]
        public com.telririo.configfwk.datamodel.GerBasicReference RaeumFSRef
        {
            get
            {
                return this.raeumFSRefField;
            }
            set
            {
                object oldVal = this.raeumFSRefField;
                this.raeumFSRefField = value;
                this.change("RaeumFSRef", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Furt")]
        public com.telririo.configfwk.datamodel.GerBasicReference RaeumFurtRef
        {
            get
            {
                return this.raeumFurtRefField;
            }
            set
            {
                object oldVal = this.raeumFurtRefField;
                this.raeumFurtRefField = value;
                this.change("RaeumFurtRef", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Signalgruppe")]
        public com.telririo.configfwk.datamodel.GerBasicReference RaeumSGRef
        {
            get
            {
                return this.raeumSGRefField;
            }
            set
            {
                object oldVal = this.raeumSGRefField;
                this.raeumSGRefField = value;
                this.change("RaeumSGRef", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Relevant
        {
            get
            {
                return this.relevantField;
            }
            set
            {
                object oldVal = this.relevantField;
                this.relevantField = value;
                this.change("Relevant", oldVal, value);
            }
        }
        
        /// <summary>
        /// With IsNullable=true, a null value round-trips through XML as an xsi:nil element, so
        /// reading it back keeps it distinct from 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> ZzEff_s
        {
            get
            {
                return this.zzEff_sField;
            }
            set
            {
                // When the field has no value, boxing the empty Nullable gives a null reference,
                // so change receives null rather than a boxed zero. A value such as 2.5 boxes to a
                // plain double.
                object oldVal = this.zzEff_sField;
                this.zzEff_sField = value;
                this.change("ZzEff_s", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> RaeumV_m_s
        {
            get
            {
                return this.raeumV_m_sField;
            }
            set
            {
                object oldVal = this.raeumV_m_sField;
                this.raeumV_m_sField = value;
                this.change("RaeumV_m_s", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> RaeumS_m
        {
            get
            {
                return this.raeumS_mField;
            }
            set
            {
                object oldVal = this.raeumS_mField;
                this.raeumS_mField = value;
                this.change("RaeumS_m", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> EinV_m_s
        {
            get
            {
                return this.einV_m_sField;
            }
            set
            {
                object oldVal = this.einV_m_sField;
                this.einV_m_sField = value;
                this.change("EinV_m_s", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> EinS_m
        {
            get
            {
                return this.einS_mField;
            }
            set
            {
                object oldVal = this.einS_mField;
                this.einS_mField = value;
                this.change("EinS_m", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> RaeumTZ_s
        {
            get
            {
                return this.raeumTZ_sField;
            }
            set
            {
                object oldVal = this.raeumTZ_sField;
                this.raeumTZ_sField = value;
                this.change("RaeumTZ_s", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> EinTZ_s
        {
            get
            {
                return this.einTZ_sField;
            }
            set
            {
                object oldVal = this.einTZ_sField;
                this.einTZ_sField = value;
                this.change("EinTZ_s", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> ZzBer_s
        {
            get
            {
                return this.zzBer_sField;
            }
            set
            {
                object oldVal = this.zzBer_sField;
                this.zzBer_sField = value;
                this.change("ZzBer_s", oldVal, value);
            }
        }
        
        /// <summary>
        /// Copies source into an existing target in place: GerBasicObject's part first, then this
        /// class's values in declaration order, then the parent reference last. Every assignment
        /// goes through target's setters, so target calls change once per copied property.
        /// </summary>
        public static void FastCopy(AbstractZZBerechnungsfall source, AbstractZZBerechnungsfall target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            target.Bemerkung = source.Bemerkung;
            target.BerechnungsFallNr = source.BerechnungsFallNr;
            // A null source reference skips the assignment, so the target keeps whatever reference
            // it already had instead of being set to null. A non-null reference is replaced by a
            // separate object from the reference's own FastCopy, so source and target do not share
            // it.
            if ((source.SchnittpunktRef != null)) {
                target.SchnittpunktRef = ((GerBasicReference)(source.SchnittpunktRef.FastCopy()));
            }
            target.EinFR = source.EinFR;
            if ((source.EinFSRef != null)) {
                target.EinFSRef = ((GerBasicReference)(source.EinFSRef.FastCopy()));
            }
            if ((source.EinFurtRef != null)) {
                target.EinFurtRef = ((GerBasicReference)(source.EinFurtRef.FastCopy()));
            }
            if ((source.EinSGRef != null)) {
                target.EinSGRef = ((GerBasicReference)(source.EinSGRef.FastCopy()));
            }
            target.Gesperrt = source.Gesperrt;
            target.RaeumFR = source.RaeumFR;
            if ((source.RaeumFSRef != null)) {
                target.RaeumFSRef = ((GerBasicReference)(source.RaeumFSRef.FastCopy()));
            }
            if ((source.RaeumFurtRef != null)) {
                target.RaeumFurtRef = ((GerBasicReference)(source.RaeumFurtRef.FastCopy()));
            }
            if ((source.RaeumSGRef != null)) {
                target.RaeumSGRef = ((GerBasicReference)(source.RaeumSGRef.FastCopy()));
            }
            target.Relevant = source.Relevant;
            // Nullable values are copied as they are, including null. Unlike the references above,
            // a missing source value here does clear the target.
            target.ZzEff_s = source.ZzEff_s;
            target.RaeumV_m_s = source.RaeumV_m_s;
            target.RaeumS_m = source.RaeumS_m;
            target.EinV_m_s = source.EinV_m_s;
            target.EinS_m = source.EinS_m;
            target.RaeumTZ_s = source.RaeumTZ_s;
            target.EinTZ_s = source.EinTZ_s;
            target.ZzBer_s = source.ZzBer_s;
            // The pRef argument only acts as a switch. When it is non-null and source has a parent
            // reference, target gets a copy of source.pRef, not of the argument. With a null
            // argument, target's pRef stays as it was.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        /// <summary>
        /// OnDeserializing runs before a formatter restores the stored fields. That kind of
        /// deserialization creates the object without running constructors or field initializers,
        /// so the Links_65 defaults are set again here.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        void OnDeserializing(System.Runtime.Serialization.StreamingContext c) {
            // These assignments go through the setters, so change is called for both properties
            // during deserialization as well.
            this.EinFR = Fahrtrichtung.Links_65;
            this.RaeumFR = Fahrtrichtung.Links_65;
        }
    }
}
