/*
 * Six SL comparison operators valued 0 to 5; an unset field holds the zero default
 * SL_OPERATOR_GROESSER_0, while SL_OPERATOR_IST_GLEICH_5 has the highest value.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum SLOperator {
		SL_OPERATOR_GROESSER_0 = 0,
		SL_OPERATOR_KLEINER_1 = 1,
		SL_OPERATOR_GROESSER_GLEICH_2 = 2,
		SL_OPERATOR_KLEINER_GLEICH_3 = 3,
		SL_OPERATOR_UNGLEICH_4 = 4,
		SL_OPERATOR_IST_GLEICH_5 = 5,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
