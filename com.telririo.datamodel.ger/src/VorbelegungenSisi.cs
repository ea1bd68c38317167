/*
 * Declares the backing fields of the Sisi defaults, together with their starting values and the
 * XML type and root settings used when it is serialized.
 */
using System;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Representation of GER version of Vorbelegungen
    /// </summary>
    [global::System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger", TypeName="VorbelegungenSisi")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public partial class VorbelegungenSisi : com.telririo.configfwk.datamodel.GerConfigObject
    {
        /// <summary>
        /// Null until PowerThresholdDefault is first read or set.
        /// </summary>
        private GerHashedList<GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold> powerThresholdDefaultField;
        /// <summary>
        /// These four fields have no initializer, so on construction they hold the zero value of
        /// their enum.
        /// </summary>
        private DimmingControl dimmingAllowedField;
        private ButtonModeType buttonModeField;
        private SpSwitchMethod spSwitchMethodField;
        private Rueckrechenverfahren reCalculationMethodField;
        /// <summary>
        /// The initializers run on normal construction, including when XmlSerializer builds the
        /// object, and OnDeserializing in VorbelegungenSisi.Own.cs repeats the same values for
        /// serializers that skip the constructor.
        /// </summary>
        private LampSwitchTechnology lampSwitchTechnologyField = com.telririo.datamodel.ger.LampSwitchTechnology.LsHs_117_230;
        private ushort? minPowerThresholdField = 5000;
        private ushort? dimPowerThresholdField = 3500;
        private byte? dimVoltageValueField = 160;
        private Mainsvoltage mainsvoltageField = com.telririo.datamodel.ger.Mainsvoltage.VOL_230_V_230;
        private byte? mainsvoltageValueField = 230;
        private Mainsfrequency mainsfrequencyField = com.telririo.datamodel.ger.Mainsfrequency.FREQ_50_HZ_50;
        private Active rCD_FunktionField = Active.ACTIVE_1;
        private AcknowledgeModeType acknowledgeModeField = AcknowledgeModeType.PleasePush_1;
        private SyncMethod syncroMethodField = SyncMethod.SM_GSP_RILSA_4;
        private ushort syncCycleAllowedField = 1;
        private int factorCycleTimeMonitoringField = 2;
    }
}
