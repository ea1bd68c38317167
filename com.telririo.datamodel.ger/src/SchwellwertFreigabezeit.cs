/*
 * Holds a threshold tied to one signal group through SgRef. It also has a nested StartEndZeiten
 * Anwurf1, an optional SwOevFilter, the flag DauergruenOK, an integer Farbe and a
 * SignalgruppenZustand. Each setter stores the value first and then reports the name with the old
 * and new value to base.change. FastCopy copies the base part, then each property: Anwurf1 and
 * OevFilter are duplicated with pRef, and SgRef without it. This class overrides neither
 * setDefaultAttributeValues nor initialize, so those calls run only the inherited behaviour.
 */
namespace com.telririo.datamodel.ger {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SchwellwertFreigabezeit : AbstractSchwellwert {
        
        /// <summary>
        /// This stays null until it is assigned or copied, and FastCopy copies it only when the
        /// source has one.
        /// </summary>
        private StartEndZeiten anwurf1Field;
        
        private bool dauergruenOKField;
        
        private int farbeField;
        
        private SwOevFilter oevFilterField;
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference sgRefField;
        
        private SignalgruppenZustand zustandField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StartEndZeiten Anwurf1 {
            get {
                return this.anwurf1Field;
            }
            set {
                StartEndZeiten num = this.anwurf1Field;
                this.anwurf1Field = value;
                base.change("Anwurf1", ((object)(num)), value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool DauergruenOK {
            get {
                return this.dauergruenOKField;
            }
            set {
                bool num = this.dauergruenOKField;
                this.dauergruenOKField = value;
                base.change("DauergruenOK", num, value);
            }
        }
        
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
        public SwOevFilter OevFilter {
            get {
                return this.oevFilterField;
            }
            set {
                SwOevFilter num = this.oevFilterField;
                this.oevFilterField = value;
                base.change("OevFilter", ((object)(num)), value);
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
        public SignalgruppenZustand Zustand {
            get {
                return this.zustandField;
            }
            set {
                SignalgruppenZustand num = this.zustandField;
                this.zustandField = value;
                base.change("Zustand", ((object)(num)), value);
            }
        }
        
        /// <summary>
        /// Anwurf1 and OevFilter receive pRef for their nested copies. Zustand is assigned
        /// directly, not through a FastCopy call. DauergruenOK and Farbe are plain value copies.
        /// </summary>
        public static void FastCopy(SchwellwertFreigabezeit source, SchwellwertFreigabezeit target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            AbstractSchwellwert.FastCopy(source, target, pRef);
            // A null Anwurf1, OevFilter or SgRef in source leaves the target's existing value
            // untouched.
            if ((source.Anwurf1 != null)) {
                target.Anwurf1 = ((StartEndZeiten)(source.Anwurf1.FastCopy(pRef)));
            }
            target.DauergruenOK = source.DauergruenOK;
            target.Farbe = source.Farbe;
            if ((source.OevFilter != null)) {
                target.OevFilter = ((SwOevFilter)(source.OevFilter.FastCopy(pRef)));
            }
            if ((source.SgRef != null)) {
                target.SgRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.SgRef.FastCopy()));
            }
            target.Zustand = source.Zustand;
            // Both references must be non-null for this step to run, and the stored value is a
            // copy of source.pRef, not of the passed pRef.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// Passes this.pRef, so the nested copies and the final pRef step use this object's own
        /// reference.
        /// </summary>
        public override object FastCopy() {
            SchwellwertFreigabezeit schwellwertFreigabezeit = new SchwellwertFreigabezeit();
            SchwellwertFreigabezeit.FastCopy(this, schwellwertFreigabezeit, this.pRef);
            return schwellwertFreigabezeit;
        }
        
        /// <summary>
        /// A caller-supplied pRef is used for the base copy, Anwurf1 and OevFilter. A null pRef
        /// skips the final pRef step.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            SchwellwertFreigabezeit schwellwertFreigabezeit = new SchwellwertFreigabezeit();
            SchwellwertFreigabezeit.FastCopy(this, schwellwertFreigabezeit, pRef);
            return schwellwertFreigabezeit;
        }

        public static int OITD_QK_FREIGABE = 60417;
    }
}
