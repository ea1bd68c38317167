/*
 * Holds a single real member, RED_DOOR_ATTENTION_GREEN_0, which is also the zero default; the only
 * other value is UNKNOWN_9999.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum PtTramwayType {
		RED_DOOR_ATTENTION_GREEN_0 = 0,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
