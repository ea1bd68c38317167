/*
 * Two-way SL setting valued 0 and 1, plus UNKNOWN_9999; the zero default is
 * SL_PHA_DAUER_NICHT_ANHALTEN_0, which any unset field takes.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum SLPhasenzeitZaehler {
		SL_PHA_DAUER_NICHT_ANHALTEN_0 = 0,
		SL_PHA_DAUER_ANHALTEN_1 = 1,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
