/*
 * Builds a hard-coded list of five default lanes with fixed ids, names, sections and two-point
 * straight geometries. Each new instance creates fresh lane objects, so changes made through one
 * instance's Lanes do not reach another. Every lane gets the shared default width and empty left
 * and right references.
 */
using System.Collections.Generic;
using GeoJSON.Net.Geometry;
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Default
{
    internal class DefaultLanes
    {
        public List<DefaultLane> Lanes { get; set; }
        /// <summary>
        /// Width applied to all five lanes; as a static field it is shared by every instance and
        /// read when the constructor runs.
        /// </summary>
        private static float LANE_DEFAULT_WIDTH = 3.0f;

        public DefaultLanes()
        {
            // The first four lanes each span about 10.56 units of the second coordinate, e.g.
            // -77.3749 to -66.8150 for ZFS1.1. The lanes at first coordinate 134.1713 run toward
            // larger values, and those at 140.5013 run toward smaller ones. The fifth lane,
            // DefaultForDetectors, has nr 5 and no connections. It lies at 115.0196 and runs from
            // -77.3749 to -17.5399, the outer ends of ZFS1.1 and AFS3.1, a length of about 59.83.
            Lanes = new List<DefaultLane>
            {
                new DefaultLane
                {
                    // ZFS1.1's connectsTo id reappears in AFS3.1's connectsFrom, and ZFS3.1's
                    // connectsTo id reappears in AFS1.1's connectsFrom; neither id is a lane id
                    // here. Sections run 1 to 5 in list order, and nr is 1 for every lane but the
                    // last.
                    Id = "63a8119c-9705-4c39-a047-7792607bca42",
                    LaneProperties = new LaneProperties { type = "Lane", nr = 1, name = "ZFS1.1", connectsFrom = new List<string>(), connectsTo = new List<string>{ "c0453900-7ad9-4c47-9d00-d9663bb72881" }, width = LANE_DEFAULT_WIDTH, section = 1, left = new Reference(), right = new Reference()  },
                    Positions = new List<IPosition>
                    {
                        new Position(134.17131042480469, -77.374908447265625),
                        new Position(134.17131042480469, -66.814971923828125)
                    }
                },
                new DefaultLane
                {
                    Id = "e8b01df8-3f04-41cd-ba07-0630f1da2f43",
                    LaneProperties = new LaneProperties { type = "Lane", nr = 1, name = "AFS1.1", connectsFrom = new List<string>{ "0c4069ab-b595-4878-87d8-07e02bde12b6" }, connectsTo = new List<string>(), width = LANE_DEFAULT_WIDTH, section = 2, left = new Reference(), right = new Reference()  },
                    Positions = new List<IPosition>
                    {
                        new Position(140.50132751464844, -66.894805908203125),
                        new Position(140.50132751464844, -77.454750061035156),
                    }
                },

                new DefaultLane
                {
                    Id = "bdfec60b-4f39-4bb4-a673-93b0acf8a6c1",
                    LaneProperties = new LaneProperties { type = "Lane", nr = 1, name = "ZFS3.1", connectsFrom = new List<string>(), connectsTo = new List<string>{ "0c4069ab-b595-4878-87d8-07e02bde12b6" }, width = LANE_DEFAULT_WIDTH, section = 3, left = new Reference(), right = new Reference() },
                    Positions = new List<IPosition>
                    {
                        new Position(140.50132751464844, -17.619758605957031),
                        new Position(140.50132751464844, -28.179697036743164),
                    }
                },
                new DefaultLane
                {
                    Id = "ef2f44b5-11ab-4213-ba5e-e723bc036d35",
                    LaneProperties = new LaneProperties { type = "Lane", nr = 1, name = "AFS3.1", connectsFrom = new List<string>{ "c0453900-7ad9-4c47-9d00-d9663bb72881" }, connectsTo = new List<string>(), width = LANE_DEFAULT_WIDTH, section = 4, left = new Reference(), right = new Reference()    },
                    Positions = new List<IPosition>
                    {
                        new Position(134.17131042480469, -28.099861145019531),
                        new Position(134.17131042480469, -17.539920806884766),
                    }
                },
                new DefaultLane
                {
                    Id = "33a8119c-9705-4c39-a047-7792607bca42",
                    LaneProperties = new LaneProperties { type = "Lane", nr = 5, name = "DefaultForDetectors", connectsFrom = new List<string>(), connectsTo = new List<string>(), width = LANE_DEFAULT_WIDTH, section = 5, left = new Reference(), right = new Reference() },
                    Positions = new List<IPosition>
                    {
                        new Position(115.01959228515699, -77.374908447265625),
                        new Position(115.01959228515699, -17.539920806884766),
                    }
                }
            };
        }
    }
}
