/*
 * Holds a threshold for one signal group, given by SgRef, with an integer Farbe and two integer
 * limits, MinAnzahlVarianzen and VarianzSchwelle_s. Each setter stores the value and then passes
 * the name with the old and new value to base.change. The static FastCopy fills a target from a
 * source in a fixed order: base part, own properties, then pRef. The two instance overloads run it
 * on a freshly created object.
 */
namespace com.telririo.datamodel.ger {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SchwellwertGruenzeitVarianz : AbstractSchwellwert {
        
        private int farbeField;
        
        /// <summary>
        /// SgRef is tagged with ReferenceTargetType naming Signalgruppe with TypeName KnotenGv.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerConfigObjectReference sgRefField;
        
        private int minAnzahlVarianzenField;
        
        private int varianzSchwelle_sField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Farbe {
            get {
                return this.farbeField;
            }
            set {
                int num = this.farbeField;
                this.farbeField = value;
                base.change("Farbe", num, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(ObjectTypeName="Signalgruppe", TypeName="KnotenGv")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference SgRef {
            get {
                return this.sgRefField;
            }
            set {
                com.telririo.configfwk.datamodel.GerConfigObjectReference num = this.sgRefField;
                this.sgRefField = value;
                base.change("SgRef", num, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinAnzahlVarianzen {
            get {
                return this.minAnzahlVarianzenField;
            }
            set {
                int num = this.minAnzahlVarianzenField;
                this.minAnzahlVarianzenField = value;
                base.change("MinAnzahlVarianzen", num, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int VarianzSchwelle_s {
            get {
                return this.varianzSchwelle_sField;
            }
            set {
                int num = this.varianzSchwelle_sField;
                this.varianzSchwelle_sField = value;
                base.change("VarianzSchwelle_s", num, value);
            }
        }
        
        /// <summary>
        /// SgRef is the only nested object, and it uses the parameterless FastCopy. pRef therefore
        /// reaches only AbstractSchwellwert.FastCopy and the final pRef check. The integers are
        /// copied through the setters, so the target reports them through base.change.
        /// </summary>
        public static void FastCopy(SchwellwertGruenzeitVarianz source, SchwellwertGruenzeitVarianz target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            AbstractSchwellwert.FastCopy(source, target, pRef);
            target.Farbe = source.Farbe;
            // A null SgRef in source leaves the target's SgRef as it was.
            if ((source.SgRef != null)) {
                target.SgRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.SgRef.FastCopy()));
            }
            target.MinAnzahlVarianzen = source.MinAnzahlVarianzen;
            target.VarianzSchwelle_s = source.VarianzSchwelle_s;
            // For example, FastCopy(null) on an instance whose pRef is set gives a copy whose pRef
            // is not assigned by this step. FastCopy() on the same instance passes that pRef, so
            // it stores a copy of it.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// Equivalent to FastCopy(this.pRef) and returns a new, separate instance.
        /// </summary>
        public override object FastCopy() {
            SchwellwertGruenzeitVarianz schwellwertGruenzeitVarianz = new SchwellwertGruenzeitVarianz();
            SchwellwertGruenzeitVarianz.FastCopy(this, schwellwertGruenzeitVarianz, this.pRef);
            return schwellwertGruenzeitVarianz;
        }
        
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            SchwellwertGruenzeitVarianz schwellwertGruenzeitVarianz = new SchwellwertGruenzeitVarianz();
            SchwellwertGruenzeitVarianz.FastCopy(this, schwellwertGruenzeitVarianz, pRef);
            return schwellwertGruenzeitVarianz;
        }

        public static int OITD_QK_GRUENZEITVARIANZ = 60430;
    }
}
