/*
 * Signal group detail types whose values match Signalgebertyp for the kinds both enums name, with
 * extra kinds added up to 35 and a range from 249 to 255 for special members.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum SignalgruppenDetailTyp {
		KFZ_3FELDIG_1 = 1,
		KFZ_2FELDIG_2 = 2,
		KFZ_1FELDIG_3 = 3,
		/// <summary>
		/// RECHTSAB_3FELDIG_31 and LINKSAB_3FELDIG_32 break the descending per-kind pattern,
		/// because their two- and one-field siblings sit at 4 to 5 and 6 to 7.
		/// </summary>
		RECHTSAB_3FELDIG_31 = 31,
		RECHTSAB_2FELDIG_4 = 4,
		RECHTSAB_1FELDIG_5 = 5,
		LINKSAB_3FELDIG_32 = 32,
		LINKSAB_2FELDIG_6 = 6,
		LINKSAB_1FELDIG_7 = 7,
		BUS_3FELDIG_8 = 8,
		BUS_2FELDIG_9 = 9,
		BUS_1FELDIG_10 = 10,
		STRABA_3FELDIG_11 = 11,
		STRABA_2FELDIG_12 = 12,
		STRABA_1FELDIG_13 = 13,
		RAD_3FELDIG_14 = 14,
		RAD_2FELDIG_15 = 15,
		RAD_1FELDIG_16 = 16,
		FU_3FELDIG_17 = 17,
		FU_2FELDIG_18 = 18,
		FU_1FELDIG_19 = 19,
		BLINDEN_SIG_20 = 20,
		GESCHWIND_SIG_21 = 21,
		BLINKER_22 = 22,
		SCHUTZBLINKER_23 = 23,
		SPRINGBLINKER_24 = 24,
		KONTAKT_SIG_25 = 25,
		TUERSCHLIESS_SIG_26 = 26,
		RAD_FUS_SIG_29 = 29,
		RAD_FUS_SIG_3Aspect_33 = 33,
		RAD_FUS_SIG_1Aspect_34 = 34,
		RED_LIGHT_CAMERA_KFZ_35 = 35,
		/// <summary>
		/// WECHSELBLINKER_30 is declared after 35, so source order is not numeric order.
		/// </summary>
		WECHSELBLINKER_30 = 30,
		FU_BLINDEN_SIG_249 = 249,
		OEV_4PUNKT_SIG_250 = 250,
		PERMISSIV_UND_251 = 251,
		PERMISSIV_ODER_252 = 252,
		OHNE_TYP_255 = 255,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
