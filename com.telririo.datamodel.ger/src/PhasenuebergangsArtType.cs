/*
 * Transition kinds valued 0 to 4; because 0 is Ueber_Phasenuebergang_0, any unset field defaults
 * to it, and XmlSerializer writes the full member name including its suffix.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum PhasenuebergangsArtType {
		Ueber_Phasenuebergang_0 = 0,
		ZZ_mit_Mindestgruen_1 = 1,
		ZZ_ohne_Mindestgruen_2 = 2,
		Gesperrt_3 = 3,
		Ueber_Teiluebergaenge_4 = 4,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
