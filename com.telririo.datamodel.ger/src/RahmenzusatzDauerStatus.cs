/*
 * Three-state status in which KEIN_0 is the zero default and EIN_1 and AUS_2 are the other two
 * states, each written to XML by its member name.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum RahmenzusatzDauerStatus {
		KEIN_0 = 0,
		EIN_1 = 1,
		AUS_2 = 2,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
