/*
 * Monitoring levels 0 to 3, plus USER_DEFINED_255 and UNKNOWN_9999; NO_MONITORING_0 is the zero
 * default, so an unset field selects NO_MONITORING_0.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum SignalMonitoringType {
		NO_MONITORING_0 = 0,
		FAILURE_ONE_LAMP_1 = 1,
		FAILURE_LAST_LAMP_2 = 2,
		FAILURE_ONE_CHANNEL_3 = 3,
		USER_DEFINED_255 = 255,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
