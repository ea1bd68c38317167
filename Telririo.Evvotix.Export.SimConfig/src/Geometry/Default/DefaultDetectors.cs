/*
 * Builds placeholder detector features in a single row, starting at the first position of the last
 * default lane. Each detector keeps its ConfigID, name and number, gets the fixed type "Detector",
 * and is placed in input order at that position's latitude.
 */
using System.Collections.Generic;
using System.Linq;
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;
using Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion;
using datamodel = com.telririo.datamodel;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Default
{
    public class DefaultDetectors
    {
        public List<DefaultDetector> Detectors { get; set; }

        public DefaultDetectors(List<datamodel.ger.Detektor> detectors, List<DefaultLane> defaultLanes)
        {
            Detectors = new List<DefaultDetector>();

            // This takes the last lane in the list, despite the variable name; Last() throws on an
            // empty lane list.
            var firstLaneStartPosition = defaultLanes.Last()?.Positions?.First();
            
            PlaceDefaultDetectors(detectors, firstLaneStartPosition);
        }

        private void PlaceDefaultDetectors(IEnumerable<datamodel.ger.Detektor> detectors, GeoJSON.Net.Geometry.IPosition firstLaneStartPosition)
        {
            var step = 0;
            foreach (var detector in detectors)
            {
                Detectors.Add(new DefaultDetector
                {
                    Id = detector.ConfigID,
                    DetectorProperties = new DetectorProperties
                    {
                        name = detector.Name,
                        nr = detector.Nr,
                        type = "Detector",                        
                    },
                    Position = new GeoJSON.Net.Geometry.Position(firstLaneStartPosition.Latitude, firstLaneStartPosition.Longitude + step)
                });

                // Detectors are spaced 5 longitude units apart: the third detector sits at the
                // start longitude + 10.
                step += 5;
            }
        }
    }
}
