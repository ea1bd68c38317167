/*
 * Properties for a reference line feature, with a number and type preset to ReferenceLine. Its
 * signalization list starts empty, and each entry names one signal group and carries a vehicle
 * type list that also starts empty.
 */
using System.Collections.Generic;
using Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Output
{
    public class ReferenceLineProperties : FeatureProperties
    {
        public const string TYPE = "ReferenceLine";
        public string type { get; set; }
        public int nr { get; set; }
        public List<Signalization> signalization { get; set; } = new List<Signalization>();

        public ReferenceLineProperties()
        {
            type = TYPE;
        }
    }

    public class Signalization
    {
        public string signalgroup { get; set; }
        public List<VehicleType> vehicleTypes { get; set; } = new List<VehicleType>();
    }
}
