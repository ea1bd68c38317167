/*
 * PartInt slots in which the digit after PartInt is one higher than the value, so PartInt_3_2
 * equals 2; NOT_EXISTING_255 lies outside the 0 to 3 range.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum PartIntAssignment {
		PartInt_1_0 = 0,
		PartInt_2_1 = 1,
		PartInt_3_2 = 2,
		PartInt_4_3 = 3,
		NOT_EXISTING_255 = 255,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
