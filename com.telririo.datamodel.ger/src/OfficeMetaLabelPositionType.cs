/*
 * Label placements for XML serialization; values run 0 to 5 in declaration order, and UNKNOWN_9999
 * sits far outside that range as a separate member.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum OfficeMetaLabelPositionType {
		Top_0 = 0,
		Left_1 = 1,
		Right_2 = 2,
		Bottom_3 = 3,
		Free_4 = 4,
		Hidden_5 = 5,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
