#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    
    
    /// <summary>
    /// The AcknowledgeModeType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum AcknowledgeModeType {
        
        /// <remarks/>
        PleaseWait_0,
        
        /// <remarks/>
        PleasePush_1,
        
        /// <remarks/>
        PleaseWaitBlinkingSlow_2,
        
        /// <remarks/>
        PleasePushBlinkingSlow_3,
        
        /// <remarks/>
        PleaseWaitBlinkingFast_4,
        
        /// <remarks/>
        PleasePushBlinkingFast_5,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The Active enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum Active {
        
        /// <remarks/>
        NOT_ACTIVE_0,
        
        /// <remarks/>
        ACTIVE_1,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The AfdModulationType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum AfdModulationType {
        
        /// <remarks/>
        NOT_USED_0 = 0,
        
        /// <remarks/>
        DPSK4DATA_49 = 49,
        
        /// <remarks/>
        DPSK4SPEECH_53 = 53,
        
        /// <remarks/>
        FFSK4DATA_41 = 41,
        
        /// <remarks/>
        FFSK4SPEECH_45 = 45,
        
        /// <remarks/>
        NEMO4DATA_1 = 1,
        
        /// <remarks/>
        NEMO4SPEECH_5 = 5,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The Alarmtype enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum Alarmtype {
        
        /// <remarks/>
        NO_ALARM_0,
        
        /// <remarks/>
        SECONDARY_1,
        
        /// <remarks/>
        PRIMARY_2,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The AmbGreLampfailure enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum AmbGreLampfailure {
        
        /// <remarks/>
        SEC_ALARM_1 = 1,
        
        /// <remarks/>
        LAMPALARM_2 = 2,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The ArrowsCombination enumeration.
    /// </summary>
    [global::System.FlagsAttribute()]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum ArrowsCombination {
        
        /// <remarks/>
        None_0,
        
        /// <remarks/>
        Left_1,
        
        /// <remarks/>
        Streight_2,
        
        /// <remarks/>
        Right_4 = 4,
        
        /// <remarks/>
        Back_8 = 8,
    }
    
    /// <summary>
    /// The AufbereitungsverfahrenType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum AufbereitungsverfahrenType {
        
        /// <remarks/>
        Originalmesswerte_0,
        
        /// <remarks/>
        Originalmesswerte_Und_Glaetten_1,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The AufweitungNebenrichtungTyp enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum AufweitungNebenrichtungTyp {
        
        /// <remarks/>
        Keine_0,
        
        /// <remarks/>
        Links_1,
        
        /// <remarks/>
        Rechts_2,
        
        /// <remarks/>
        Unbestimmt_3,
        
        /// <remarks/>
        Undefiniert_999=999,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The AusType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum AusType {
        
        /// <remarks/>
        GesamtAus_0,
        
        /// <remarks/>
        AusBlinken_1,
        
        /// <remarks/>
        AusDunkel_2,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The AusfallOperator enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum AusfallOperator {
        
        /// <remarks/>
        AND_0,
        
        /// <remarks/>
        OR_1,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The AusgabenType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum AusgabenType {
        
        /// <remarks/>
        Keine_Ausgabe_0,
        
        /// <remarks/>
        Nur_Ergebnisse_1,
        
        /// <remarks/>
        Lange_Ausgabe_2,
        
        /// <remarks/>
        Fehlersuche_3,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The Beauftragungstyp enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum Beauftragungstyp {
        
        /// <remarks/>
        ON_DEMAND_0,
        
        /// <remarks/>
        ALWAYS_1,
        
        /// <remarks/>
        NEVER_2,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The Bediengeraet enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum Bediengeraet {
        
        /// <remarks/>
        KEINES_0 = 0,
        
        /// <remarks/>
        BAZ_4 = 4,
        
        /// <remarks/>
        BAZ2x_6 = 6,
        
        /// <remarks/>
        HANDPANEL_1 = 1,
        
        /// <remarks/>
        HANDPANEL_ABF_3 = 3,
        
        /// <remarks/>
        BAZ_HANDPANEL_5 = 5,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The BefaDefaultZustand enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum BefaDefaultZustand {
        
        /// <remarks/>
        Low_0,
        
        /// <remarks/>
        High_1,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The BefaRechnerType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum BefaRechnerType {
        
        /// <remarks/>
        Scala_4 = 4,
        
        /// <remarks/>
        Sicomp_Ser_3 = 3,
        
        /// <remarks/>
        Central_1 = 1,
        
        /// <remarks/>
        Sicomp_Lan_2 = 2,
        
        /// <remarks/>
        keiner_0 = 0,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The BefaType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum BefaType {
        
        /// <remarks/>
        BEFA_5_1_0,
        
        /// <remarks/>
        BEFA_5_2_1,
        
        /// <remarks/>
        BEFA_5_3_2,
        
        /// <remarks/>
        BEFA_5_4_3,
        
        /// <remarks/>
        BEFA_6_4,
        
        /// <remarks/>
        BEFA_7_5,
        
        /// <remarks/>
        BEFA_8_1_6,
        
        /// <remarks/>
        BEFA_8_2_7,
        
        /// <remarks/>
        BEFA_8_3_8,
        
        /// <remarks/>
        BEFA_10_9,
        
        /// <remarks/>
        BEFA_12_3_10,
        
        /// <remarks/>
        BEFA_12_6_11,
        
        /// <remarks/>
        BEFA_12_12_12,
        
        /// <remarks/>
        BEFA_OCIT_13,
        
        /// <remarks/>
        BEFA_15_14,
        
        /// <remarks/>
        BEFA_16_15,
        
        /// <remarks/>
        BEFA_16GDN_16,
        
        /// <remarks/>
        BEFA_17_17,
        
        /// <remarks/>
        BEFA_XKOM_18,
        
        /// <remarks/>
        BEFA_XKOMF_19,
        
        /// <remarks/>
        BEFA_NCOM_22 = 22,
        
        /// <remarks/>
        BEFA_CANTO_23 = 23,
        
        /// <remarks/>
        BEFA_IEC_20 = 20,
        
        /// <remarks/>
        BEFA_S7_21 = 21,
        
        /// <remarks/>
        BEFA_OCIT_I_24 = 24,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The BefehlsType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum BefehlsType {
        
        /// <remarks/>
        DetPlausi_0,
        
        /// <remarks/>
        VaZustand_1,
        
        /// <remarks/>
        SetAusgang_2,
        
        /// <remarks/>
        RemoteCon_3,
        
        /// <remarks/>
        Dimmung_4,
        
        /// <remarks/>
        Synchronization_5,
        
        /// <remarks/>
        SystemCommand_6,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The BeginnEndeSzVorgabeType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum BeginnEndeSzVorgabeType {
        
        /// <remarks/>
        Beginn_0,
        
        /// <remarks/>
        Ende_1,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The BeginnEndeType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum BeginnEndeType {
        
        /// <remarks/>
        Beginn_Beginn_0,
        
        /// <remarks/>
        Beginn_Ende_1,
        
        /// <remarks/>
        Ende_Beginn_2,
        
        /// <remarks/>
        Ende_Ende_3,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The BelegungsverfahrenType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum BelegungsverfahrenType {
        
        /// <remarks/>
        Geglaettete_Belegungssumme_0,
        
        /// <remarks/>
        Impulslaenge_1,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The BetriebsartType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum BetriebsartType {
        
        /// <remarks/>
        Verkehrslage_0,
        
        /// <remarks/>
        Verkehrslage_Mit_Situationserkennung_1,
        
        /// <remarks/>
        Verkehrslage_Mit_Optimierung_2,
        
        /// <remarks/>
        Verkehrslage_Situationserkennung_Und_Optimierung_3,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The BillingSchema enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum BillingSchema {
        
        /// <remarks/>
        ForFree_0,
        
        /// <remarks/>
        PerTime_1,
        
        /// <remarks/>
        PerVolume_2,
        
        /// <remarks/>
        FlatRate_3,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The ButtonModeType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum ButtonModeType {
        
        /// <remarks/>
        BMT_24V_0,
        
        /// <remarks/>
        BMT_50V_1,
        
        /// <remarks/>
        BMT_Mainsvoltage_2,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The CalendarType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum CalendarType {
        
        /// <remarks/>
        JulianCalendar_1 = 1,
        
        /// <remarks/>
        GregorianCalendar_2,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The ComTask enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum ComTask {
        
        /// <remarks/>
        Task_1 = 1,
        
        /// <remarks/>
        Task_2,
        
        /// <remarks/>
        Task_3,
        
        /// <remarks/>
        Task_4,
        
        /// <remarks/>
        Task_5,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The CprMigrationState enumeration.
    /// </summary>
    public enum CprMigrationState {
        
        /// <remarks/>
        MIGRATED,
        
        /// <remarks/>
        MIGRATED46,
        
        /// <remarks/>
        NOT_MIGRATED,
        
        /// <remarks/>
        REJECTED_BY_USER,
        
        /// <remarks/>
        REJECTED_BY_USER46,
    }
    
    /// <summary>
    /// The delegate for the DataStringChanged event.
    /// </summary>
    /// <param name="sender">The event argument.</param>
    /// <param name="e">The event argument.</param>
    public delegate void DataStringChangedDelegate(object sender, DataStringChangedEventArgs e);
    
    /// <summary>
    /// The delegate for the DataStringChanging event.
    /// </summary>
    /// <param name="sender">The event argument.</param>
    /// <param name="e">The event argument.</param>
    public delegate void DataStringChangingDelegate(object sender, DataStringChangingEventArgs e);
    
    /// <summary>
    /// The DeactivationChannels enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum DeactivationChannels {
        
        /// <remarks/>
        NO_CHANNELS_15 = 15,
        
        /// <remarks/>
        CH1_14 = 14,
        
        /// <remarks/>
        CH2_13 = 13,
        
        /// <remarks/>
        CH2_CH1_12 = 12,
        
        /// <remarks/>
        CH3_11 = 11,
        
        /// <remarks/>
        CH3_CH1_10 = 10,
        
        /// <remarks/>
        CH3_CH2_9 = 9,
        
        /// <remarks/>
        CH3_CH2_CH1_8 = 8,
        
        /// <remarks/>
        CH4_7 = 7,
        
        /// <remarks/>
        CH4_CH1_6 = 6,
        
        /// <remarks/>
        CH4_CH2_5 = 5,
        
        /// <remarks/>
        CH4_CH2_CH1_4 = 4,
        
        /// <remarks/>
        CH4_CH3_3 = 3,
        
        /// <remarks/>
        CH4_CH3_CH1_2 = 2,
        
        /// <remarks/>
        CH4_CH3_CH2_1 = 1,
        
        /// <remarks/>
        CH4_CH3_CH2_CH1_0 = 0,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The Deactivationtime enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum Deactivationtime {
        
        /// <remarks/>
        STANDARD_0,
        
        /// <remarks/>
        ALTERNATIVELY_1,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The DependencyBeginEnd enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum DependencyBeginEnd {
        
        /// <remarks/>
        not_relevant_0,
        
        /// <remarks/>
        Simultaneously_1,
        
        /// <remarks/>
        SimultanOrLater_2,
        
        /// <remarks/>
        SimultanOrEarlier_3,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The DependencyOperatorType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum DependencyOperatorType {
        
        /// <remarks/>
        DOT_OR_0,
        
        /// <remarks/>
        DOT_AND_1,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The DependencyType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum DependencyType {
        
        /// <remarks/>
        DEP_SIG_NO_0,
        
        /// <remarks/>
        LOG_SG_1,
        
        /// <remarks/>
        DEP_ANA_EXT_2,
        
        /// <remarks/>
        DEP_DIG_EXT_3,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The DetGlaettungsfaktor enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum DetGlaettungsfaktor {
        
        /// <remarks/>
        EINS_0 = 0,
        
        /// <remarks/>
        HALB_1 = 1,
        
        /// <remarks/>
        VIERTEL_2 = 2,
        
        /// <remarks/>
        ACHTEL_3 = 3,
        
        /// <remarks/>
        DEFAULT_255 = 255,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The DetModus enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum DetModus {
        
        /// <remarks/>
        Simple_1 = 1,
        
        /// <remarks/>
        Standard_2,
        
        /// <remarks/>
        Alle_3,
        
        /// <remarks/>
        Alle_Seriell_4,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The DetectorType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum DetectorType {
        
        /// <remarks/>
        DET_NICHT_BELEGT_0,
        
        /// <remarks/>
        DET_PHY_U_1,
        
        /// <remarks/>
        DET_PHY_I_2,
        
        /// <remarks/>
        DET_PHY_DIG_3,
        
        /// <remarks/>
        DET_PHY_ANA_4,
        
        /// <remarks/>
        DET_FLAG_5,
        
        /// <remarks/>
        DET_DIMM_SENSOR_6,
        
        /// <remarks/>
        DET_DIMM_STATE_7,
        
        /// <remarks/>
        DET_MAINS_FAULT_8,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The DetektorAnschlussart enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum DetektorAnschlussart {
        
        /// <remarks/>
        ONBOARD_0,
        
        /// <remarks/>
        BDP_1,
        
        /// <remarks/>
        FUP_2,
        
        /// <remarks/>
        BFD_3,
        
        /// <remarks/>
        BKP_4,
        
        /// <remarks/>
        PLUS_5,
        
        /// <remarks/>
        BAZ_6,
        
        /// <remarks/>
        VIDEO_7,
        
        /// <remarks/>
        VIDEO2_8,
        
        /// <remarks/>
        BSX_9,
        
        /// <remarks/>
        VIRTUEL_10,
        
        /// <remarks/>
        SOFTWARE_11,
        
        /// <remarks/>
        WIMAG_12,
        
        /// <remarks/>
        SLD4_13,
        
        /// <remarks/>
        CIE_14,
        
        /// <remarks/>
        SICAM_15,
        
        /// <remarks/>
        CIE_HEAD_16,
        
        /// <remarks/>
        CIAG_17,
        
        /// <remarks/>
        CLD4_18,
        
        /// <remarks/>
        SIMON_19,
        
        /// <remarks/>
        IOLine1_20,
        
        /// <remarks/>
        IOLine2_21,
        
        /// <remarks/>
        DIB_E_22,
        
        /// <remarks/>
        DIB_P_23,
        
        /// <remarks/>
        NICHTVORHANDEN_255 = 255,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The DetektorAuswertetyp enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum DetektorAuswertetyp {
        
        /// <remarks/>
        BELEGUNGSGRAD_1 = 1,
        
        /// <remarks/>
        FAHRZEUGART_2 = 2,
        
        /// <remarks/>
        FAHRZEUGLAENGE_3 = 3,
        
        /// <remarks/>
        FLANKE_4 = 4,
        
        /// <remarks/>
        GESCHWINDIGKEIT_5 = 5,
        
        /// <remarks/>
        ZAEHLUNG_6 = 6,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The DetektorBauart enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum DetektorBauart {
        
        /// <remarks/>
        NONE_0,
        
        /// <remarks/>
        EINFACH_SCHLEIFE_1,
        
        /// <remarks/>
        DOPPEL_SCHLEIFE_2,
        
        /// <remarks/>
        TASTER_3,
        
        /// <remarks/>
        RADAR_4,
        
        /// <remarks/>
        OEV_DETEKTOR_5,
        
        /// <remarks/>
        OEV_VORANMELDER_6,
        
        /// <remarks/>
        OEV_HAUPTANMELDER_7,
        
        /// <remarks/>
        OEV_ABMELDER_8,
        
        /// <remarks/>
        OEV_TUERSCHLIESS_9,
        
        /// <remarks/>
        PIR_DETEKTOR_10,
        
        /// <remarks/>
        FEHLER_EINGANG_11,
        
        /// <remarks/>
        NICHT_BENUTZT_12,
        
        /// <remarks/>
        VIDEO_13,
        
        /// <remarks/>
        TL_14,
        
        /// <remarks/>
        INFRAROT_15,
        
        /// <remarks/>
        KONTAKT_16,
        
        /// <remarks/>
        LASER_17,
        
        /// <remarks/>
        FUNK_18,
        
        /// <remarks/>
        WIMAG_19,
        
        /// <remarks/>
        SENSOR_20,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The DimmingControl enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum DimmingControl {
        
        /// <remarks/>
        NO_0,
        
        /// <remarks/>
        TIME_AND_SENSOR_1,
        
        /// <remarks/>
        TIME_2,
        
        /// <remarks/>
        SENSOR_3,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The DruckFarbe enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum DruckFarbe {
        
        /// <remarks/>
        SW_Druck_0,
        
        /// <remarks/>
        Farb_Druck_1,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The DruckOrientierung enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum DruckOrientierung {
        
        /// <remarks/>
        Hochformat_1 = 1,
        
        /// <remarks/>
        Querformat_0 = 0,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The EinfuegeArtType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum EinfuegeArtType {
        
        /// <remarks/>
        Einfuegen_voll_0,
        
        /// <remarks/>
        Einfuegen_Verteilen_1,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The Fahrtrichtung enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum Fahrtrichtung {
        
        /// <remarks/>
        Links_65 = 65,
        
        /// <remarks/>
        KeineMarkierung_255 = 255,
        
        /// <remarks/>
        GeradeLinks_67 = 67,
        
        /// <remarks/>
        Gerade_68 = 68,
        
        /// <remarks/>
        GeradeRechts_69 = 69,
        
        /// <remarks/>
        Rechts_71 = 71,
        
        /// <remarks/>
        LinksRechts_72 = 72,
        
        /// <remarks/>
        LinksGeradeRechts_74 = 74,
        
        /// <remarks/>
        Wender_75 = 75,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The FahrzeugType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum FahrzeugType {
        
        /// <remarks/>
        FZTYPE_KFZ_1 = 1,
        
        /// <remarks/>
        FZTYPE_BUS_2,
        
        /// <remarks/>
        FZTYPE_STRAB_3,
        
        /// <remarks/>
        FZTYPE_RAD_4,
        
        /// <remarks/>
        FZTYPE_FG_5,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The FahrzeugtypUkType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum FahrzeugtypUkType {
        
        /// <remarks/>
        IV_0,
        
        /// <remarks/>
        Rad_1,
        
        /// <remarks/>
        Undefiniert_255 = 255,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The FeiertagsType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum FeiertagsType {
        
        /// <remarks/>
        Karfreitag_0,
        
        /// <remarks/>
        Weiberfastnacht_1,
        
        /// <remarks/>
        Rosenmontag_2,
        
        /// <remarks/>
        Faschingsdienstag_3,
        
        /// <remarks/>
        Ostersonntag_4,
        
        /// <remarks/>
        Ostermontag_5,
        
        /// <remarks/>
        Muttertag_6,
        
        /// <remarks/>
        ChristiHimmelfahrt_7,
        
        /// <remarks/>
        Pfingstsonntag_8,
        
        /// <remarks/>
        Fronleichnam_9,
        
        /// <remarks/>
        BussUndBettag_10,
        
        /// <remarks/>
        Pfingstmontag_11,
        
        /// <remarks/>
        Keiner_255 = 255,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The FlusstypType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum FlusstypType {
        
        /// <remarks/>
        FT_RAD_1 = 1,
        
        /// <remarks/>
        FT_KRAD_2,
        
        /// <remarks/>
        FT_PKW_3,
        
        /// <remarks/>
        FT_LKW_4,
        
        /// <remarks/>
        FT_LZ_5,
        
        /// <remarks/>
        FT_BUS_6,
        
        /// <remarks/>
        FT_STRAB_7,
        
        /// <remarks/>
        FT_SONST_1_8,
        
        /// <remarks/>
        FT_SONST_2_9,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The FurtPosSkeType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum FurtPosSkeType {
        
        /// <remarks/>
        FP_Keine_0,
        
        /// <remarks/>
        FP_Ausfahrt_1,
        
        /// <remarks/>
        FP_Zufahrt_2,
        
        /// <remarks/>
        FP_Arm_3,
        
        /// <remarks/>
        FP_RechtsAbbieger_4,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The GenVarRefType enumeration.
    /// </summary>
    public enum GenVarRefType {
        
        /// <remarks/>
        ComboValue,
        
        /// <remarks/>
        Label,
    }
    
    /// <summary>
    /// The GeraetefachVerwaltung enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum GeraetefachVerwaltung {
        
        /// <remarks/>
        Fest_0,
        
        /// <remarks/>
        Dynamisch_1,
        
        /// <remarks/>
        Ladbar_2,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The GeraetestandType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum GeraetestandType {
        
        /// <remarks/>
        BBS_1 = 1,
        
        /// <remarks/>
        BSP_2,
        
        /// <remarks/>
        API_3,
        
        /// <remarks/>
        BSE_4,
        
        /// <remarks/>
        LoaderBSE_5,
        
        /// <remarks/>
        PHM_PLM_1_6,
        
        /// <remarks/>
        PHM_PLM_2_7,
        
        /// <remarks/>
        MS_8,
        
        /// <remarks/>
        Other_9,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The GspVorSg enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum GspVorSg {
        
        /// <remarks/>
        GSP_Nach_0,
        
        /// <remarks/>
        GSP_Vor_1,
        
        /// <remarks/>
        GSP_Kein_2,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
    
    /// <summary>
    /// The HaltestellenType enumeration.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    public enum HaltestellenType {
        
        /// <remarks/>
        Kap_1 = 1,
        
        /// <remarks/>
        Mittellage_2,
        
        /// <remarks/>
        Bucht_3,
        
        /// <remarks/>
        UNKNOWN_9999=9999,
    }
}

#pragma warning restore 1591
