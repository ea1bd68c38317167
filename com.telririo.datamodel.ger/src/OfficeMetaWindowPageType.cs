/*
 * Page layout kinds for XML data; the three real values are consecutive from 0, and the default
 * value 0 resolves to PtStandard_0.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum OfficeMetaWindowPageType {
		PtStandard_0 = 0,
		PtSingleObject_1 = 1,
		PtTable_2 = 2,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
