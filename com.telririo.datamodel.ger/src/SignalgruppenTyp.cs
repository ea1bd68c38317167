/*
 * Signal group categories valued 10000 plus 1 to 13, and OHNE_10255 at 10000 plus 255, so no real
 * member collides with a SignalgruppenDetailTyp value; UNKNOWN_9999, which both enums share, is
 * the only value below 10001.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum SignalgruppenTyp {
		KFZ_10001 = 10001,
		RECHTSAB_10002 = 10002,
		LINKSAB_10003 = 10003,
		BUS_10004 = 10004,
		STRABA_10005 = 10005,
		RAD_10006 = 10006,
		FU_10007 = 10007,
		BLINDE_10008 = 10008,
		BLINKER_10009 = 10009,
		RAD_FU_10010 = 10010,
		FU_BLINDE_10011 = 10011,
		PERMISSIV_10012 = 10012,
		SONDER_10013 = 10013,
		OHNE_10255 = 10255,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
