/*
 * Three behaviours valued 0 to 2; the zero default Nicht_Auswerten_0 applies to any field left
 * unset, and UNKNOWN_9999 is the only other value.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum PdmStoerverhalten {
		Nicht_Auswerten_0 = 0,
		Setzen_1 = 1,
		Loeschen_2 = 2,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
