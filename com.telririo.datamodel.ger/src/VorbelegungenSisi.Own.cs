/*
 * Supplies defaults and the GUI name for the Sisi defaults object. OnDeserializing sets the scalar
 * settings before serialized data is applied, and initialize fills the PowerThresholdDefault table
 * with one entry for each of three lamp-switch technologies. GetGuiIdentifier returns only the
 * Name.
 */
using System.Runtime.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    public partial class VorbelegungenSisi
    {
        /// <summary>
        /// Called by serializers that honor OnDeserializing, such as BinaryFormatter or
        /// DataContractSerializer, before stored values are read; those serializers skip the
        /// constructor and field initializers, so this supplies the starting values instead.
        /// XmlSerializer does not call it.
        /// </summary>
        [OnDeserializing]
        void OnDeserializing(StreamingContext c)
        {
            // Every value goes through its setter, so each one is reported through change;
            // ReCalculationMethod and PowerThresholdDefault are not set here.
            this.LampSwitchTechnology = com.telririo.datamodel.ger.LampSwitchTechnology.LsHs_117_230;
            this.DimmingAllowed = DimmingControl.NO_0;

            // These numbers match the field initializers in VorbelegungenSisi.cs, so objects
            // restored this way start from the same values as constructed ones before the stored
            // data overwrites them.
            this.MinPowerThreshold = 5000;
            this.DimPowerThreshold = 3500;
            this.DimVoltageValue = 160;

            this.Mainsvoltage = com.telririo.datamodel.ger.Mainsvoltage.VOL_230_V_230;
            this.MainsvoltageValue = 230;
            this.Mainsfrequency = com.telririo.datamodel.ger.Mainsfrequency.FREQ_50_HZ_50;
            this.RCD_Funktion = Active.ACTIVE_1;
            this.AcknowledgeMode = AcknowledgeModeType.PleasePush_1;
            this.ButtonMode = ButtonModeType.BMT_24V_0;
            this.SpSwitchMethod = com.telririo.datamodel.ger.SpSwitchMethod.SSM_GSP_0;
            this.SyncroMethod = SyncMethod.SM_GSP_RILSA_4;
            this.SyncCycleAllowed = 1;
            this.FactorCycleTimeMonitoring = 2;
        }

        public override string GetGuiIdentifier()
        {
            return Name;
        }

        public override void initialize()
        {
            // After the base setup, three entries are added with Add, keyed LsHs_117_230, LsVs_24
            // and LsLs_40; unlike FastCopy, this does not check for keys already in the table.
            base.initialize();

            GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold lshs = CreateDefaultGerHashtableEntryForLshs();
            PowerThresholdDefault.Add(lshs);

            GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold lsvs = CreateDefaultGerHashtableEntryForLsvs();
            PowerThresholdDefault.Add(lsvs);

            GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold lsls = CreateDefaultGerHashtableEntryForLsls();
            PowerThresholdDefault.Add(lsls);
        }

        /// <summary>
        /// LsHs_117_230 entry: dim voltage 150, dim threshold 3500, minimum threshold 5000.
        /// </summary>
        private GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold CreateDefaultGerHashtableEntryForLshs()
        {
            GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold defaultEntry;
            defaultEntry = new GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold();
            defaultEntry.Key = ger.LampSwitchTechnology.LsHs_117_230;
            defaultEntry.Value = new PowerThreshold();
            defaultEntry.Value.DimVoltageValue = 150;
            defaultEntry.Value.DimPowerThreshold = 3500;
            defaultEntry.Value.MinPowerThreshold = 5000;
            return defaultEntry;
        }

        /// <summary>
        /// LsVs_24 entry: dim voltage 24, dim threshold 500, minimum threshold 1000.
        /// </summary>
        public GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold CreateDefaultGerHashtableEntryForLsvs()
        {
            GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold defaultEntry;
            defaultEntry = new GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold();
            defaultEntry.Key = ger.LampSwitchTechnology.LsVs_24;
            defaultEntry.Value = new PowerThreshold();
            defaultEntry.Value.DimVoltageValue = 24;
            defaultEntry.Value.DimPowerThreshold = 500;
            defaultEntry.Value.MinPowerThreshold = 1000;
            return defaultEntry;
        }

        /// <summary>
        /// LsLs_40 entry: dim voltage 27, with the same 3500 and 5000 thresholds as the LsHs entry.
        /// </summary>
        public GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold CreateDefaultGerHashtableEntryForLsls()
        {
            GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold defaultEntry;
            defaultEntry = new GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold();
            defaultEntry.Key = ger.LampSwitchTechnology.LsLs_40;
            defaultEntry.Value = new PowerThreshold();
            defaultEntry.Value.DimVoltageValue = 27;
            defaultEntry.Value.DimPowerThreshold = 3500;
            defaultEntry.Value.MinPowerThreshold = 5000;
            return defaultEntry;
        }
    }
}
