/*
 * Chooses between the SG_Sicht_0 and SF_Kanal_Sicht_1 views; the zero default selects SG_Sicht_0,
 * and UNKNOWN_9999 is the only other member.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum SdmKanalsicht {
		SG_Sicht_0 = 0,
		SF_Kanal_Sicht_1 = 1,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
