/*
 * Uses the same five name suffixes and numbers as ReCalculationMethod under the RRV prefix, but is
 * declared out of order, with RRV_0_0_4 first and RRV_NO_0 fourth.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum Rueckrechenverfahren {
		RRV_0_0_4 = 4,
		RRV_1_1_2 = 2,
		RRV_1980_3 = 3,
		RRV_NO_0 = 0,
		RRV_UTC_1 = 1,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
