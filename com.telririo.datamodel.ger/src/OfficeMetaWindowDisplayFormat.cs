/*
 * Display format values, declared without the XML attributes and the UNKNOWN_9999 member that the
 * neighbouring enums carry.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	public enum OfficeMetaWindowDisplayFormat {
		Normal_0 = 0,
		/// <summary>
		/// Values after Normal_0 are powers of two, so they combine by OR: Hex_1 | UpperCase_2 is
		/// 3, which has no named member.
		/// </summary>
		Hex_1 = 1,
		UpperCase_2 = 2,
		Diagonal_4 = 4,
		Symetric_8 = 8,
		ZZ_16 = 16,
		VZ_32 = 32,
		Nullterminated_64 = 64,
		ShowDefault_128 = 128,
		IndexDefault_256 = 256,
		Calculated_512 = 512,
		NumbersOnly_1024 = 1024,
		Transponated_2048 = 2048,
		Binary_4096 = 4096,
	}
}

#pragma warning restore 1591
