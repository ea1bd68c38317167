/*
 * Meaning codes for Pdm entries; the values jump from 6 to 13 and from 27 to 30, and integers in
 * those gaps name no member.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum PdmSfBedeutung {
		INAKTIV_0 = 0,
		PHASE_1 = 1,
		ANF_2 = 2,
		BEM_3 = 3,
		OEVANF_4 = 4,
		OEVVERL_5 = 5,
		VA_AKTIV_6 = 6,
		/// <summary>
		/// The Strukturbit members occupy 13 to 17 here, whereas SdmBedeutung numbers its five
		/// Strukturbit members 3 to 7.
		/// </summary>
		Strukturbit_1_13 = 13,
		Strukturbit_2_14 = 14,
		Strukturbit_3_15 = 15,
		Strukturbit_4_16 = 16,
		Strukturbit_5_17 = 17,
		ZUSATZ_01_18 = 18,
		ZUSATZ_02_19 = 19,
		ZUSATZ_03_20 = 20,
		ZUSATZ_04_21 = 21,
		ZUSATZ_05_22 = 22,
		ZUSATZ_06_23 = 23,
		ZUSATZ_07_24 = 24,
		ZUSATZ_08_25 = 25,
		ZUSATZ_09_26 = 26,
		ZUSATZ_10_27 = 27,
		Rahmenplan_Kennung_30 = 30,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
