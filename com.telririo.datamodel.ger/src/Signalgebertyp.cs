/*
 * Signalgeber types declared grouped by kind rather than by value, so numeric order differs from
 * source order; for each kind that both enums name, the number matches SignalgruppenDetailTyp, as
 * GEBER_BL_BLINKER_22 matches BLINKER_22.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum Signalgebertyp {
		GEBER_BL_BLINKER_22 = 22,
		GEBER_FG_1_FELDIG_19 = 19,
		GEBER_FG_2_FELDIG_18 = 18,
		GEBER_FG_3_FELDIG_17 = 17,
		GEBER_GV_GESCHWINDIGKEITSSIGNAL_21 = 21,
		/// <summary>
		/// Within each kind the value falls as the field count rises, as in GEBER_KFZ_1_FELDIG_3
		/// but GEBER_KFZ_3_FELDIG_1.
		/// </summary>
		GEBER_KFZ_1_FELDIG_3 = 3,
		GEBER_KFZ_2_FELDIG_2 = 2,
		GEBER_KFZ_3_FELDIG_1 = 1,
		GEBER_KFZ_LINKSABBIEGER_1_FELDIG_7 = 7,
		GEBER_KFZ_LINKSABBIEGER_2_FELDIG_6 = 6,
		GEBER_KFZ_RECHTSABBIEGER_1_FELDIG_5 = 5,
		GEBER_KFZ_RECHTSABBIEGER_2_FELDIG_4 = 4,
		GEBER_OEV_BUS_1_FELDIG_10 = 10,
		GEBER_OEV_BUS_2_FELDIG_9 = 9,
		GEBER_OEV_BUS_3_FELDIG_8 = 8,
		GEBER_OEV_STRABA_1_FELDIG_13 = 13,
		GEBER_OEV_STRABA_2_FELDIG_12 = 12,
		GEBER_OEV_STRABA_3_FELDIG_11 = 11,
		GEBER_RAD_1_FELDIG_16 = 16,
		GEBER_RAD_2_FELDIG_15 = 15,
		GEBER_RAD_3_FELDIG_14 = 14,
		/// <summary>
		/// GEBER_RAD_FG_29 is the only real value above 22.
		/// </summary>
		GEBER_RAD_FG_29 = 29,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
