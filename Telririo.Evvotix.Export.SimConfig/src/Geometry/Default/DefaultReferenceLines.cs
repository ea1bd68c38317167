/*
 * Produces two fixed reference lines and spreads the given signal groups over them as car
 * signalization. The constructor builds the lines first and only then adds signalization, since
 * the split addresses them by index. The first half of the signal groups, rounded down, goes to
 * line nr 0 and the rest to line nr 1. Each signal group becomes one Signalization entry holding
 * its ConfigID and the single vehicle type Car.
 */
using System.Collections.Generic;
using System.Linq;
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;
using Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion;
using datamodel = com.telririo.datamodel;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Default
{
    public class DefaultReferenceLines
    {
        public List<DefaultReferenceLine> Lines { get; set; }

        public DefaultReferenceLines(List<datamodel.ger.Signalgruppe> signalgroups)
        {
            Lines = AddReferenceLines();
            AddDefaultSignalization(Lines, signalgroups);
        }
        
        private List<DefaultReferenceLine> AddReferenceLines()
        {
            return new List<DefaultReferenceLine>
            {
                new DefaultReferenceLine
                {
                    // The ids and positions are constants, so every export yields the same two
                    // lines whatever the input.
                    Id = "c0453900-7ad9-4c47-9d00-d9663bb72881",
                    Positions = new List<GeoJSON.Net.Geometry.IPosition>
                    {
                        new GeoJSON.Net.Geometry.Position(134.32102966308594, -66.81497192382812),
                        new GeoJSON.Net.Geometry.Position(134.3994140625, -61.285526275634766),
                        new GeoJSON.Net.Geometry.Position(134.4778289794922, -55.75408172607422),
                        new GeoJSON.Net.Geometry.Position(134.55625915527344, -50.22263717651367),
                        new GeoJSON.Net.Geometry.Position(134.6346435546875, -44.69319152832031),
                        new GeoJSON.Net.Geometry.Position(134.71304321289062, -39.162750244140625),
                        new GeoJSON.Net.Geometry.Position(134.79147338867188, -33.63130187988281),
                        new GeoJSON.Net.Geometry.Position(134.86988830566406, -28.09986114501953),
                    },
                    ReferenceLineProperties = new ReferenceLineProperties
                    {
                        type = "ReferenceLine",
                        nr = 0,
                        signalization = new List<Signalization>()
                    }
                },
                new DefaultReferenceLine
                {
                    Id = "0c4069ab-b595-4878-87d8-07e02bde12b6",
                    Positions = new List<GeoJSON.Net.Geometry.IPosition>
                    {
                        new GeoJSON.Net.Geometry.Position(140.50132751464844, -28.179697036743164),
                        new GeoJSON.Net.Geometry.Position(140.4229278564453, -33.70914077758789),
                        new GeoJSON.Net.Geometry.Position(140.34451293945312, -39.2405891418457),
                        new GeoJSON.Net.Geometry.Position(140.26611328125, -44.77103042602539),
                        new GeoJSON.Net.Geometry.Position(140.18771362304688, -50.30047607421875),
                        new GeoJSON.Net.Geometry.Position(140.1092987060547, -55.83191680908203),
                        new GeoJSON.Net.Geometry.Position(140.03086853027344, -61.36336135864258),
                        new GeoJSON.Net.Geometry.Position(139.95245361328125, -66.89480590820312)
                    },
                    ReferenceLineProperties = new ReferenceLineProperties
                    {
                        type = "ReferenceLine",
                        nr = 1,
                        signalization = new List<Signalization>()
                    }
                }
            };
        }

        private void AddDefaultSignalization(List<DefaultReferenceLine> lines, List<datamodel.ger.Signalgruppe> signalgroups)
        {
            // With no signal groups, both lines keep empty signalization lists.
            if (signalgroups.Any())
            {
                var signalgroupsPerReferenceLane = signalgroups.Count / 2;

                // IndexOf returns the first matching index, so equal entries share that index and
                // land on the same line.
                var firstList = signalgroups.Where(signalgroup => signalgroups.IndexOf(signalgroup) < signalgroupsPerReferenceLane).ToList();
                var lastList = signalgroups.Where(signalgroup => signalgroups.IndexOf(signalgroup) >= signalgroupsPerReferenceLane).ToList();

                // Indexing 0 and 1 relies on AddReferenceLines returning exactly these two lines
                // in this order.
                firstList.ForEach(signalgroup => { AddToReferenceLine(lines[0], signalgroup);});
                lastList.ForEach(signalgroup => { AddToReferenceLine(lines[1], signalgroup);});
            }
        }

        /// <summary>
        /// Appends to the line's existing signalization, so repeated calls for one group add
        /// duplicate entries.
        /// </summary>
        private void AddToReferenceLine(DefaultReferenceLine line, datamodel.ger.Signalgruppe signalgroup)
        {
            var signaling = new Signalization
            {
                signalgroup = signalgroup.ConfigID,
                vehicleTypes = new List<VehicleType>{VehicleType.Car}
            };
            
            line.ReferenceLineProperties.signalization.Add(signaling);
        }
    }
}
