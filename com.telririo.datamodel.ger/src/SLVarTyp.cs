/*
 * SL variable kinds valued 0 to 14 in declaration order, with SL_VAR_BED_NICHT_BELEGT_0 as the
 * zero default; the XML holds the member names.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum SLVarTyp {
		SL_VAR_BED_NICHT_BELEGT_0 = 0,
		SL_VAR_ANFO_DET_1 = 1,
		SL_VAR_ANFO_SG_2 = 2,
		SL_VAR_BEMESS_DET_3 = 3,
		SL_VAR_BEMESS_SG_4 = 4,
		SL_VAR_DAN_5 = 5,
		SL_VAR_STAU_6 = 6,
		/// <summary>
		/// From here on, the OEV-named members are 7, 8 and 11 to 14, with the non-OEV members 9
		/// and 10 in between.
		/// </summary>
		SL_VAR_OEV_ANFO_SG_7 = 7,
		SL_VAR_OEV_ANFO_GRUPPE_8 = 8,
		SL_VAR_TL_MERKER_9 = 9,
		SL_VAR_KONST_10 = 10,
		SL_VAR_OEV_ANF_RAHMEN_11 = 11,
		SL_VAR_OEV_VERL_RAHMEN_12 = 12,
		SL_VAR_OEV_SG_EIN_13 = 13,
		SL_VAR_OEV_GR_EIN_14 = 14,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
