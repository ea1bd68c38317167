/*
 * Recalculation methods 0 to 4 that use the same name suffixes and numbers as
 * Rueckrechenverfahren, but with the RCM prefix instead of RRV and declared in numeric order.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum ReCalculationMethod {
		RCM_NO_0 = 0,
		RCM_UTC_1 = 1,
		RCM_1_1_2 = 2,
		RCM_1980_3 = 3,
		RCM_0_0_4 = 4,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
