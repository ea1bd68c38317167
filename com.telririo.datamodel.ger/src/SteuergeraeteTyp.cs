using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum SteuergeraeteTyp
    {
        /// <summary>
        /// Controller model, grouped by number ranges: C800 from 0, M series from 10, OCIT 20, C900
        /// from 30, CANTO 40, VMK 50, C10 from 60.
        /// </summary>
        GT_UNKNOWN_m1 = -1,    /* Steuergeretyp unbekannt */
        GT_C800V_0 = 0,    /* C800V */
        GT_C800VK_1 = 1,    /* C800VK */
        GT_C800VX_2 = 2,    /* C800VX */
        GT_C800VP_3 = 3,    /* C800VP */
        GT_C800VPX_4 = 4,    /* C800VPX */
        GT_C800VF_5 = 5,    /* C800VF */
        GT_C800XS_6 = 6,    /* C800XS */
        GT_M32_10 = 10,    /* M-Reihe 32 Bit */
        GT_MS_11 = 11,    /* M-Reihe 16 Bit */
        GT_MSPLUS_12 = 12,    /* M-Reihe 16 Bit */
        GT_MSTURBO_13 = 13,    /* M-Reihe 16 Bit */
        GT_MSF_14 = 14,    /* M-Reihe 16 Bit mit Sonderfunktion */
        GT_MR_15 = 15,    /* M-Reihe 16 Bit mit Sonderfunktion */
        GT_MK_16 = 16,    /* M-Reihe 16 Bit mit Sonderfunktion */
        GT_MQ_17 = 17,    /* M-Reihe 16 Bit mit Sonderfunktion */
        GT_MSIG_18 = 18,    /* M-Reihe 16 Bit mit Sonderfunktion */
        GT_MSK_19 = 19,    /* M-Reihe 16 Bit mit Sonderfunktion */
        GT_OCIT_20 = 20,    /* OCIT-Outstation */
        GT_C900V_30 = 30,    /* C900V */
        GT_C900VK_31 = 31,    /* C900VK */
        GT_C900VX_32 = 32,    /* C900VX */
        GT_C900VP_33 = 33,    /* C900VP */
        GT_C900VPX_34 = 34,    /* C900VPX */
        GT_CANTO_40 = 40,    /* CANTO */
        GT_VMK_50 = 50,    /* VMK */
        GT_C10V_60 = 60,    /* C10V */
        GT_C10L_61 = 61,    /* C10L */
        GT_C10H_62 = 62,    /* C10H */
        GT_C10LX_63 = 63,    /* C10LX */
        GT_C10HX_64 = 64,    /* C10HX */
        GT_C10LS_65 = 65,    /* C10LS */
        GT_C10HS_66 = 66,    /* C10HS */
        /// <summary>
        /// C10V appears twice, as 60 and 67, so a name lookup by text can give two matching
        /// members.
        /// </summary>
        GT_C10V_67 = 67,    /* C10V */
        GT_C10VX_68 = 68,    /* C10VX */
        /// <summary>
        /// From 10001 on, generic devices of other kinds. Gaps such as 10019, 10021 and 10035 are
        /// not valid values.
        /// </summary>
        GT_ALPHA_10001 = 10001,    /* sonstiges Alpha-Gerät */
        GT_ASIG_10002 = 10002,    /* sonstiges AS-Gerät */
        GT_AU_10003 = 10003,    /* sonstiges AU-Gerät */
        GT_BU_10004 = 10004,    /* sonstiges BU-Gerät */
        GT_EFU_10005 = 10005,    /* sonstiges EFU-Gerät */
        GT_ESIG_10006 = 10006,    /* sonstiges ES-Gerät */
        GT_EST_10007 = 10007,    /* sonstiges EST-Gerät */
        GT_FU_10008 = 10008,    /* sonstiges FU-Gerät */
        GT_GA_10009 = 10009,    /* sonstiges GA-Gerät */
        GT_GE_2_10010 = 10010,    /* sonstiges GE2-Gerät */
        GT_GE_3_10011 = 10011,    /* sonstiges GE3-Gerät */
        GT_GE_4_10012 = 10012,    /* sonstiges GE4-Gerät */
        GT_GEUM_10013 = 10013,    /* sonstiges GEUM-Gerät */
        GT_GEVO_10014 = 10014,    /* sonstiges GEVO-Gerät */
        GT_GF_10015 = 10015,    /* sonstiges GF-Gerät */
        GT_GST_10016 = 10016,    /* sonstiges GST-Gerät */
        GT_GU_10017 = 10017,    /* sonstiges GU-Gerät */
        GT_L6000_10018 = 10018,    /* sonstiges L6000-Gerät */
        GT_MF_10020 = 10020,    /* sonstiges MF-Gerät */
        GT_MP_10022 = 10022,    /* sonstiges MP-Gerät */
        GT_SundB_10030 = 10030,    /* sonstiges SundB-Gerät */
        GT_ML_10031 = 10031,    /* sonstiges ML-Gerät */
        GT_MSL_10032 = 10032,    /* sonstiges MSL-Gerät */
        GT_MF_ParGemo_10033 = 10033,    /* MF ParGemo-Interface */
        GT_IEC60870_10034 = 10034,    /* IEC60870-Gerät */
        GT_XKOM_10036 = 10036,    /* XKOM-Test Gerät */
        GT_XKOMF_10037 = 10037,    /* XKOMF-Test-Gerät */
        GT_MTC_10040 = 10040,    /* MTC-Pseudo-SG-Untergerät */
        /// <summary>
        /// UNKNOWN_9999 sits between the ranges and is distinct from GT_UNKNOWN_m1 (-1), which the
        /// data uses for an unknown model.
        /// </summary>
        UNKNOWN_9999 = 9999
    }
}
