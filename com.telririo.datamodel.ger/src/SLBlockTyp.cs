/*
 * Four SL block types valued 0 to 3 in declaration order and written to XML by member name;
 * SL_BLOCK_SECHS_ODER_0 is the zero default taken by unset fields.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum SLBlockTyp {
		SL_BLOCK_SECHS_ODER_0 = 0,
		SL_BLOCK_VIER_ODER_UND_ZWEI_ODER_1 = 1,
		SL_BLOCK_DREI_ODER_UND_DREI_ODER_2 = 2,
		SL_BLOCK_SECHS_UND_3 = 3,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
