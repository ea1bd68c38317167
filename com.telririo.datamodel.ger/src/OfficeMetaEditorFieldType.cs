/*
 * Enumerates editor field kinds for XML data in the telririo ger namespace; XmlSerializer writes
 * the member name, such as FetChar_1, so renaming a member changes the XML, while the number only
 * matters when the enum is cast to or from an integer.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
	public enum OfficeMetaEditorFieldType {
		FetUndefined_0 = 0,
		FetChar_1 = 1,
		FetInteger_2 = 2,
		FetIntegerMatrix_3 = 3,
		FetReal_4 = 4,
		FetRealMatrix_5 = 5,
		FetZeit_6 = 6,
		FetZeitMatrix_7 = 7,
		FetTabelle_8 = 8,
		FetTLMatrix_9 = 9,
		FetKonstante_10 = 10,
		FetKonstantenMatrix_11 = 11,
		FetReferenz_12 = 12,
		FetReferenzMatrix_13 = 13,
		FetBit_14 = 14,
		FetIntegerBit_15 = 15,
		FetStrukturHeader_16 = 16,
		FetZeilenHeader_17 = 17,
		FetDatum_18 = 18,
		FetZZ_19 = 19,
		FetVZ_20 = 20,
		FetInstanzTabelle_21 = 21,
		FetInstanzname_22 = 22,
		FetBitKonstante_23 = 23,
		FetMehrBitKonstante_24 = 24,
		FetPackTabelle_25 = 25,
		/// <summary>
		/// Members from 26 on drop the Fet prefix that members 0 to 25 share.
		/// </summary>
		DateTime_26 = 26,
		ComplexTypeDetail_27 = 27,
		UNKNOWN_9999 = 9999,
	}
}

#pragma warning restore 1591
