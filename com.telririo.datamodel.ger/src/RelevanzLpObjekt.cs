/*
 * Values encode a pair of bits: member 3 is the sum of members 1 and 2, and member 0 has neither,
 * although no Flags attribute is declared.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum RelevanzLpObjekt {
		Keine_0 = 0,
		Vissim_1 = 1,
		Office_2 = 2,
		VissimUndOffice_3 = 3,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
