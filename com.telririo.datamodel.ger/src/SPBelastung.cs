/*
 * Kinds with sparse values 0, 20, 41 and 64, declared out of numeric order with KEINE_0 fourth;
 * any integer that falls in a gap casts to an unnamed value.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum SPBelastung {
		KFZFREIGABEZEITEN_41 = 41,
		STROMBELASTUNG_20 = 20,
		FAHRSTREIFEN_64 = 64,
		KEINE_0 = 0,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
