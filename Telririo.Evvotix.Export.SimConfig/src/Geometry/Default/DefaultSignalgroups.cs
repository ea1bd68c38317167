/*
 * Places placeholder signal group features in two rows. The first half of the groups, count / 2
 * rounded down, starts at the first position of lane 0. The rest start at the last position of
 * lane 1. Within a row, groups keep their ConfigID, name and number, get the type "Signalgroup",
 * and are spaced 5 longitude units apart at the start position's latitude.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;
using Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion;
using datamodel = com.telririo.datamodel;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Default
{
    public class DefaultSignalgroups
    {
        public List<DefaultSignalgroup> Signalgroups { get; set; }

        public DefaultSignalgroups(List<datamodel.ger.Signalgruppe> signalgroups, List<DefaultLane> defaultLanes)
        {
            Signalgroups = new List<DefaultSignalgroup>();

            // The lane list needs at least two entries; indexing lane 1 throws otherwise.
            var firstLaneStartPosition = defaultLanes[0]?.Positions?.First();
            var secondLaneStartPosition = defaultLanes[1]?.Positions?.Last();
            
            var signalgroupsPerLane = signalgroups.Count / 2;
            // These are deferred queries, evaluated when PlaceDefaultSignalgroups enumerates them;
            // equal entries share the first index from IndexOf.
            var firstList = signalgroups.Where(signalgroup => signalgroups.IndexOf(signalgroup) < signalgroupsPerLane);
            var lastList = signalgroups.Where(signalgroup => signalgroups.IndexOf(signalgroup) >= signalgroupsPerLane);
            
            PlaceDefaultSignalgroups(firstList, firstLaneStartPosition);
            PlaceDefaultSignalgroups(lastList, secondLaneStartPosition);
        }

        private void PlaceDefaultSignalgroups(IEnumerable<datamodel.ger.Signalgruppe> signalgroups, GeoJSON.Net.Geometry.IPosition firstLaneStartPosition)
        {
            var step = 0;
            foreach (var signalgroup in signalgroups)
            {
                Signalgroups.Add(new DefaultSignalgroup
                {
                    Id = signalgroup.ConfigID,
                    SignalgroupProperties = new SignalgroupProperties
                    {
                        name = signalgroup.Name,
                        nr = signalgroup.Nr,
                        type = "Signalgroup",                        
                    },
                    Position = new GeoJSON.Net.Geometry.Position(firstLaneStartPosition.Latitude, firstLaneStartPosition.Longitude + step)
                });

                // The step restarts at 0 for each row: with 3 groups, one sits at lane 0's start +
                // 0, and two sit at lane 1's end + 0 and + 5.
                step += 5;
            }
        }
    }
}
