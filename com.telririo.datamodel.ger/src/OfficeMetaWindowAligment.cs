/*
 * Window alignment modes with consecutive values 0 to 6 plus UNKNOWN_9999; the default value 0 is
 * alNone_0, so an uninitialized field reads as alNone_0.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum OfficeMetaWindowAligment {
		alNone_0 = 0,
		alTop_1 = 1,
		alBottom_2 = 2,
		alLeft_3 = 3,
		alRight_4 = 4,
		alClient_5 = 5,
		alCustom_6 = 6,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
