/*
 * Sensor codes valued 0 to 24 with no gaps, plus UNKNOWN_9999; NOT_RESERVED_0 is the zero default.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum SensorExtConflict {
		NOT_RESERVED_0 = 0,
		PHY_U_1 = 1,
		PHY_I_2 = 2,
		PHY_DIG_3 = 3,
		PHY_ANA_4 = 4,
		LOG_SENSOR_5 = 5,
		U_RED_6 = 6,
		U_AMBER_7 = 7,
		U_GREEN_8 = 8,
		/// <summary>
		/// The I_ members come in blocks of four per colour starting at 9, so for colour block k
		/// (Red 0, Amber 1, Green 2) and index n the value is 9 + 4k + (n - 1); for example,
		/// I_Amber3 is 9 + 4 + 2 = 15.
		/// </summary>
		I_Red1_9 = 9,
		I_Red2_10 = 10,
		I_Red3_11 = 11,
		I_Red4_12 = 12,
		I_Amber1_13 = 13,
		I_Amber2_14 = 14,
		I_Amber3_15 = 15,
		I_Amber4_16 = 16,
		I_Green1_17 = 17,
		I_Green2_18 = 18,
		I_Green3_19 = 19,
		I_Green4_20 = 20,
		FLAG_21 = 21,
		Dimm_Sensor_22 = 22,
		Dimm_State_23 = 23,
		Mains_Fault_24 = 24,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
