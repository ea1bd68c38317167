/*
 * Four kinds with consecutive values 0 to 3, plus UNKNOWN_9999; XmlSerializer emits names such as
 * Stau_1, so stored XML text depends on the full member name including its suffix.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum PdmAnforderungsArt {
		Anforderung_0 = 0,
		Stau_1 = 1,
		Dauerstau_2 = 2,
		Daueranforderung_3 = 3,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
