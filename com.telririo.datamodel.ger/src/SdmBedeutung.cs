/*
 * Meaning codes for Sdm entries with consecutive values 0 to 18, so, unlike PdmSfBedeutung, there
 * are no gaps between members.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum SdmBedeutung {
		INAKTIV_0 = 0,
		SG_ERLAUBNIS_1 = 1,
		ANFOBEREICH_2 = 2,
		STRUKTURBIT_1_3 = 3,
		STRUKTURBIT_2_4 = 4,
		STRUKTURBIT_3_5 = 5,
		STRUKTURBIT_4_6 = 6,
		STRUKTURBIT_5_7 = 7,
		/// <summary>
		/// The ten ZUSATZRAHMEN members run from 8 to 17, each value 7 above its two-digit index,
		/// as in ZUSATZRAHMEN_03_10.
		/// </summary>
		ZUSATZRAHMEN_01_8 = 8,
		ZUSATZRAHMEN_02_9 = 9,
		ZUSATZRAHMEN_03_10 = 10,
		ZUSATZRAHMEN_04_11 = 11,
		ZUSATZRAHMEN_05_12 = 12,
		ZUSATZRAHMEN_06_13 = 13,
		ZUSATZRAHMEN_07_14 = 14,
		ZUSATZRAHMEN_08_15 = 15,
		ZUSATZRAHMEN_09_16 = 16,
		ZUSATZRAHMEN_10_17 = 17,
		VA_AKTIV_18 = 18,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
