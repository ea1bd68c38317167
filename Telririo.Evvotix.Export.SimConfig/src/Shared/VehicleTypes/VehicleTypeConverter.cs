/*
 * Maps each flow type of the data model to a simulation vehicle type. The constructor fills one
 * lookup table with an entry for every defined enum value, and flow types with no mapping get
 * Unknown. Callers then use the ConvertedVehicleTypes table to look up single flow types or to get
 * all mapped values.
 */
using System;
using System.Collections.Generic;
using com.telririo.datamodel.ger;

namespace Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes
{
    public class VehicleTypeConverter
    {
        public ConvertedVehicleTypes ConvertedVehicleTypes { get; } = new ConvertedVehicleTypes();

        public VehicleTypeConverter()
        {
            // Going over all enum values means GetFlowType finds every defined flow type, not only
            // the mapped ones.
            foreach (FlusstypType type in Enum.GetValues(typeof(FlusstypType)))
            {
                ConvertedVehicleTypes.AddVehicleType(type, Convert(type));
            }
        }

        /// <summary>
        /// Only six flow types have a mapping. Every other value, for example FT_RAD_1's neighbours
        /// not listed here, falls through the switch and yields Unknown.
        /// </summary>
        private VehicleType Convert(FlusstypType flowType)
        {
            var vehicleType = VehicleType.Unknown;
            
            switch (flowType)
            {
                case FlusstypType.FT_PKW_3:
                    vehicleType = VehicleType.Car;
                    break;
                case FlusstypType.FT_LKW_4:
                    vehicleType = VehicleType.Truck;
                    break;
                case FlusstypType.FT_BUS_6:
                    vehicleType = VehicleType.Bus;
                    break;
                case FlusstypType.FT_LZ_5:
                    vehicleType = VehicleType.LongTruck;
                    break;
                case FlusstypType.FT_RAD_1:
                    vehicleType = VehicleType.Bicycle;
                    break;
                case FlusstypType.FT_STRAB_7:
                    vehicleType = VehicleType.Tram;
                    break;
            }

            return vehicleType;
        }
    }
    
    public class ConvertedVehicleTypes
    {
        private Dictionary<FlusstypType, VehicleType> Types { get; } = 
            new Dictionary<FlusstypType, VehicleType>();

        public VehicleType GetFlowType(FlusstypType flowType)
        {
            // Indexing a Dictionary throws KeyNotFoundException for a key that was never added,
            // such as an integer cast to FlusstypType that is not a defined value.
            return Types[flowType];
        }

        public void AddVehicleType(FlusstypType flowType, VehicleType vehicleType)
        {
            // Dictionary.Add throws ArgumentException if the flow type is already present, so each
            // flow type can be added only once.
            Types.Add(flowType, vehicleType);
        }

        public List<VehicleType> GetFlowTypes()
        {
            // Returns a new list, so changing it does not touch the table. Unknown shows up once
            // for each unmapped flow type.
            return new List<VehicleType>(Types.Values);
        }
    }
}
