/*
 * Single cells of the output matrices: trips from an origin section to a destination section, or a
 * count per crossing; the nullable values may be left unset.
 */
namespace Telririo.Evvotix.Export.SimConfig.OdMatrix.Output
{
    public class OdMatrixEntry
    {
        #region Public properties

        public int OriginSection { get; set; }

        public int DestinationSection { get; set; }

        public float? Trips { get; set; }

        #endregion Public properties
    }

    public class OdMatrixEntryCrossing
    {
        #region Public properties

        public int? Crossing { get; set; }

        public float? Count { get; set; }

        #endregion Public properties
    }
}
