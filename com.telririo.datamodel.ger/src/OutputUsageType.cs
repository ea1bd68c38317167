/*
 * Output usage kinds numbered from 1, so default(OutputUsageType), which is 0, matches no member
 * and XmlSerializer fails to write it.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum OutputUsageType {
		USER_1 = 1,
		ACKNOWLEDGMENT_LAMP_2 = 2,
		SYSTEM_EVENT_3 = 3,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
