/*
 * Sets of signal heads 1 to 4 encoded as bit masks, where SigHead1 is 1, SigHead2 is 2, SigHead3
 * is 4 and SigHead4 is 8; every combination from 0 to 15 has its own member.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum SigHeadChannel {
		NO_SigHead_0 = 0,
		SigHead1_1 = 1,
		SigHead2_2 = 2,
		SigHead2_SigHead1_3 = 3,
		SigHead3_4 = 4,
		/// <summary>
		/// A combined member is the sum of its heads, so SigHead3_SigHead1_5 is 4 + 1.
		/// </summary>
		SigHead3_SigHead1_5 = 5,
		SigHead3_SigHead2_6 = 6,
		SigHead3_SigHead2_SigHead1_7 = 7,
		SigHead4_8 = 8,
		SigHead4_SigHead1_9 = 9,
		SigHead4_SigHead2_10 = 10,
		SigHead4_SigHead2_SigHead1_11 = 11,
		SigHead4_SigHead3_12 = 12,
		SigHead4_SigHead3_SigHead1_13 = 13,
		SigHead4_SigHead3_SigHead2_14 = 14,
		SigHead4_SigHead3_SigHead2_SigHead1_15 = 15,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
