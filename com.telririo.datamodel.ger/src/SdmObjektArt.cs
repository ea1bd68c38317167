/*
 * Object kinds with values 0, 1 and 10, leaving 2 to 9 unnamed; OBJEKTART_SG_0 is the zero default
 * for unset fields.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum SdmObjektArt {
		OBJEKTART_SG_0 = 0,
		OBJEKTART_ZUSATZ_1 = 1,
		OBJEKTART_PSG_10 = 10,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
