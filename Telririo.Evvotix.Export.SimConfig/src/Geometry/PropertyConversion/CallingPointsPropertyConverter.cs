using GeoJSON.Net.Geometry;
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;
using datamodel = com.telririo.datamodel;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.PropertyConversion
{
    /// <summary>
    /// Calling points are exported with detector properties, carrying only number and name.
    /// </summary>
    public class CallingPointsPropertyConverter : IPropertyConverter<datamodel.ger.Meldepunkt>
    {
        /// <summary>
        /// Unlike the default detectors, the type field is not set here.
        /// </summary>
        public FeatureProperties TryConvert(datamodel.ger.Meldepunkt callingPoint)
        {
            return new DetectorProperties
            {
                nr = callingPoint.Nr,
                name = callingPoint.Name
            };
        }
    }
}
