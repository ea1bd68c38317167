/*
 * Turns each volume flow (Strombelastung) into hourly origin-destination matrices whose entries
 * link the approach and exit sections of vehicle paths. For each flow, Convert first builds one
 * candidate matrix per FlusstypType value. Each load is scaled to an hourly rate. If none of that
 * flow's kept matrices is a non-default one, it adds a single Unknown-type matrix built from the
 * unscaled vehicle counts. Load elements are grouped by origin and destination leg and matched
 * against the constructor's vehicle paths, and the first matching path supplies the section
 * numbers. A matrix is kept only if it has at least one nonzero entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.telririo.datamodel.ger;
using log4net;
using Telririo.Evvotix.Export.SimConfig.Base;
using Telririo.Evvotix.Export.SimConfig.OdMatrix.Input;
using Telririo.Evvotix.Export.SimConfig.OdMatrix.Output;
using Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes;

namespace Telririo.Evvotix.Export.SimConfig.OdMatrix.Conversion
{
    internal class SimOdMatrixVehicleConverter : AbstractSimConverter<SimOdMatrices>
    {
        /// <summary>
        /// Looked up by approach and exit leg number for every load group. It is never null after
        /// construction.
        /// </summary>
        private readonly List<IVehiclePath> _vehiclePaths;
        private readonly List<Strombelastung> _volumeFlows;
        private readonly ConvertedVehicleTypes _convertedVehicleTypes;

        public SimOdMatrixVehicleConverter(List<Strombelastung> volumeFlows, ConvertedVehicleTypes convertedVehicleTypes, List<IVehiclePath> vehiclePaths)
        {
            _volumeFlows = volumeFlows;
            _convertedVehicleTypes = convertedVehicleTypes;
            // A null list becomes empty, so the leg lookups find no paths and every load group is
            // skipped instead of throwing.
            _vehiclePaths = vehiclePaths ?? new List<IVehiclePath>();
        }

        /// <summary>
        /// Convert iterates the volume flows directly, so a null list would fail there. That is why
        /// it is the one field checked.
        /// </summary>
        internal override bool CheckPrecondition()
        {
            // Only the volume flows are checked; the vehicle types are used later without a null
            // check, and null vehicle paths count as none.
            return _volumeFlows != null;
        }

        internal override SimOdMatrices Convert()
        {
            SimOdMatrices matrices = new SimOdMatrices();

            // in the future, time intervals may differ from one hour, as of now, only one hour per interval is allowed
            TimeSpan hourlyTimeSpan = new TimeSpan(1, 0, 0);

            // Every enum value is tried for every volume flow. Types that yield no nonzero entries
            // are dropped later by AddEntries.
            Array flowTypeKeys = Enum.GetValues(typeof(FlusstypType));

            ConvertVolumeFlows(_volumeFlows, matrices, flowTypeKeys, hourlyTimeSpan);

            return matrices;
        }

        private void ConvertVolumeFlows(List<Strombelastung> volumeFlows, 
            SimOdMatrices matrices, 
            Array flowTypeKeys, 
            TimeSpan hourlyTimeSpan)
        {
            foreach (Strombelastung volumeFlow in volumeFlows)
            {
                // Per-flow results are appended to the shared result in order: the flow-type
                // matrices first, then the optional sum matrix.
                SimOdMatrices flowMatrices = new SimOdMatrices();
                ConvertMatrixPerFlowType(flowMatrices, flowTypeKeys, hourlyTimeSpan, _convertedVehicleTypes, volumeFlow);
                // This must run after ConvertMatrixPerFlowType, because it decides from the
                // matrices that call collected.
                ConvertMatrixForVehicleSum(flowMatrices, hourlyTimeSpan, volumeFlow);
                foreach (SimOdMatrix flowMatrix in flowMatrices.Matrices)
                {
                    matrices.Matrices.Add(flowMatrix);
                }
            }
        }

        private void ConvertMatrixForVehicleSum(SimOdMatrices simOdMatrices, 
            TimeSpan hourlyTimeSpan,
            Strombelastung volumeFlow)
        {
            // In specific cases, Evvotix has no vehicle info. In this case, just use default action
            bool doEvvotixVehiclesExist =
                simOdMatrices.Matrices.Where(matrix => !matrix.IsDefaultForCentroids()).Any();
            // The check runs over the matrices collected for the current volume flow only.
            if (!doEvvotixVehiclesExist)
            {
                // This also runs when no flow-type matrix was kept at all, for example when
                // Intervall_min is null or every load was zero, because Any over an empty
                // collection is false.
                ConvertMatrixForVehicleSumPerHour(simOdMatrices, hourlyTimeSpan, volumeFlow);
            }
        }

        private void ConvertMatrixForVehicleSumPerHour(SimOdMatrices simOdMatrices, 
            TimeSpan hourlyTimeSpan, 
            Strombelastung volumeFlow)
        {
            SimOdMatrix simOdMatrix = CreateSimOdMatrix(
                volumeFlow.Name,
                volumeFlow.IntervallBeginn, 
                hourlyTimeSpan,
                VehicleType.Unknown);

            // With a factor of 1, counts pass through unchanged, unlike the per-type path, which
            // scales by 60 / Intervall_min. For example, a 15-minute count of 30 stays 30 trips
            // here.
            int factor = 1; // because no time interval for a first initial version
            List<StromBelastungsElement> stromBelastungsElements = volumeFlow.StromBelastungsElementList.ToList();

            List<OdMatrixEntry> entries = new List<OdMatrixEntry>();

            ConvertMatrixForVehicleSumPerHour(stromBelastungsElements, entries, factor);

            AddEntries(simOdMatrices, entries, simOdMatrix);
        }

        private void ConvertMatrixPerFlowType(SimOdMatrices simOdMatrices, 
            Array flowTypeKeys, 
            TimeSpan hourlyTimeSpan,
            ConvertedVehicleTypes convertedVehicleTypes,
            Strombelastung volumeFlow)
        {
            if (null != volumeFlow)
            {
                // Without an interval length, no flow-type matrices are built, which leaves the
                // sum fallback as the only output for this flow.
                if (volumeFlow.Intervall_min.HasValue)
                {
                    // Converts the interval count to an hourly rate. A 15-minute interval gives 60
                    // / 15 = 4, so a load of 25 becomes 100 trips. A 60-minute interval gives 1.
                    float factor = 60f / volumeFlow.Intervall_min.Value;
                    foreach (FlusstypType scalaFlowType in flowTypeKeys)
                    {
                        ConvertOdMatrixPerType(simOdMatrices, volumeFlow, scalaFlowType, hourlyTimeSpan, factor, convertedVehicleTypes);
                    }
                }
            }
        }

        private void ConvertMatrixForVehicleSumPerHour(List<StromBelastungsElement> loads, 
            List<OdMatrixEntry> entries, 
            int factor)
        {
            // Grouping collects all elements of one leg-to-leg movement. Groups with a null origin
            // or destination leg produce no entries.
            IEnumerable<IGrouping<(int? StartArmNummer, int? ZielArmNummer), StromBelastungsElement>>
                groupedLoadMatrixElements = loads.GroupBy(x => (x.StartArmNummer, x.ZielArmNummer));
            foreach (var loadElement in groupedLoadMatrixElements)
            {
                if (null != loadElement.Key.StartArmNummer && null != loadElement.Key.ZielArmNummer)
                {
                    int originLegNr = loadElement.Key.StartArmNummer.Value;
                    int destinationLegNr = loadElement.Key.ZielArmNummer.Value;

                    // Only the first matching path's sections are used. Each element in the group
                    // still gets its own entry, so duplicates are not summed. For example, two
                    // elements for legs 1 to 3 with counts 10 and 5 give two entries with the same
                    // section pair.
                    List<IVehiclePath> vehiclePaths = _vehiclePaths.Where(vehiclePath =>
                        vehiclePath.ApproachLegNr == originLegNr && vehiclePath.ExitLegNr == destinationLegNr).ToList();
                    if (vehiclePaths.Any())
                    {
                        IVehiclePath firstVehiclePath = vehiclePaths.First();
                        int sectionOrigin = firstVehiclePath.ApproachSection;
                        int sectionDestination = firstVehiclePath.ExitSection;
                        // A null AnzFahrzeuge becomes 0 trips in ConvertOdMatrixEntry.
                        var affectedBelastungsWerte = loadElement.Select(s => s.AnzFahrzeuge);
                        foreach (int? belastungsWert in affectedBelastungsWerte)
                        {
                            ConvertOdMatrixEntry(sectionOrigin,
                                sectionDestination,
                                belastungsWert,
                                entries,
                                factor);
                        }
                    }
                }
            }
        }

        private void ConvertOdMatrixPerType(SimOdMatrices simOdMatrices,
            Strombelastung volumeFlow,
            FlusstypType scalaFlowType,
            TimeSpan hourlyTimeSpan,
            float factor,
            ConvertedVehicleTypes convertedVehicleTypes)
        {
            VehicleType vehicleType = convertedVehicleTypes.GetFlowType(scalaFlowType);
            
            SimOdMatrix simOdMatrix = CreateSimOdMatrix(
                volumeFlow.Name,
                volumeFlow.IntervallBeginn, 
                hourlyTimeSpan,
                vehicleType);

            // Only load values of this flow type contribute, each multiplied by the hourly factor.
            List<OdMatrixEntry> entriesByVehicleMixFlowType =
                OdMatrixEntriesByFlowType(volumeFlow.StromBelastungsElementList.ToList(), scalaFlowType, factor)
                    .ToList();
            
            AddEntries(simOdMatrices, entriesByVehicleMixFlowType, simOdMatrix);
        }

        private SimOdMatrix CreateSimOdMatrix(string name,
            DateTime initialTime, 
            TimeSpan hourlyTimeSpan,
            VehicleType vehicleType)
        {
            return new SimOdMatrix
            {
                Name = name,
                VehicleType = vehicleType,
                InitialTime = initialTime,
                Duration = hourlyTimeSpan,
                OdMatrixEntries = new List<OdMatrixEntry>()
            };
        }

        private IEnumerable<OdMatrixEntry> OdMatrixEntriesByFlowType(List<StromBelastungsElement> loadElements, 
            FlusstypType flowType, 
            float factor)
        {
            List<OdMatrixEntry> entries = new List<OdMatrixEntry>();
            IEnumerable<IGrouping<(int? StartArmNummer, int? ZielArmNummer), StromBelastungsElement>>
                groupedLoadMatrixElements = loadElements.GroupBy(x => (x.StartArmNummer, x.ZielArmNummer));
            foreach (var loadElement in groupedLoadMatrixElements)
            {
                if (null != loadElement.Key.StartArmNummer && null != loadElement.Key.ZielArmNummer)
                {
                    int originLegNr = loadElement.Key.StartArmNummer.Value;
                    int destinationLegNr = loadElement.Key.ZielArmNummer.Value;

                    List<IVehiclePath> vehiclePaths = _vehiclePaths.Where(vehiclePath =>
                        vehiclePath.ApproachLegNr == originLegNr && vehiclePath.ExitLegNr == destinationLegNr).ToList();
                    // The leg-matched paths are narrowed to the lane kind for this flow type
                    // before the first one is picked. This lets cycle or bus loads map to reserved
                    // lanes on the same legs.
                    List<IVehiclePath> vehiclePathsByFlowType = FilterForType(flowType, vehiclePaths)
                        .ToList();
                    if (vehiclePathsByFlowType.Any())
                    {
                        IVehiclePath firstVehiclePath = vehiclePathsByFlowType.First();
                        int sectionOrigin = firstVehiclePath.ApproachSection;
                        int sectionDestination = firstVehiclePath.ExitSection;
                        // Flattens every value list in the group and keeps only values whose
                        // FlussTyp equals the requested type. Each kept value becomes one entry.
                        IEnumerable<BelastungsWert> affectedBelastungsWerte = loadElement
                            .SelectMany(s => s.BelastungsWertList).Where(e => e.FlussTyp == flowType);
                        foreach (BelastungsWert belastungsWert in affectedBelastungsWerte)
                        {
                            ConvertOdMatrixEntry(sectionOrigin,
                                sectionDestination,
                                belastungsWert.Belastung,
                                entries,
                                factor);
                        }
                    }
                }
            }

            return entries;
        }

        /// <summary>
        /// Splits the paths into cycle-reserved, bus-reserved and the rest. FT_RAD_1 gets the
        /// cycle-reserved paths when any exist, and FT_BUS_6 gets the bus-reserved paths when any
        /// exist. Every other case, including cycle or bus with no reserved path, gets the paths
        /// that are neither. For example, with path A cycle-only and path B general: FT_RAD_1 gives
        /// A, FT_BUS_6 gives B, and any other type gives B.
        /// </summary>
        private IEnumerable<IVehiclePath> FilterForType(FlusstypType flowType,
            List<IVehiclePath> vehiclePaths)
        {
            // Passing false means lanes without signal group references are never counted as cycle
            // lanes here.
            List<IVehiclePath> concurrentCyclePaths = 
                vehiclePaths.Where(vp => IsSpecialTurnLane(vp.TurningRelationLine, FlusstypType.FT_RAD_1, false))
                    .ToList();
            List<IVehiclePath> publicTransportPaths =
                vehiclePaths.Where(vp => IsSpecialTurnLane(vp.TurningRelationLine, FlusstypType.FT_BUS_6, false))
                    .ToList();
            IEnumerable<IVehiclePath> vehiclePathsWithoutSpecial = vehiclePaths.Except(concurrentCyclePaths)
                .Except(publicTransportPaths);

            if (concurrentCyclePaths.Any() && flowType == FlusstypType.FT_RAD_1)
            {
                return concurrentCyclePaths;
            }

            if (publicTransportPaths.Any() && flowType == FlusstypType.FT_BUS_6)
            {
                return publicTransportPaths;
            }

            return vehiclePathsWithoutSpecial;
        }

        private void ConvertOdMatrixEntry(int originSection,
            int destinationSection, 
            int? weight,
            List<OdMatrixEntry> entries,
            float factor)
        {
            // Trips = weight × factor, with a null weight counted as 0. For example, a weight of
            // 12 with factor 4 gives 48.
            OdMatrixEntry odMatrixEntry = new OdMatrixEntry
            {
                OriginSection = originSection,
                DestinationSection = destinationSection,
                Trips = (weight ?? 0) * factor
            };
            entries.Add(odMatrixEntry);
        }

        private void AddEntries(SimOdMatrices simOdMatrices, 
            List<OdMatrixEntry> entries, 
            SimOdMatrix simOdMatrix)
        {
            // The matrix receives the entries and joins the collection only when at least one
            // entry has nonzero trips. Otherwise it is discarded.
            if (HasEntriesWithNonEmptyTripsForAll(entries))
            {
                simOdMatrix.OdMatrixEntries = entries;
                simOdMatrices.Matrices.Add(simOdMatrix);
            }
        }

        private bool HasEntriesWithNonEmptyTripsForAll(List<OdMatrixEntry> entries)
        {
            // An empty list gives false, and so does a list where every entry has 0 trips.
            return entries.Any() && !entries.All(entry => entry.Trips == 0);
        }

        private bool IsSpecialTurnLane(FahrstreifenAbb laneTurn, 
            FlusstypType type,
            bool treatUnsignalizedAsCycleLane)
        {
            // A lane with no signal group references is special only when the flag is set and the
            // type is cycle. Both calls in FilterForType pass false, so such lanes are never
            // special here.
            if (laneTurn.SignalgruppenRefList.Any() == false)
            {
                return treatUnsignalizedAsCycleLane && type == FlusstypType.FT_RAD_1;
            }
            // Null references are ignored. If every reference is null, All over the empty
            // remainder is true, so the lane counts as both bus- and cycle-reserved and the
            // requested type alone decides.
            bool isPublicTransportSectionLane =
                laneTurn.SignalgruppenRefList.Where(r => r != null).All(signalGroupRef => IsReservedPublicTransport(signalGroupRef));
            bool isConcurrentCycleLane =
                laneTurn.SignalgruppenRefList.Where(r => r != null).All(signalGroupRef => IsReservedBycicle(signalGroupRef));
            // The non-short-circuit & on bools gives the same result as && here, since both
            // operands are already computed.
            return (type == FlusstypType.FT_BUS_6 & isPublicTransportSectionLane) 
                   || (type == FlusstypType.FT_RAD_1 & isConcurrentCycleLane);
        }

        private bool IsReservedPublicTransport(FahrstreifenSgReferenz signalGroupRef)
        {
            if (signalGroupRef.FzZuordnungOevList.Any())
            {
                // A signal group is bus-reserved only when it has a bus (Bus_1) assignment and no car
                // or cycle assignment.
                if (signalGroupRef.FzZuordnungOevList.FindAll(fs => fs.Typ == OevTyp.Bus_1).Count != 0 
                    && !signalGroupRef.FzZuordnungKfzList.Any() 
                    && !signalGroupRef.FzZuordnungRadList.Any())
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsReservedBycicle(FahrstreifenSgReferenz signalGroupRef)
        {
            // A cycle-reserved signal group needs at least one cycle assignment and no car or
            // public transport assignment of any kind. This differs from the bus check, which
            // requires a Bus_1 entry specifically.
            return signalGroupRef.FzZuordnungRadList.Any() 
                   && !signalGroupRef.FzZuordnungKfzList.Any() 
                   && !signalGroupRef.FzZuordnungOevList.Any();
        }
    }
}
