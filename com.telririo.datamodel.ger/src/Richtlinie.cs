/*
 * Richtlinie codes declared out of numeric order, for example RL_RILSA80_4 before RL_RILSA92BRD_1,
 * so sorting by value differs from declaration order; RL_KEINE_0 is the zero default.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum Richtlinie {
		RL_KEINE_0 = 0,
		RL_RILSA80_4 = 4,
		RL_RILSA92AUS_2 = 2,
		RL_RILSA92BRD_1 = 1,
		RL_RILSA92INT_3 = 3,
		RL_SN_Schweiz_5 = 5,
		RL_Polen_6 = 6,
		RL_TrafficAdvisoryLeaflet_UK_7 = 7,
		RL_RILSA2010_8 = 8,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
