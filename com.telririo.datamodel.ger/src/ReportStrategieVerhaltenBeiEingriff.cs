/*
 * Reset, pause and ignore behaviours numbered 1 to 3; zero, the default of any unset field, is not
 * a member and so has no name that XmlSerializer could write.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum ReportStrategieVerhaltenBeiEingriff {
		VERHALTEN_BEI_EINGRIFF_RESET_1 = 1,
		VERHALTEN_BEI_EINGRIFF_PAUSE_2 = 2,
		VERHALTEN_BEI_EINGRIFF_IGNORE_3 = 3,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
