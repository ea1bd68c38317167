using System.Collections.Generic;
using System.Linq;
using com.telririo.datamodel.ger;

namespace Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter
{
    /// <summary>
    /// Geographic conversion is anchored at the first partial intersection that has both a plan
    /// reference point and a geographic one.
    /// </summary>
    public class CoordinateConverterFactory
    {
        public CoordinateConverterFactory(List<Teilknoten> partialIntersections, Lageplan layoutplan, ConverterType converterType)
        {
            var planConverter = new PlanCoordinateConverter(layoutplan);
            if (converterType == ConverterType.Geographic)
            {
                var anchor = partialIntersections?.FirstOrDefault(partialIntersection =>
                    partialIntersection.GeoReferenzpunkt != null && planConverter.Convert(partialIntersection.Referenzpunkt) != null);
                CoordinateConverter = new GeoCoordinateConverter(planConverter, anchor);
            }
            else
            {
                CoordinateConverter = planConverter;
            }
        }

        public ICoordinateConverter CoordinateConverter { get; }
    }
}
