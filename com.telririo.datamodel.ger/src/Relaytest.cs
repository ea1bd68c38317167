/*
 * Relay test frequencies whose value equals 24 divided by the daily count in the name, as in
 * FOUR_TIMES_A_DAY_6, where 24 / 4 = 6; NO_RELAYTEST_0 is the zero default.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum Relaytest {
		NO_RELAYTEST_0 = 0,
		ONE_TIME_A_DAY_24 = 24,
		TWO_TIMES_A_DAY_12 = 12,
		FOUR_TIMES_A_DAY_6 = 6,
		EIGHT_TIMES_A_DAY_3 = 3,
		HOURLY_1 = 1,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
