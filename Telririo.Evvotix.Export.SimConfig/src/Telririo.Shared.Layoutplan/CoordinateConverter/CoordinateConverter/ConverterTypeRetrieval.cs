using com.telririo.datamodel.ger;

namespace Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter
{
    /// <summary>
    /// A layout plan in the WGS84 coordinate system is exported in degrees, every other one (or
    /// none) in metres.
    /// </summary>
    public class ConverterTypeRetrieval
    {
        public ConverterTypeRetrieval(Lageplan layoutplan)
        {
            ConverterType = layoutplan?.KoordinatenSystem == KoordinatenSystemType.KOORDSYS_WGS84_1
                ? ConverterType.Geographic
                : ConverterType.Plan;
        }

        public ConverterType ConverterType { get; }
    }
}
