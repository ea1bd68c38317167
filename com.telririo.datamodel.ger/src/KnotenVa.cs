/*
 * Holds the parameter blocks of a KnotenVersion child element, one child object per parameter
 * group, plus a list of software sub-nodes. Each setter reports the old and new value through
 * base.change, and only SoftwareTeilknotenList is created lazily by its getter. initialize creates
 * six of the blocks, each linked back to this element by a reference created from it before the
 * block is initialized. The CreateXIfNotExists methods create a single block the same way, but
 * only while it is still null. FastCopy deep-copies every non-null block and every list item with
 * a shared parent reference.
 */
namespace com.telririo.datamodel.ger {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName="KnotenVersion")]
    public class KnotenVa : com.telririo.configfwk.datamodel.GerConfigElement {

        private Anwenderparameter anwenderparameterField;

        private AndereStg andereStgParameterField;

        private Mx mxParameterField;

        private Pdm pdmParameterField;

        private Sdm sdmParameterField;

        private Tl tlParameterField;

        private Vsp vspParameterField;

        private DetektorStoerungFestzeit detStoerungFestzeitField;

        private com.telririo.configfwk.datamodel.GerConfigObjectList<Softwareteilknoten> softwareTeilknotenListField;

        /// <summary>
        /// Marked Obsolete; initialize does not create it, but FastCopy still copies it when
        /// present.
        /// </summary>
        [System.Obsolete()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Anwenderparameter Anwenderparameter {
            get {
                return this.anwenderparameterField;
            }
            set {
                object oldValue = this.anwenderparameterField;
                this.anwenderparameterField = value;
                base.change("Anwenderparameter", oldValue, value);
            }
        }
        
        /// <summary>
        /// Like the other parameter blocks, this property is not created lazily. It stays null
        /// until initialize or CreateAndereStgParameterIfNotExists assigns it, or until it is set
        /// directly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AndereStg AndereStgParameter {
            get {
                return this.andereStgParameterField;
            }
            set {
                object oldValue = this.andereStgParameterField;
                this.andereStgParameterField = value;
                base.change("AndereStgParameter", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Mx MxParameter {
            get {
                return this.mxParameterField;
            }
            set {
                object oldValue = this.mxParameterField;
                this.mxParameterField = value;
                base.change("MxParameter", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Pdm PdmParameter {
            get {
                return this.pdmParameterField;
            }
            set {
                object oldValue = this.pdmParameterField;
                this.pdmParameterField = value;
                base.change("PdmParameter", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Sdm SdmParameter {
            get {
                return this.sdmParameterField;
            }
            set {
                object oldValue = this.sdmParameterField;
                this.sdmParameterField = value;
                base.change("SdmParameter", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Tl TlParameter {
            get {
                return this.tlParameterField;
            }
            set {
                object oldValue = this.tlParameterField;
                this.tlParameterField = value;
                base.change("TlParameter", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Vsp VspParameter {
            get {
                return this.vspParameterField;
            }
            set {
                object oldValue = this.vspParameterField;
                this.vspParameterField = value;
                base.change("VspParameter", oldValue, value);
            }
        }
        
        /// <summary>
        /// Also Obsolete and not created by initialize; FastCopy still copies it when present.
        /// </summary>
        [System.Obsolete()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetektorStoerungFestzeit DetStoerungFestzeit {
            get {
                return this.detStoerungFestzeitField;
            }
            set {
                object oldValue = this.detStoerungFestzeitField;
                this.detStoerungFestzeitField = value;
                base.change("DetStoerungFestzeit", oldValue, value);
            }
        }

        /// <summary>
        /// The only lazily created member: on first read it is created empty and reported as a
        /// change from null. initialize leaves it empty.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectList<Softwareteilknoten> SoftwareTeilknotenList {
            get {
                if ((this.softwareTeilknotenListField == null)) {
                    this.softwareTeilknotenListField = new com.telririo.configfwk.datamodel.GerConfigObjectList<Softwareteilknoten>();
                    base.change("SoftwareTeilknotenList", null, this.softwareTeilknotenListField);
                }
                return this.softwareTeilknotenListField;
            }
            set {
                object oldValue = this.softwareTeilknotenListField;
                this.softwareTeilknotenListField = value;
                base.change("SoftwareTeilknotenList", oldValue, value);
            }
        }

        /// <summary>
        /// Uses the same copy pattern as KnotenSys: a non-null pRef is swapped for source.pRef, a
        /// null stays null, and that value goes to the base copy and to every block and item.
        /// Blocks that are null on source leave target untouched, and list items are appended to
        /// target's list.
        /// </summary>
        public static void FastCopy(KnotenVa source, KnotenVa target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            if (pRef != null) {
                pRef = source.pRef;
            }
            com.telririo.configfwk.datamodel.GerConfigElement.FastCopy(source, target, pRef);
            if ((source.Anwenderparameter != null)) {
                target.Anwenderparameter = ((Anwenderparameter)(source.Anwenderparameter.FastCopy(pRef)));
            }
            if ((source.AndereStgParameter != null)) {
                target.AndereStgParameter = ((AndereStg)(source.AndereStgParameter.FastCopy(pRef)));
            }
            if ((source.MxParameter != null)) {
                target.MxParameter = ((Mx)(source.MxParameter.FastCopy(pRef)));
            }
            if ((source.PdmParameter != null)) {
                target.PdmParameter = ((Pdm)(source.PdmParameter.FastCopy(pRef)));
            }
            if ((source.SdmParameter != null)) {
                target.SdmParameter = ((Sdm)(source.SdmParameter.FastCopy(pRef)));
            }
            if ((source.TlParameter != null)) {
                target.TlParameter = ((Tl)(source.TlParameter.FastCopy(pRef)));
            }
            if ((source.VspParameter != null)) {
                target.VspParameter = ((Vsp)(source.VspParameter.FastCopy(pRef)));
            }
            if ((source.DetStoerungFestzeit != null)) {
                target.DetStoerungFestzeit = ((DetektorStoerungFestzeit)(source.DetStoerungFestzeit.FastCopy(pRef)));
            }
            if (source.SoftwareTeilknotenList != null) {
                foreach (Softwareteilknoten item in source.SoftwareTeilknotenList) {
                    target.SoftwareTeilknotenList.Add(((Softwareteilknoten)(item.FastCopy(pRef))));
                }
            }
            // Target receives the result of source.pRef.FastCopy() only when a reference was
            // passed and source has one.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// Copies into a fresh target using this instance's own parent reference.
        /// </summary>
        public override System.Object FastCopy() {
            com.telririo.datamodel.ger.KnotenVa target = new com.telririo.datamodel.ger.KnotenVa();
            FastCopy(this, target, this.pRef);
            return target;
        }

        /// <summary>
        /// Only whether pRef is null matters here, because the static FastCopy replaces a non-null
        /// value with this.pRef.
        /// </summary>
        public override System.Object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            com.telririo.datamodel.ger.KnotenVa target = new com.telririo.datamodel.ger.KnotenVa();
            FastCopy(this, target, pRef);
            return target;
        }

        public override string getPrefix() {
            // Looks up the localized text for the key Prefix_KnotenVa.
            return NlsTranslate("Prefix_KnotenVa");
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        public override void initialize() {
            base.initialize();
            // Each of the six blocks is replaced by a new one, so calling this on a populated
            // instance discards the existing blocks. Each block gets its reference from this
            // element before its own initialize runs. Anwenderparameter, DetStoerungFestzeit and
            // the software sub-node list are not touched.
            AndereStgParameter = new AndereStg();
			AndereStgParameter.pRef = CreateGerConfigElementReference();
			AndereStgParameter.initialize();
            this.MxParameter = new Mx();
            this.MxParameter.pRef = CreateGerConfigElementReference();
            this.MxParameter.initialize();
            this.PdmParameter = new Pdm();
            this.PdmParameter.pRef = CreateGerConfigElementReference();
            this.PdmParameter.initialize();
            this.SdmParameter = new Sdm();
            this.SdmParameter.pRef = CreateGerConfigElementReference();
            // Sdm is the only block here whose initialize receives an argument, a second reference
            // created from this element.
            this.SdmParameter.initialize(CreateGerConfigElementReference());
            this.TlParameter = new Tl();
            this.TlParameter.pRef = CreateGerConfigElementReference();
            this.TlParameter.initialize();
            this.VspParameter = new Vsp();
            this.VspParameter.pRef = CreateGerConfigElementReference();
            this.VspParameter.initialize();
        }

		/// <summary>
		/// Creates and links the block only when it is null; once it exists, further calls change
		/// nothing. The other CreateXIfNotExists methods below follow the same pattern for their
		/// own block.
		/// </summary>
		public void CreateAndereStgParameterIfNotExists() {
			if (AndereStgParameter == null) {
				AndereStgParameter = new AndereStg();
				AndereStgParameter.pRef = CreateGerConfigElementReference();
				AndereStgParameter.initialize();
			}
		}
		
		public void CreateMxParameterIfNotExists() {
			if (MxParameter == null) {
				MxParameter = new Mx();
				MxParameter.pRef = CreateGerConfigElementReference();
				MxParameter.initialize();
			}
		}
		
		public void CreatePdmParameterIfNotExists() {
			if (PdmParameter == null) {
				PdmParameter = new Pdm();
				PdmParameter.pRef = CreateGerConfigElementReference();
				PdmParameter.initialize();
			}
		}
		
		public void CreateSdmParameterIfNotExists() {
			if (SdmParameter == null) {
				SdmParameter = new Sdm();
				SdmParameter.pRef = CreateGerConfigElementReference();
				// Here Sdm is initialized without the reference argument that initialize passes to
				// it.
				SdmParameter.initialize();
			}
		}
		
		public void CreateTlParameterIfNotExists() {
			if (TlParameter == null) {
				TlParameter = new Tl();
				TlParameter.pRef = CreateGerConfigElementReference();
				TlParameter.initialize();
			}
		}
		
		public void CreateVspParameterIfNotExists() {
			if (VspParameter == null) {
				VspParameter = new Vsp();
				VspParameter.pRef = CreateGerConfigElementReference();
				VspParameter.initialize();
			}
		}

        public KnotenVersion getParentKnotenVersion() {
            // Dereferences pRef, so it must be set; the cast needs HardReference to be a
            // KnotenVersion or null.
            return (KnotenVersion)(pRef.HardReference);            
        }
        
        public void setParentKnotenVersion(KnotenVersion knotenVersion) {
            // knotenVersion must be non-null; the new reference created from it replaces the
            // current pRef.
            pRef = knotenVersion.CreateGerConfigElementReference();
        }
    }
}
