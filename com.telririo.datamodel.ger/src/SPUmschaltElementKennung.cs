/*
 * Identifiers numbered 1 to 4; zero is not a member, so an unset field holds an unnamed value, and
 * names such as GSP_Ermittlung_nicht_mglich_2 go into the XML verbatim.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum SPUmschaltElementKennung {
		Bildfehler_1 = 1,
		GSP_Ermittlung_nicht_mglich_2 = 2,
		MinfreiVerletzung_waehrend_der_Umschaltung_3 = 3,
		ZZ_Verletzung_waehrend_der_Umschaltung_4 = 4,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
