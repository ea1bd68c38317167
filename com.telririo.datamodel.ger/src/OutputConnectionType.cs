/*
 * Output connection kinds with sparse values 0, 14, 16, 17 and 19; casting an integer that falls
 * in a gap, such as 15, gives an unnamed value without any error.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum OutputConnectionType {
		ONBOARD_0 = 0,
		CIE_14 = 14,
		CIE_HEAD_16 = 16,
		CIAG_17 = 17,
		SIMON_19 = 19,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
