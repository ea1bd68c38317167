/*
 * Distinguishes durations from timestamps; default(OfficeMetaTimeType) is 0, which is Duration_0,
 * so an unset field reads as a duration.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum OfficeMetaTimeType {
		Duration_0 = 0,
		TimeStamp_1 = 1,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
