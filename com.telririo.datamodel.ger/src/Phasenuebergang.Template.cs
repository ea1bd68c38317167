/*
 * Declares the XML-serializable data of this class and a field-by-field copy. Each property setter
 * saves the previous value, stores the new one and calls change with the property name, old value
 * and new value. So every write is reported, including those made by setDefaultAttributeValues,
 * the merge methods and FastCopy. The three Identifier attributes name Identifier, NrGV and NrVA;
 * Identifier itself is computed from NrGV, NrVA and Nr. FastCopy runs the base copy first, then
 * sets each field on the target through its setter: references and PdmMGeraetData get their own
 * copies, while numbers, flags and enums are copied by value.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute("Phasenuebergang", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [Identifier("Identifier")]
    [Identifier("NrGV")]
    [Identifier("NrVA")]
    public partial class Phasenuebergang : BasicProgramm {
        
        private int calculationMethodField;
        
        /// <summary>
        /// OnDeserializing sets the same default again for objects built without running this
        /// initializer.
        /// </summary>
        private StageTransitionType typeField = StageTransitionType.IT_Without_MinGreen_2;
        
        /// <summary>
        /// Duration in tenths of a second. getDauer turns it into whole seconds.
        /// </summary>
        private System.Nullable<int> dauer_100msField;
        
        /// <summary>
        /// getAttrib1 returns it as a translated Ja or Nein.
        /// </summary>
        private bool geprueftField;
        
        /// <summary>
        /// In Identifier, NrGV and NrVA take precedence over Nr, in that order.
        /// </summary>
        private System.Nullable<int> nrGVField;
        
        private System.Nullable<int> nrOTECField;
        
        private System.Nullable<int> nrVAField;
        
        /// <summary>
        /// SetValuesFromNewVaPhaUeb assigns it directly, so it can be shared with another instance.
        /// FastCopy, by contrast, gives the copy its own object.
        /// </summary>
        private PdmMGeraetData pdmMGeraetDataField;
        
        private GerBasicReference startPhasenRefField;
        
        private GerConfigObjectReference teilknotenRefField;
        
        /// <summary>
        /// Nullable, and reset to null by setDefaultAttributeValues like the other optional
        /// numbers.
        /// </summary>
        private System.Nullable<int> verkehrstechnischeTkNrField;
        
        private System.Nullable<int> teilUebergangsAnzField;
        
        private System.Nullable<int> teilUebergangsNrField;
        
        private GerBasicReference ausschaltprogrammRefField;
        
        private GerBasicReference einschaltprogrammRefField;
        
        private GerBasicReference zielPhasenRefField;
        
        private bool isAusschaltPhaUebField;
        
        /// <summary>
        /// Left at the enum's zero value until setDefaultAttributeValues assigns Keine_0.
        /// </summary>
        private SyFoKennungType syFoKennungField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CalculationMethod {
            get {
                return this.calculationMethodField;
            }
            set {
                // The old value is captured before the overwrite, and change is called on every
                // set, even when the value is unchanged. The other setters follow the same
                // pattern.
                object oldvalue = this.calculationMethodField;
                this.calculationMethodField = value;
                this.change("CalculationMethod", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StageTransitionType Type {
            get {
                return this.typeField;
            }
            set {
                object oldvalue = this.typeField;
                this.typeField = value;
                this.change("Type", oldvalue, value);
            }
        }
        
        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null as an element marked xsi:nil rather
        /// than leaving the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Dauer_100ms {
            get {
                return this.dauer_100msField;
            }
            set {
                object oldvalue = this.dauer_100msField;
                this.dauer_100msField = value;
                this.change("Dauer_100ms", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Geprueft {
            get {
                return this.geprueftField;
            }
            set {
                object oldvalue = this.geprueftField;
                this.geprueftField = value;
                this.change("Geprueft", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> NrGV {
            get {
                return this.nrGVField;
            }
            set {
                object oldvalue = this.nrGVField;
                this.nrGVField = value;
                this.change("NrGV", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> NrOTEC {
            get {
                return this.nrOTECField;
            }
            set {
                object oldvalue = this.nrOTECField;
                this.nrOTECField = value;
                this.change("NrOTEC", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> NrVA {
            get {
                return this.nrVAField;
            }
            set {
                object oldvalue = this.nrVAField;
                this.nrVAField = value;
                this.change("NrVA", oldvalue, value);
            }
        }
        
        /// <summary>
        /// No IsNullable here, so XmlSerializer writes no element when the value is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PdmMGeraetData PdmMGeraetData {
            get {
                return this.pdmMGeraetDataField;
            }
            set {
                object oldvalue = this.pdmMGeraetDataField;
                this.pdmMGeraetDataField = value;
                this.change("PdmMGeraetData", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Phase")]
        public GerBasicReference StartPhasenRef {
            get {
                return this.startPhasenRefField;
            }
            set {
                object oldvalue = this.startPhasenRefField;
                this.startPhasenRefField = value;
                this.change("StartPhasenRef", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Teilknoten")]
        public GerConfigObjectReference TeilknotenRef {
            get {
                return this.teilknotenRefField;
            }
            set {
                object oldvalue = this.teilknotenRefField;
                this.teilknotenRefField = value;
                this.change("TeilknotenRef", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> VerkehrstechnischeTkNr {
            get {
                return this.verkehrstechnischeTkNrField;
            }
            set {
                object oldvalue = this.verkehrstechnischeTkNrField;
                this.verkehrstechnischeTkNrField = value;
                this.change("VerkehrstechnischeTkNr", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> TeilUebergangsAnz {
            get {
                return this.teilUebergangsAnzField;
            }
            set {
                object oldvalue = this.teilUebergangsAnzField;
                this.teilUebergangsAnzField = value;
                this.change("TeilUebergangsAnz", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> TeilUebergangsNr {
            get {
                return this.teilUebergangsNrField;
            }
            set {
                object oldvalue = this.teilUebergangsNrField;
                this.teilUebergangsNrField = value;
                this.change("TeilUebergangsNr", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Ausschaltprogramm")]
        public GerBasicReference AusschaltprogrammRef {
            get {
                return this.ausschaltprogrammRefField;
            }
            set {
                object oldvalue = this.ausschaltprogrammRefField;
                this.ausschaltprogrammRefField = value;
                this.change("AusschaltprogrammRef", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Einschaltprogramm")]
        public GerBasicReference EinschaltprogrammRef {
            get {
                return this.einschaltprogrammRefField;
            }
            set {
                object oldvalue = this.einschaltprogrammRefField;
                this.einschaltprogrammRefField = value;
                this.change("EinschaltprogrammRef", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Phase")]
        public GerBasicReference ZielPhasenRef {
            get {
                return this.zielPhasenRefField;
            }
            set {
                object oldvalue = this.zielPhasenRefField;
                this.zielPhasenRefField = value;
                this.change("ZielPhasenRef", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsAusschaltPhaUeb {
            get {
                return this.isAusschaltPhaUebField;
            }
            set {
                object oldvalue = this.isAusschaltPhaUebField;
                this.isAusschaltPhaUebField = value;
                this.change("IsAusschaltPhaUeb", oldvalue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SyFoKennungType SyFoKennung {
            get {
                return this.syFoKennungField;
            }
            set {
                object oldvalue = this.syFoKennungField;
                this.syFoKennungField = value;
                this.change("SyFoKennung", oldvalue, value);
            }
        }

        public static void FastCopy(Phasenuebergang source, Phasenuebergang target, GerConfigElementReference pRef)
        {
            // The base copy runs first, so the fields set below overwrite anything it touched.
            // pRef is passed on unchanged.
            BasicProgramm.FastCopy(source, target, pRef);

            target.CalculationMethod = source.CalculationMethod;

            target.Type = source.Type;

            // Nullable numbers are copied as values, null included, so a null in the source
            // replaces whatever the target held.
            target.Dauer_100ms = source.Dauer_100ms;

            target.Geprueft = source.Geprueft;

            target.NrGV = source.NrGV;

            target.NrOTEC = source.NrOTEC;

            target.NrVA = source.NrVA;

            // Only PdmMGeraetData receives pRef in its copy; the references below use the
            // parameterless FastCopy.
            if (source.PdmMGeraetData != null)
            {
                 target.PdmMGeraetData = (PdmMGeraetData) source.PdmMGeraetData.FastCopy(pRef);
            }

            // A null source reference is skipped rather than assigned, so the target keeps its
            // previous value. For a new target from the overloads below, that value is null.
            if (source.StartPhasenRef != null)
            {
                 target.StartPhasenRef = (GerBasicReference) source.StartPhasenRef.FastCopy();
            }

            if (source.TeilknotenRef != null)
            {
                 target.TeilknotenRef = (GerConfigObjectReference) source.TeilknotenRef.FastCopy();
            }

            // Copied unconditionally here, whereas SetValuesFromNewVaPhaUeb takes it over only
            // when IsAusschaltPhaUeb is true.
            target.VerkehrstechnischeTkNr = source.VerkehrstechnischeTkNr;

            target.TeilUebergangsAnz = source.TeilUebergangsAnz;

            target.TeilUebergangsNr = source.TeilUebergangsNr;

            if (source.AusschaltprogrammRef != null)
            {
                 target.AusschaltprogrammRef = (GerBasicReference) source.AusschaltprogrammRef.FastCopy();
            }

            if (source.EinschaltprogrammRef != null)
            {
                 target.EinschaltprogrammRef = (GerBasicReference) source.EinschaltprogrammRef.FastCopy();
            }

            if (source.ZielPhasenRef != null)
            {
                 target.ZielPhasenRef = (GerBasicReference) source.ZielPhasenRef.FastCopy();
            }

            target.IsAusschaltPhaUeb = source.IsAusschaltPhaUeb;

            target.SyFoKennung = source.SyFoKennung;

            // The target gets a copy of the source's own pRef only when both the argument and the
            // source's pRef are non-null. The argument value itself is not stored here.
            if (pRef != null && source.pRef!=null)
            {
             	target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            Phasenuebergang target = new Phasenuebergang();
            // Passes this instance's own pRef, so whenever this.pRef is set, the pRef block above
            // runs and the result carries a copy of it.
            FastCopy(this, target, this.pRef);
            return target;
        }

        /// <summary>
        /// Like the overload above, but with a pRef supplied by the caller. That pRef reaches the
        /// base copy and PdmMGeraetData, and passing null skips the pRef copy at the end.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            Phasenuebergang target = new Phasenuebergang();
            FastCopy(this, target, pRef);
            return target;
        }
    }
}
