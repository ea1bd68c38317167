/*
 * Tests that build small in-memory intersection data and run the export converters on it. They
 * cover OD matrices built from flows and parameter loads, green windows taken from signal group
 * switching points, the object converter letting an exception through, and lanes grouped by leg
 * and section. The helpers build inputs such as switching points, flows and a single vehicle path.
 * They also flatten converter output into tuples, so each fact compares against one expected
 * array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger;
using Telririo.Evvotix.Export.SimConfig.OdMatrix.Conversion;
using Telririo.Evvotix.Export.SimConfig.OdMatrix.Input;
using Telririo.Evvotix.Export.SimConfig.OdMatrix.Output;
using Telririo.Evvotix.Export.SimConfig.Shared.Lanes;
using Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes;
using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Conversion;
using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Input;
using Xunit;

namespace Telririo.Tests.Export
{
    public class ExportRuleTests
    {
        /// <summary>
        /// Adds the points in the given order and converts them for one signal group; Single()
        /// makes the helper fail unless exactly one switching time entry comes out. Times and cycle
        /// are in 100 ms units, so a cycle of 900 is 90 s.
        /// </summary>
        private static List<(int?, int?)> GreenTimes(int cycle, params (int colour, int time)[] points)
        {
            var switching = new SGSchaltzeiten();
            foreach (var (colour, time) in points)
            {
                switching.SchaltzeitpunktList.Add(new SGSchaltzeitenElement { Bild = colour, Zeit_100ms = time });
            }

            return new SimSignalprogramGreenTimesConverter(switching, Sop6.Signalgroup(1), cycle).TargetSwitchingTimes
                .Single().GreenTimes.Select(g => (g.Begin, g.End)).ToList();
        }

        /// <summary>
        /// One vehicle path from leg 1 (section 101) to leg 2 (section 2001) on an unsignalized
        /// turn lane.
        /// </summary>
        private static SimOdMatrices OdMatrices(SimParameterKnoten parameter, params Strombelastung[] flows)
        {
            var path = new VehiclePath(new FahrstreifenZufahrt(), 101, new Fahrstreifen(), 2001, new FahrstreifenAbb(), VehicleType.Car);
            // Vehicle types come from a fresh VehicleTypeConverter, so the matrices use the same
            // converted types as the export.
            return new SimOdMatrixConverter(new OdMatrixInputModel(new List<IVehiclePath> { path }, parameter, flows.ToList(),
                new VehicleTypeConverter().ConvertedVehicleTypes)).TryConvert();
        }

        /// <summary>
        /// Builds one stream from leg 1 to leg 2, matching the path in OdMatrices. The count is its
        /// total, and each tuple adds a per-class value.
        /// </summary>
        private static Strombelastung Flow(string name, int? interval, int? count, params (FlusstypType type, int? count)[] values)
        {
            var flow = new Strombelastung { Name = name, Intervall_min = interval };
            var element = new StromBelastungsElement { StartArmNummer = 1, ZielArmNummer = 2, AnzFahrzeuge = count };
            foreach (var (type, value) in values)
            {
                element.BelastungsWertList.Add(new BelastungsWert { FlussTyp = type, Belastung = value });
            }

            flow.StromBelastungsElementList.Add(element);
            return flow;
        }

        private static List<(string, VehicleType, float?)> Trips(SimOdMatrices matrices)
        {
            // Single() holds because the only vehicle path gives each matrix exactly one entry.
            return matrices.Matrices.Select(m => (m.Name, m.VehicleType, m.OdMatrixEntries.Single().Trips)).ToList();
        }

        [Fact]
        public void OdMatrices_SkipAParameterLoadWhoseFlowIsNotAmongTheLoads()
        {
            var flow = Flow("A", null, 20);
            var parameter = new SimParameterKnoten();
            parameter.BelastungList.Add(new SimBelastung { StrombelastungRef = new GerConfigObjectReference { objID = flow.ConfigID } });
            parameter.BelastungList.Add(new SimBelastung { StrombelastungRef = new GerConfigObjectReference { objID = "elsewhere" } });

            // Only the reference matching the flow's ConfigID yields a matrix; the unmatched
            // reference is skipped without failing. A total-only flow gets the Unknown vehicle
            // type.
            Assert.Equal(new[] { ("A", VehicleType.Unknown, (float?)20) }, Trips(OdMatrices(parameter, flow)));
        }

        [Fact]
        public void OdMatrices_GiveEachCrossingModeItsOwnCount()
        {
            var flow = new Strombelastung();
            flow.FurtenBelastungList.Add(new FurtenBelastungElement { FurtNr = 1, AnzFg = 10, AnzRad = 4 });

            var matrices = OdMatrices(null, flow);

            // The foot and bike counts of one crossing end up in separate pedestrian and bike
            // matrices, 10 and 4.
            Assert.Equal(10, matrices.PedestrianCrossingMatrices.Single().OdMatrixEntriesCrossing.Single().Count);
            Assert.Equal(4, matrices.BikeCrossingMatrices.Single().OdMatrixEntriesCrossing.Single().Count);
        }

        [Fact]
        public void OdMatrices_GiveEveryFlowItsTrips_WithAMissingCountAsZero()
        {
            // A has class counts (a missing truck count among them), B only a total; B's total
            // is kept although A gave a class matrix.
            var a = Flow("A", 15, null, (FlusstypType.FT_PKW_3, 30), (FlusstypType.FT_LKW_4, null));
            var b = Flow("B", null, 20);

            // A's 30 cars per 15-minute interval scale to an hourly 30 * 60 / 15 = 120. B has no
            // interval, so its 20 is used as given.
            Assert.Equal(new[] { ("A", VehicleType.Car, (float?)120), ("B", VehicleType.Unknown, (float?)20) },
                Trips(OdMatrices(null, a, b)));
        }

        [Fact]
        public void GreenTimes_StartAfterRedAmber_WrapIntoTheCycle_AndCoverItWhenPermanent()
        {
            // With times in 100 ms, red ending at 100 plus 10 of red-amber gives a green start of
            // 110. In the second case, 895 + 10 = 905 wraps to 905 - 900 = 5.
            int red = Colorcodes.ROT, green = Colorcodes.GRUEN;
            // Red ends at 10 s, red-amber lasts 1 s; green ends at 40 s.
            Assert.Equal(new[] { ((int?)110, (int?)400) }, GreenTimes(900, (red, 100), (green, 400)));
            // Starting in green, the first green end closes the window opened at the last red end,
            // and a begin past the cycle wraps.
            Assert.Equal(new[] { ((int?)5, (int?)300) }, GreenTimes(900, (green, 300), (red, 895)));
            // A single green point at 0 is permanent green and covers the full cycle, 0 to 900.
            Assert.Equal(new[] { ((int?)0, (int?)900) }, GreenTimes(900, (green, 0)));
            // Permanent red produces no window at all.
            Assert.Empty(GreenTimes(900, (red, 0)));
            // Unpaired switching points give no window.
            Assert.Empty(GreenTimes(900, (red, 100), (green, 400), (red, 600)));
        }

        [Fact]
        public void SimObjects_FailWhenAConverterThrows()
        {
            // Detectors without a calling point list: the detector converter throws.
            var input = new SimConfigObjectsInputModel { Detectors = new List<Detektor> { new Detektor { Nr = 11 } } };

            // The converter does not turn the failure into a result; the NullReferenceException
            // reaches the caller.
            Assert.Throws<NullReferenceException>(() => new SimConfigObjectsConverter(input).TryConvert());
        }

        [Fact]
        public void GroupedLanes_KeyApproachesByLastSectionAndExitsByFirst_AndDropForeignNeighbours()
        {
            var left = new FahrstreifenZufahrt { Nr = 1 };
            var right = new FahrstreifenZufahrt { Nr = 2 };
            left.RechterNachbar = right.CreateGerBasicReference();
            right.LinkerNachbar = left.CreateGerBasicReference();
            right.RechterNachbar = new GerBasicReference { ID = "elsewhere" };
            var approach = new Zufahrt();
            approach.AbschnittList.Add(new AbschnittZufahrt { Nr = 1 });
            var last = new AbschnittZufahrt { Nr = 2 };
            last.FahrstreifenList.Add(left);
            last.FahrstreifenList.Add(right);
            approach.AbschnittList.Add(last);
            var exitLane = new Fahrstreifen { Nr = 1 };
            var exit = new Ausfahrt();
            var first = new AbschnittAusfahrt { Nr = 1 };
            first.FahrstreifenList.Add(exitLane);
            exit.AbschnittList.Add(first);
            exit.AbschnittList.Add(new AbschnittAusfahrt { Nr = 2 });
            var legs = new List<Arm>
            {
                new Arm { Nr = 1, ZufahrtRef = approach.CreateGerBasicReference() },
                new Arm { Nr = 2, AusfahrtRef = exit.CreateGerBasicReference() }
            };

            // Leg 1's approach is keyed 102, joining leg 1 with its last section 2. Leg 2's exit
            // is keyed 2001, joining leg 2 with its first section 1. The other sections hold no
            // lanes here.
            var lanes = new GroupedLanesConverter(legs, new List<Zufahrt> { approach }, new List<Ausfahrt> { exit }).Lanes;

            Assert.Equal(new[] { 102, 2001 }, lanes.Keys);
            Assert.Equal(new Fahrstreifen[] { left, right }, lanes[102]);
            Assert.Equal(new[] { exitLane }, lanes[2001]);
            // A neighbour inside the group stays linked to the lane's ConfigID.
            Assert.Equal(right.ConfigID, left.RechterNachbar.ID);
            // The reference to a lane outside the group is cleared on the input lane itself.
            Assert.Null(right.RechterNachbar);
        }
    }
}
