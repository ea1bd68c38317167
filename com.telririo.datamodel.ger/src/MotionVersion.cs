/*
 * Stores one version of a Motion: a bit-coded AlgorithmusVariante, a NetzVersion reference, a
 * Stadt string, lists of Messstelle, VersatzzeitVorgabe, SchaltzeitVorgabe, VerkehrsSituation,
 * Strategie and StramoVariable objects, and a list of strings. Each setter passes name, old and
 * new value to change, and each list getter creates an empty list on first read. FastCopy(source,
 * target, pRef) copies all of it, first swapping a non-null pRef for the source's own and then
 * handing that to the base copy and every child. The boolean AlgorithmusVariante flag properties
 * read and write bits of AlgorithmusVariante through two private helpers, and pRef.HardReference
 * links the version to its Motion.
 */
using com.telririo.configfwk.datamodel;
using System;
using System.ComponentModel;
using System.Resources;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Eine von mehreren möglichen Motion-Versionen 
    /// </summary>
    [Serializable]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute("MotionVersion", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [ParentTargetTypeAttribute(ElementTypeName = "Motion")]
    public class MotionVersion : GerElementVersion
    {
        /// <summary>
        /// Holds the bit set behind the AlgorithmusVariante flag properties;
        /// setDefaultAttributeValues sets it to 0, which clears every flag.
        /// </summary>
        private int algorithmusVarianteField;
        private GerConfigElementReference netzVersionRefField;
        private string stadtField;
        private GerConfigObjectList<Messstelle> messstelleListField;
        private GerConfigObjectList<VersatzzeitVorgabe> versatzzeitVorgabeListField;
        private GerConfigObjectList<SchaltzeitVorgabe> schaltzeitVorgabeListField;
        private GerConfigObjectList<VerkehrsSituation> verkehrsSituationListField;
        private GerConfigObjectList<Strategie> strategieListField;
        private GerConfigObjectList<StramoVariable> stramoVariableListField;
        /// <summary>
        /// Plain strings, so FastCopy adds the same string values instead of copying child objects.
        /// </summary>
        private CoreList<string> versionMotionEngineListField;

        /// <summary>
        /// Bitcodiert - weitere Optionen
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int AlgorithmusVariante
        {
            get
            {
                return this.algorithmusVarianteField;
            }
            set
            {
                // Every write, including those made by the flag setters below, passes old and new
                // bit set to change.
                int algorithmusVarianteValue = this.algorithmusVarianteField;
                this.algorithmusVarianteField = value;
                this.change("AlgorithmusVariante",algorithmusVarianteValue,value);
            }
        }
        
        /// <summary>
        /// Referenz auf die NetzVersion, die über diese Version angesprochen werden kann.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetTypeAttribute(TypeName = "NetzVersion")]
        public GerConfigElementReference NetzVersionRef
        {
            get
            {
                return this.netzVersionRefField;
            }
            set
            {
                GerConfigElementReference netzVersionRefValue = this.netzVersionRefField;
                this.netzVersionRefField = value;
                this.change("NetzVersionRef",netzVersionRefValue,value);
            }
        }
        
        /// <summary>
        /// Stadt
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Stadt
        {
            get
            {
                return this.stadtField;
            }
            set
            {
                string stadtValue = this.stadtField;
                this.stadtField = value;
                this.change("Stadt",stadtValue,value);
            }
        }
        
        /// <summary>
        /// Referenzen auf Messstellen
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Messstelle> MessstelleList
        {
            get
            {
                // The first read on an instance without a list creates an empty one and reports it
                // with null as old value, so reading can trigger change; the other list getters of
                // this class do the same.
                if ((this.messstelleListField == null))
                {
                    this.messstelleListField = new GerConfigObjectList<Messstelle>();
                    this.change("MessstelleList",null,this.messstelleListField);
                }
                return this.messstelleListField;
            }
            set
            {
                // Null can be assigned; the next read replaces it with a new empty list.
                GerConfigObjectList<Messstelle> messstelleListValue = this.messstelleListField;
                this.messstelleListField = value;
                this.change("MessstelleList",messstelleListValue,value);
            }
        }
        
        /// <summary>
        /// Versatzzeit-Vorgaben
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<VersatzzeitVorgabe> VersatzzeitVorgabeList
        {
            get
            {
                if ((this.versatzzeitVorgabeListField == null))
                {
                    this.versatzzeitVorgabeListField = new GerConfigObjectList<VersatzzeitVorgabe>();
                    this.change("VersatzzeitVorgabeList",null,this.versatzzeitVorgabeListField);
                }
                return this.versatzzeitVorgabeListField;
            }
            set
            {
                GerConfigObjectList<VersatzzeitVorgabe> versatzzeitVorgabeListValue = this.versatzzeitVorgabeListField;
                this.versatzzeitVorgabeListField = value;
                this.change("VersatzzeitVorgabeList",versatzzeitVorgabeListValue,value);
            }
        }
        
        /// <summary>
        /// SchaltzeitVorgaben
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<SchaltzeitVorgabe> SchaltzeitVorgabeList
        {
            get
            {
                if ((this.schaltzeitVorgabeListField == null))
                {
                    this.schaltzeitVorgabeListField = new GerConfigObjectList<SchaltzeitVorgabe>();
                    this.change("SchaltzeitVorgabeList",null,this.schaltzeitVorgabeListField);
                }
                return this.schaltzeitVorgabeListField;
            }
            set
            {
                GerConfigObjectList<SchaltzeitVorgabe> schaltzeitVorgabeListValue = this.schaltzeitVorgabeListField;
                this.schaltzeitVorgabeListField = value;
                this.change("SchaltzeitVorgabeList",schaltzeitVorgabeListValue,value);
            }
        }

        /// <summary>
        /// Verkehrssituationen
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<VerkehrsSituation> VerkehrsSituationList
        {
            get
            {
                if ((this.verkehrsSituationListField == null))
                {
                    this.verkehrsSituationListField = new GerConfigObjectList<VerkehrsSituation>();
                    this.change("VerkehrsSituationList",null,this.verkehrsSituationListField);
                }
                return this.verkehrsSituationListField;
            }
            set
            {
                GerConfigObjectList<VerkehrsSituation> verkehrsSituationListValue = this.verkehrsSituationListField;
                this.verkehrsSituationListField = value;
                this.change("VerkehrsSituationList",verkehrsSituationListValue,value);
            }
        }
        
        /// <summary>
        /// Strategien
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Strategie> StrategieList
        {
            get
            {
                if ((this.strategieListField == null))
                {
                    this.strategieListField = new GerConfigObjectList<Strategie>();
                    this.change("StrategieList",null,this.strategieListField);
                }
                return this.strategieListField;
            }
            set
            {
                GerConfigObjectList<Strategie> strategieListValue = this.strategieListField;
                this.strategieListField = value;
                this.change("StrategieList",strategieListValue,value);
            }
        }
        
        /// <summary>
        /// Stramo-Variablen
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<StramoVariable> StramoVariableList
        {
            get
            {
                if ((this.stramoVariableListField == null))
                {
                    this.stramoVariableListField = new GerConfigObjectList<StramoVariable>();
                    this.change("StramoVariableList",null,this.stramoVariableListField);
                }
                return this.stramoVariableListField;
            }
            set
            {
                GerConfigObjectList<StramoVariable> stramoVariableListValue = this.stramoVariableListField;
                this.stramoVariableListField = value;
                this.change("StramoVariableList",stramoVariableListValue,value);
            }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CoreList<string> VersionMotionEngineList
        {
            get
            {
                if ((this.versionMotionEngineListField == null))
                {
                    this.versionMotionEngineListField = new CoreList<string>();
                    this.change("VersionMotionEngineList", null, this.versionMotionEngineListField);
                }
                return this.versionMotionEngineListField;
            }
            set
            {
                CoreList<string> versionMotionEngineListValue = this.versionMotionEngineListField;
                this.versionMotionEngineListField = value;
                this.change("VersionMotionEngineList",versionMotionEngineListValue,value);
            }
        }

        /// <summary>
        /// Kopieren der Objektinstanz ohne Dekoration.
        /// </summary>
        /// <param name="source">Kopierquelle.</param>
        /// <param name="target">Kopierziel.</param>
        /// <param name="pRef">Parent-Referenz-Objekt.</param>
		public new static void FastCopy(global::com.telririo.datamodel.ger.MotionVersion source, global::com.telririo.datamodel.ger.MotionVersion target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            // A non-null pRef is swapped for the source's own parent reference before anything is
            // copied, so the base copy and every child copy get source.pRef. If the source has
            // none, pRef turns null here and no parent reference is copied at the end; a null
            // argument stays null.
            if ((pRef != null))
            {
                pRef = source.pRef;
            }
            // Base part first, then the fields of this class in declaration order, each through
            // the target's setter so change is called on the target.
            GerElementVersion.FastCopy(source, target, pRef);
            target.AlgorithmusVariante = source.AlgorithmusVariante;
            // Only a non-null reference is copied, as its own FastCopy() result; otherwise the
            // target's NetzVersionRef is not touched.
            if ((source.NetzVersionRef != null))
            {
                target.NetzVersionRef = ((GerConfigElementReference)(source.NetzVersionRef.FastCopy()));
            }
            target.Stadt = source.Stadt;
            // Reading each source list creates an empty one on the source if it had none. Each
            // child's FastCopy(pRef) result is appended to the target list without clearing it,
            // keeping the source order; the five lists below follow the same pattern.
            if ((source.MessstelleList != null))
            {
                foreach (Messstelle child in source.MessstelleList)
                {
                    target.MessstelleList.Add(((Messstelle)(child.FastCopy(pRef))));
                }
            }
            if ((source.VersatzzeitVorgabeList != null))
            {
                foreach (VersatzzeitVorgabe child in source.VersatzzeitVorgabeList)
                {
                    target.VersatzzeitVorgabeList.Add(((VersatzzeitVorgabe)(child.FastCopy(pRef))));
                }
            }
            if ((source.SchaltzeitVorgabeList != null))
            {
                foreach (SchaltzeitVorgabe child in source.SchaltzeitVorgabeList)
                {
                    target.SchaltzeitVorgabeList.Add(((SchaltzeitVorgabe)(child.FastCopy(pRef))));
                }
            }
            if ((source.VerkehrsSituationList != null))
            {
                foreach (VerkehrsSituation child in source.VerkehrsSituationList)
                {
                    target.VerkehrsSituationList.Add(((VerkehrsSituation)(child.FastCopy(pRef))));
                }
            }
            if ((source.StrategieList != null))
            {
                foreach (Strategie child in source.StrategieList)
                {
                    target.StrategieList.Add(((Strategie)(child.FastCopy(pRef))));
                }
            }
            if ((source.StramoVariableList != null))
            {
                foreach (StramoVariable child in source.StramoVariableList)
                {
                    target.StramoVariableList.Add(((StramoVariable)(child.FastCopy(pRef))));
                }
            }

			// Strings are immutable, so adding the same instances gives the target a list that
			// cannot be changed through the source's items; entries are appended like those above.
			if ((source.VersionMotionEngineList != null))
			{
				foreach (string child in source.VersionMotionEngineList)
				{
					target.VersionMotionEngineList.Add(child);
				}
			}

			// After the swap above this holds only when a non-null pRef was passed and the source
			// has a parent reference; the target then gets a FastCopy of that reference.
			if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// Erzeugt eine neue Instanz und füllt sie mit FastCopy(source, target, pRef).
        /// </summary>
        /// <returns>Die Kopie.</returns>
		public override object FastCopy()
        {
            global::com.telririo.datamodel.ger.MotionVersion result = new global::com.telririo.datamodel.ger.MotionVersion();
            // Passes the own pRef, so when it is set it is used for the children and copied to the
            // result.
            FastCopy(this, result, this.pRef);
            return result;
        }
        
        /// <summary>
        /// Erzeugt eine neue Instanz und füllt sie mit FastCopy(source, target, pRef).
        /// </summary>
        /// <returns>Die Kopie.</returns>
		public override object FastCopy(GerConfigElementReference pRef)
        {
            // Inside the static copy any non-null pRef given here is replaced by this instance's
            // own pRef, so FastCopy(x) with a non-null x behaves like FastCopy(); a null pRef
            // switches parent copying off.
            global::com.telririo.datamodel.ger.MotionVersion result = new global::com.telririo.datamodel.ger.MotionVersion();
            FastCopy(this, result, pRef);
            return result;
        }
        
        /// <summary>
        /// Liefert das Präfix.
        /// </summary>
        /// <returns>Allgemeiner Name.</returns>
        public override string getPrefix()
        {
            // Returns what NlsTranslate yields for the key Prefix_MotionVersion.
            return GerCoreObject.NlsTranslate("Prefix_MotionVersion");
        }
        
        /// <summary>
        /// Setzt die Standardwerte.
        /// </summary>
		public override void setDefaultAttributeValues()
        {
            // Base defaults first; Stadt becomes empty and AlgorithmusVariante 0, clearing both
            // flags, while the lists and NetzVersionRef keep their contents.
            base.setDefaultAttributeValues();
            this.Stadt = "";
            this.AlgorithmusVariante = 0;
        }
        
        /// <summary>
        /// Initialize MigrationState
        /// </summary>
        public override void initialize()
        {
            // The assignment follows base.initialize(), so MigrationState ends with the current
            // model version even if the base set another value.
            base.initialize();
            this.MigrationState = ScalaModelVersion.CurrentVersion.Version;
        }
       
        #region logic
        /// <summary>
        /// Tests a flag by ANDing its integer value with the bit set, any non-zero result counting
        /// as true. With AlgorithmusVariante 3 and a flag value of 2 the AND gives 2, so true; with
        /// AlgorithmusVariante 1 it gives 0, so false. A flag value with several bits reads true if
        /// any of them is set.
        /// </summary>
        private Boolean GetAlgorithmusVarianteFlag(MotionAlgorithmusVariante motionAlgorithmusVariante)
        {
            return Convert.ToBoolean(AlgorithmusVariante & Convert.ToInt32(motionAlgorithmusVariante));
        }
        /// <summary>
        /// Sets or clears the flag's bits while leaving all other bits as they are, writing through
        /// the AlgorithmusVariante setter so change is called. With 3 and a flag value of 2,
        /// clearing gives 3 &amp; ~2 = 1 and setting again gives 1 | 2 = 3.
        /// </summary>
        private void SetAlgorithmusVarianteFlag(MotionAlgorithmusVariante motionAlgorithmusVariante, Boolean value)
        {
            if (value)
                AlgorithmusVariante = Convert.ToInt32(AlgorithmusVariante | Convert.ToInt32(motionAlgorithmusVariante));
            else
                AlgorithmusVariante = Convert.ToInt32(AlgorithmusVariante & ~Convert.ToInt32(motionAlgorithmusVariante));
        }

        /// <summary>
        /// Liefert die zugehörige Motion
        /// </summary>
        /// <returns><see cref="Motion"/></returns>
        public Motion getParentMotion()
        {
            // Throws NullReferenceException when pRef is null; a null HardReference gives null,
            // and a HardReference that is not a Motion makes the cast throw InvalidCastException.
            return (Motion)this.pRef.HardReference;
        }

        /// <summary>
        /// Setzt die zugehörige Motion.
        /// </summary>
        /// <param name="motion">Übergabeparameter</param>
        public void setParentMotion(Motion motion)
        {
            // Requires pRef to be set; the motion is stored on the existing reference object
            // rather than in a new one.
            this.pRef.HardReference = motion;
        }
        #endregion
        #region override
        /// <summary>
        /// Not serialized; computed from the base name with a leading M, so a base name of 3 gives
        /// M3.
        /// </summary>
        [XmlIgnore]
        public override string VersionName
        {
            get
            {
                return "M" + base.VersionName;
            }
        }
        /// <summary>
        /// Not serialized; the short name gets the same leading M as VersionName.
        /// </summary>
        [XmlIgnore]
        public override string VersionShortName
        {
            get
            {
                return "M" + base.VersionShortName;
            }
        }

		#endregion
		#region AlgorithmusVariante

        /// <summary>
        /// TS-Erzeugung mit Variante 1
        /// </summary>
        [XmlIgnore]
        public Boolean AlgorithmusVarianteTsGenerierung
        {
            // Not serialized itself; its state lives in the TS_Generation_1 bits of
            // AlgorithmusVariante, which is serialized.
            get
            {
                return GetAlgorithmusVarianteFlag(MotionAlgorithmusVariante.TS_Generation_1);
            }
            set
            {
                SetAlgorithmusVarianteFlag(MotionAlgorithmusVariante.TS_Generation_1, value);
            }
        }
        [XmlIgnore]
        public Boolean AlgorithmusVarianteConnectEachFsWithEach
        {
            // Same pattern as AlgorithmusVarianteTsGenerierung, backed by the
            // FS_Connection_Each_With_Each_2 bits of AlgorithmusVariante.
            get
            {
                return GetAlgorithmusVarianteFlag(MotionAlgorithmusVariante.FS_Connection_Each_With_Each_2);
            }
            set
            {
                SetAlgorithmusVarianteFlag(MotionAlgorithmusVariante.FS_Connection_Each_With_Each_2, value);
            }
        }
        #endregion
    }
}
