using GeoJSON.Net.Geometry;
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;
using datamodel = com.telririo.datamodel;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.PropertyConversion
{
    /// <summary>
    /// Calling points are exported with calling point properties: number, name and the number of
    /// their detector.
    /// </summary>
    public class CallingPointsPropertyConverter : IPropertyConverter<datamodel.ger.Meldepunkt>
    {
        /// <summary>
        /// The detector number stays empty when the calling point's detector cannot be resolved.
        /// </summary>
        public FeatureProperties TryConvert(datamodel.ger.Meldepunkt callingPoint)
        {
            var detectorNr = callingPoint.DetNr;
            return new CallingpointProperties
            {
                nr = callingPoint.Nr,
                name = callingPoint.Name,
                detectorNr = detectorNr != 0 ? detectorNr : (int?)null
            };
        }
    }
}
