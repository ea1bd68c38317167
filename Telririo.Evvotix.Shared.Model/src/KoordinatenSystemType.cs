namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// Zugehörige Werte der in BLC zu versorgende Darstellung der Objektkooordinaten umd Bezugs- und Lageplanlinen.
    /// </summary>
    public enum KoordinatenSystemType
    {
        /// <summary>
        /// 2
        /// </summary>
        KOORDSYS_UTM_2,

        /// <summary>
        /// 1
        /// </summary>
        KOORDSYS_WGS84_1,

        /// <summary>
        /// 3
        /// </summary>
        KOORDSYS_GK_3,

        /// <summary>
        /// 4
        /// </summary>
        KOORDSYS_FEST_4,

        /// <summary>
        /// 0
        /// </summary>
        KOORDSYS_OHNE_0,
    }
}
