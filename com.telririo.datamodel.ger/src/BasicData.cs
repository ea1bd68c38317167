/*
 * Holds the basic settings of an intersection controller as a serializable config object. These
 * are a template number, the controller type, references to a matrix, a signal program and two
 * routines, and a set of electrical and test parameters. Each property setter stores the new value
 * and passes the property name, old value and new value to the inherited change hook. Start values
 * come from three places that do not fully agree: the field initializers, the OnDeserializing
 * callback and setDefaultAttributeValues. IsLsLs, LsHas24Volt and LsHas40Volt sort the controller
 * type into groups using fixed case lists.
 */
namespace com.telririo.datamodel.ger
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class BasicData : com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// Has no initializer, and neither OnDeserializing nor setDefaultAttributeValues assigns
        /// it, so it stays null until a caller sets it.
        /// </summary>
        private System.Nullable<ushort> siMonTemplateNumberField;
        
        /// <summary>
        /// Starts as CT_Standard_Central_230V_2, for which IsLsLs returns false.
        /// setDefaultAttributeValues replaces it with CT_Standard_Central_24V_3, for which IsLsLs
        /// returns true.
        /// </summary>
        private IntersectionControllerTypeSiMon controllerTypeField = IntersectionControllerTypeSiMon.CT_Standard_Central_230V_2;
        
        /// <summary>
        /// This and the three other reference fields below start null. FastCopy duplicates each one
        /// only when it is set.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerConfigObjectReference itMatrixRefField;

        /// <summary>
        /// Starts true. OnDeserializing sets the same value again.
        /// </summary>
        private bool backupFunctionField = true;
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference signalProgramRefField;
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference activationRoutineRefField;
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference deactivationRoutineRefField;
        
        /// <summary>
        /// From here on, most fields carry start values that OnDeserializing repeats one for one.
        /// When changing a start value, change it in both places so that new and deserialized
        /// objects begin alike.
        /// </summary>
        private AmbGreLampfailure aMB_GRE_LampfailureField = AmbGreLampfailure.SEC_ALARM_1;
        
        private Active riLSAField = Active.ACTIVE_1;
        
        /// <summary>
        /// Has no initializer, so it starts at the enum's default value. OnDeserializing assigns
        /// DimmingControl.NO_0 explicitly.
        /// </summary>
        private DimmingControl dimmingAllowedField;
        
        private System.Nullable<ushort> minPowerThresholdField = ((ushort)(5000));
        
        private System.Nullable<ushort> dimPowerThresholdField = ((ushort)(3500));
        
        private System.Nullable<byte> dimVoltageValueField = ((byte)(160));
        
        private Mainsvoltage mainsvoltageField = com.telririo.datamodel.ger.Mainsvoltage.VOL_230_V_230;
        
        private System.Nullable<byte> mainsvoltageValueField = ((byte)(230));
        
        private Mainsfrequency mainsfrequencyField = com.telririo.datamodel.ger.Mainsfrequency.FREQ_50_HZ_50;
        
        /// <summary>
        /// Has no initializer, so it starts at the enum's default value. OnDeserializing assigns
        /// Relaytest.NO_RELAYTEST_0 explicitly.
        /// </summary>
        private Relaytest relaytestField;
        
        /// <summary>
        /// Nullable with no start value. OnDeserializing does not set it, so it stays null until it
        /// is set.
        /// </summary>
        private System.Nullable<byte> relaytestTimeField;
        
        private Active rCD_FunktionField = Active.ACTIVE_1;
        
        private Active lSLS_OffsetTestField = Active.ACTIVE_1;
        
        private System.Nullable<ushort> delayAfterMainsFaultField = ((ushort)(5));
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<ushort> SiMonTemplateNumber {
            get {
                return this.siMonTemplateNumberField;
            }
            set {
                // The previous value is captured before assignment so that change receives both
                // values. There is no equality check, so setting the same value still calls
                // change.
                System.Nullable<ushort> tmp;
                tmp = this.siMonTemplateNumberField;
                this.siMonTemplateNumberField = value;
                change("SiMonTemplateNumber", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IntersectionControllerTypeSiMon ControllerType {
            get {
                return this.controllerTypeField;
            }
            set {
                IntersectionControllerTypeSiMon tmp;
                tmp = this.controllerTypeField;
                this.controllerTypeField = value;
                change("ControllerType", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference ItMatrixRef {
            get {
                return this.itMatrixRefField;
            }
            set {
                com.telririo.configfwk.datamodel.GerConfigObjectReference tmp;
                tmp = this.itMatrixRefField;
                this.itMatrixRefField = value;
                change("ItMatrixRef", tmp, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool BackupFunction {
            get {
                return this.backupFunctionField;
            }
            set {
                bool tmp;
                tmp = this.backupFunctionField;
                this.backupFunctionField = value;
                change("BackupFunction", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference SignalProgramRef {
            get {
                return this.signalProgramRefField;
            }
            set {
                com.telririo.configfwk.datamodel.GerConfigObjectReference tmp;
                tmp = this.signalProgramRefField;
                this.signalProgramRefField = value;
                change("SignalProgramRef", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Obsolete()]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference ActivationRoutineRef {
            // Marked obsolete, so other code that uses it gets a compiler warning. FastCopy still
            // copies it like the other references.
            get {
                return this.activationRoutineRefField;
            }
            set {
                com.telririo.configfwk.datamodel.GerConfigObjectReference tmp;
                tmp = this.activationRoutineRefField;
                this.activationRoutineRefField = value;
                change("ActivationRoutineRef", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Obsolete()]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference DeactivationRoutineRef {
            // Also obsolete. It is copied by FastCopy in the same way as ActivationRoutineRef.
            get {
                return this.deactivationRoutineRefField;
            }
            set {
                com.telririo.configfwk.datamodel.GerConfigObjectReference tmp;
                tmp = this.deactivationRoutineRefField;
                this.deactivationRoutineRefField = value;
                change("DeactivationRoutineRef", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AmbGreLampfailure AMB_GRE_Lampfailure {
            get {
                return this.aMB_GRE_LampfailureField;
            }
            set {
                AmbGreLampfailure tmp;
                tmp = this.aMB_GRE_LampfailureField;
                this.aMB_GRE_LampfailureField = value;
                change("AMB_GRE_Lampfailure", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Active RiLSA {
            get {
                return this.riLSAField;
            }
            set {
                Active tmp;
                tmp = this.riLSAField;
                this.riLSAField = value;
                change("RiLSA", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DimmingControl DimmingAllowed {
            get {
                return this.dimmingAllowedField;
            }
            set {
                DimmingControl tmp;
                tmp = this.dimmingAllowedField;
                this.dimmingAllowedField = value;
                change("DimmingAllowed", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<ushort> MinPowerThreshold {
            get {
                return this.minPowerThresholdField;
            }
            set {
                System.Nullable<ushort> tmp;
                tmp = this.minPowerThresholdField;
                this.minPowerThresholdField = value;
                change("MinPowerThreshold", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<ushort> DimPowerThreshold {
            get {
                return this.dimPowerThresholdField;
            }
            set {
                System.Nullable<ushort> tmp;
                tmp = this.dimPowerThresholdField;
                this.dimPowerThresholdField = value;
                change("DimPowerThreshold", tmp, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<byte> DimVoltageValue {
            get {
                return this.dimVoltageValueField;
            }
            set {
                System.Nullable<byte> tmp;
                tmp = this.dimVoltageValueField;
                this.dimVoltageValueField = value;
                change("DimVoltageValue", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Mainsvoltage Mainsvoltage {
            get {
                return this.mainsvoltageField;
            }
            set {
                Mainsvoltage tmp;
                tmp = this.mainsvoltageField;
                this.mainsvoltageField = value;
                change("Mainsvoltage", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<byte> MainsvoltageValue {
            get {
                return this.mainsvoltageValueField;
            }
            set {
                System.Nullable<byte> tmp;
                tmp = this.mainsvoltageValueField;
                this.mainsvoltageValueField = value;
                change("MainsvoltageValue", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Mainsfrequency Mainsfrequency {
            get {
                return this.mainsfrequencyField;
            }
            set {
                Mainsfrequency tmp;
                tmp = this.mainsfrequencyField;
                this.mainsfrequencyField = value;
                change("Mainsfrequency", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Relaytest Relaytest {
            get {
                return this.relaytestField;
            }
            set {
                Relaytest tmp;
                tmp = this.relaytestField;
                this.relaytestField = value;
                change("Relaytest", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<byte> RelaytestTime {
            get {
                return this.relaytestTimeField;
            }
            set {
                System.Nullable<byte> tmp;
                tmp = this.relaytestTimeField;
                this.relaytestTimeField = value;
                change("RelaytestTime", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Active RCD_Funktion {
            get {
                return this.rCD_FunktionField;
            }
            set {
                Active tmp;
                tmp = this.rCD_FunktionField;
                this.rCD_FunktionField = value;
                change("RCD_Funktion", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Active LSLS_OffsetTest {
            get {
                return this.lSLS_OffsetTestField;
            }
            set {
                Active tmp;
                tmp = this.lSLS_OffsetTestField;
                this.lSLS_OffsetTestField = value;
                change("LSLS_OffsetTest", tmp, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<ushort> DelayAfterMainsFault {
            get {
                return this.delayAfterMainsFaultField;
            }
            set {
                System.Nullable<ushort> tmp;
                tmp = this.delayAfterMainsFaultField;
                this.delayAfterMainsFaultField = value;
                change("DelayAfterMainsFault", tmp, value);
            }
        }
        /// <summary>
        /// Copies the base state first, then each property of this class in declaration order.
        /// Value and enum properties are assigned directly. Each reference property is duplicated
        /// through its parameterless FastCopy rather than assigned. Because every assignment goes
        /// through a setter, change is called on the target once per copied property.
        /// </summary>
        public static void FastCopy(BasicData source, BasicData target, 
                com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            target.SiMonTemplateNumber = source.SiMonTemplateNumber;
            target.ControllerType = source.ControllerType;
            // When a source reference is null, the target keeps its current value, which is null
            // on the new objects the instance overloads create. The same holds for the three
            // references that follow.
            if ((source.ItMatrixRef != null)) {
                target.ItMatrixRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.ItMatrixRef.FastCopy()));
            }
            target.BackupFunction = source.BackupFunction;
            if ((source.SignalProgramRef != null)) {
                target.SignalProgramRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.SignalProgramRef.FastCopy()));
            }
            if ((source.ActivationRoutineRef != null)) {
                target.ActivationRoutineRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.ActivationRoutineRef.FastCopy()));
            }
            if ((source.DeactivationRoutineRef != null)) {
                target.DeactivationRoutineRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.DeactivationRoutineRef.FastCopy()));
            }
            target.AMB_GRE_Lampfailure = source.AMB_GRE_Lampfailure;
            target.RiLSA = source.RiLSA;
            target.DimmingAllowed = source.DimmingAllowed;
            target.MinPowerThreshold = source.MinPowerThreshold;
            target.DimPowerThreshold = source.DimPowerThreshold;
            target.DimVoltageValue = source.DimVoltageValue;
            target.Mainsvoltage = source.Mainsvoltage;
            target.MainsvoltageValue = source.MainsvoltageValue;
            target.Mainsfrequency = source.Mainsfrequency;
            target.Relaytest = source.Relaytest;
            target.RelaytestTime = source.RelaytestTime;
            target.RCD_Funktion = source.RCD_Funktion;
            target.LSLS_OffsetTest = source.LSLS_OffsetTest;
            target.DelayAfterMainsFault = source.DelayAfterMainsFault;
            // The pRef argument only acts as a switch here. When both it and the source's pRef are
            // set, the target receives a copy of the source's pRef.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }

        /// <summary>
        /// Passes the object's own pRef, so the copy gets a pRef whenever this object has one.
        /// </summary>
        public override object FastCopy() {
            BasicData result;
            result = new BasicData();
            FastCopy(this, result, this.pRef);
            return result;
        }

        /// <summary>
        /// With a null argument, the copy gets no pRef even if this object has one.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            BasicData result;
            result = new BasicData();
            FastCopy(this, result, pRef);
            return result;
        }

        /// <summary>
        /// OnDeserializing event handler to call the needed code when the DataModel is deserialized
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
		private void OnDeserializing(System.Runtime.Serialization.StreamingContext c) {
			// Formatters that honor this attribute can create the object without running field
			// initializers. This callback therefore restores the start values before the stored
			// data is read, so that values missing from the stream keep them. SiMonTemplateNumber,
			// the four references and RelaytestTime are not listed and stay null.
			this.ControllerType = IntersectionControllerTypeSiMon.CT_Standard_Central_230V_2;
			this.BackupFunction = true;
			this.AMB_GRE_Lampfailure = AmbGreLampfailure.SEC_ALARM_1;
			this.RiLSA = Active.ACTIVE_1;
			this.DimmingAllowed = DimmingControl.NO_0;
			this.MinPowerThreshold = ((ushort)(5000));
			this.DimPowerThreshold = ((ushort)(3500));
			this.DimVoltageValue = ((byte)(160));
			this.Mainsvoltage = com.telririo.datamodel.ger.Mainsvoltage.VOL_230_V_230;
			this.MainsvoltageValue = ((byte)(230));
			this.Mainsfrequency = com.telririo.datamodel.ger.Mainsfrequency.FREQ_50_HZ_50;
			this.Relaytest = com.telririo.datamodel.ger.Relaytest.NO_RELAYTEST_0;
			this.RCD_Funktion = Active.ACTIVE_1;
			this.LSLS_OffsetTest = Active.ACTIVE_1;
			this.DelayAfterMainsFault = ((ushort)(5));
		}

        /// <summary>
        /// Initialisiert nach der Deserialisierung alle Attribute auf den Default-Wert
        /// </summary>
        public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			// Called after the base reset. It sets a different controller type than the field
			// initializer and OnDeserializing do, so GetIsLsLs and LsHas24Volt return true
			// afterwards.
			this.ControllerType = IntersectionControllerTypeSiMon.CT_Standard_Central_24V_3;
        }

        /// <summary>
        /// Gibt an ob LSLS-Steuergerät.
        /// </summary>
        public bool GetIsLsLs() {
            // Applies the static classification to the current ControllerType.
            return IsLsLs(ControllerType);
        }

        /// <summary>
        /// Gibt an ob LSLS-Steuergerät.
        /// </summary>
        public static bool IsLsLs(IntersectionControllerTypeSiMon controllerType) {
            // Returns true for six members: every 40V and 24V type, whether standard or extended,
            // central or decentral. The result therefore equals LsHas24Volt or LsHas40Volt for the
            // same type, so all three lists need the same update when a member is added. For
            // example, CT_Extended_Central_24V_131 gives true and CT_Extended_Central_230V_130
            // gives false.
            switch (controllerType) {
                case IntersectionControllerTypeSiMon.CT_Standard_Central_40V_0:
                    return true;
                case IntersectionControllerTypeSiMon.CT_Standard_Central_117V_1:
                    return false;
                case IntersectionControllerTypeSiMon.CT_Standard_Central_230V_2:
                    return false;
                case IntersectionControllerTypeSiMon.CT_Standard_Central_24V_3:
                    return true;
                case IntersectionControllerTypeSiMon.CT_Standard_Decentral_40V_16:
                    return true;
                case IntersectionControllerTypeSiMon.CT_Extended_Central_40V_128:
                    return true;
                case IntersectionControllerTypeSiMon.CT_Extended_Central_117V_129:
                    return false;
                case IntersectionControllerTypeSiMon.CT_Extended_Central_230V_130:
                    return false;
                case IntersectionControllerTypeSiMon.CT_Extended_Central_24V_131:
                    return true;
                case IntersectionControllerTypeSiMon.CT_Extended_Decentral_40V_144:
                    return true;
            }
            // Reached for any value without a case. This includes numeric values outside the
            // defined members, which a cast or deserialized data can carry.
            return false;
        }

        /// <summary>
        /// Gibt an ob LSLS-Steuergerät hat 24 Volt.
        /// </summary>
        public bool LsHas24Volt() {
            // Only the two central 24V types, standard and extended, return true. All other
            // values, including those IsLsLs accepts, fall through to false.
            switch (ControllerType) {
                case IntersectionControllerTypeSiMon.CT_Standard_Central_24V_3:
                    return true;
                case IntersectionControllerTypeSiMon.CT_Extended_Central_24V_131:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Gibt an ob LSLS-Steuergerät hat 40 Volt.
        /// </summary>
        public bool LsHas40Volt() {
            // Returns true for the four 40V types: standard and extended, central and decentral.
            // Every other value returns false.
            switch (ControllerType) {
                case IntersectionControllerTypeSiMon.CT_Standard_Central_40V_0:
                    return true;
                case IntersectionControllerTypeSiMon.CT_Standard_Decentral_40V_16:
                    return true;
                case IntersectionControllerTypeSiMon.CT_Extended_Central_40V_128:
                    return true;
                case IntersectionControllerTypeSiMon.CT_Extended_Decentral_40V_144:
                    return true;
            }
            return false;
        }
    }
}
