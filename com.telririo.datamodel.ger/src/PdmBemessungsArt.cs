/*
 * Enumerates the Bemessungs variants for XML data, with values that follow a grid rather than
 * declaration order.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum PdmBemessungsArt {
		MINGN_DYN_LS_LU_0 = 0,
		MINGN_DYN_LS_10 = 10,
		MINGN_DYN_BA_2 = 2,
		MINGN_DYN_LS_LU_BA_4 = 4,
		MINGN_DYN_LS_BA_14 = 14,
		/// <summary>
		/// Each STAT member is its DYN twin plus 1, so MINGN_DYN_LS_10 pairs with MINGN_STAT_LS_11.
		/// </summary>
		MINGN_STAT_LS_LU_1 = 1,
		MINGN_STAT_LS_11 = 11,
		MINGN_STAT_BA_3 = 3,
		MINGN_STAT_LS_LU_BA_5 = 5,
		MINGN_STAT_LS_BA_15 = 15,
		/// <summary>
		/// Dropping the MINGN prefix adds 20, so MINGN_DYN_BA_2 becomes DYN_BA_22, and the BED
		/// values 50 and 54 become 70 and 74.
		/// </summary>
		DYN_LS_LU_20 = 20,
		DYN_LS_30 = 30,
		DYN_BA_22 = 22,
		DYN_LS_LU_BA_24 = 24,
		DYN_LS_BA_34 = 34,
		STAT_LS_LU_21 = 21,
		STAT_LS_31 = 31,
		STAT_BA_23 = 23,
		STAT_LS_LU_BA_25 = 25,
		STAT_LS_BA_35 = 35,
		MINGN_DYN_LS_LU_BED_50 = 50,
		MINGN_DYN_LS_LU_BED_BA_54 = 54,
		DYN_LS_LU_BED_70 = 70,
		DYN_LS_LU_BED_BA_74 = 74,
		DAUERBEMESSUNG_40 = 40,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
