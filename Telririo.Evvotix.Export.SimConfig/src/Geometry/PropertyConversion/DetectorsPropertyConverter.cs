/*
 * Maps a detector to DetectorProperties carrying only its number and name; unlike the placeholder
 * detectors, no type value is set here.
 */
using GeoJSON.Net.Geometry;
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;
using datamodel = com.telririo.datamodel;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.PropertyConversion
{
    public class DetectorsPropertyConverter : IPropertyConverter<datamodel.ger.Detektor>
    {
        public FeatureProperties TryConvert(datamodel.ger.Detektor detector)
        {
            return new DetectorProperties
            {
                nr = detector.Nr,
                name = detector.Name
            };
        }
    }
}
