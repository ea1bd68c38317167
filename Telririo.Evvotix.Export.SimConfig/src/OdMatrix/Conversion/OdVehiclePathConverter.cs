/*
 * Builds vehicle paths from lanes grouped under integer keys and from turning relations that link
 * start lanes to target lanes and signal groups. The constructor does all the work, so
 * OdVehiclePaths is complete once it returns. Lanes of type FahrstreifenZufahrt become approach
 * lanes and all other lanes become exit lanes. For each approach lane, every turning relation that
 * starts at it is expanded over its target refs and signal group refs. Each vehicle type derived
 * from a signal group ref adds one VehiclePath.
 */
using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel.extensions;
using com.telririo.datamodel.ger;
using Telririo.Evvotix.Export.SimConfig.OdMatrix.Input;
using Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes;

namespace Telririo.Evvotix.Export.SimConfig.OdMatrix.Conversion
{
    public class OdVehiclePathConverter
    {
        private readonly List<FahrstreifenAbb> _referenceLines;
        private Dictionary<int, List<Fahrstreifen>> _groupedLanes;
        public List<IVehiclePath> OdVehiclePaths { get; }

        public OdVehiclePathConverter(Dictionary<int, List<Fahrstreifen>> groupedLanes,
            List<FahrstreifenAbb> referenceLines)
        {
            OdVehiclePaths = new List<IVehiclePath>();

            _referenceLines = referenceLines;
            _groupedLanes = groupedLanes;

            var lanes = groupedLanes.SelectMany(s => s.Value)?.ToList();
            var approachLanes = lanes?.Where(lane => lane is FahrstreifenZufahrt)?.ToList();
            var exitLanes = lanes?.Where(lane => !(lane is FahrstreifenZufahrt))?.ToList();

            // An approach lane that no turning relation starts from adds no path.
            approachLanes?.ForEach(lane => Convert(lane, exitLanes));
        }

        private void Convert(Fahrstreifen approachLane, List<Fahrstreifen> exitLanes)
        {
            var referenceLines = _referenceLines
                .Where(connection => connection.FahrstreifenStartRefList.ContainsRefObjectWithId(approachLane.ConfigID))
                .ToList();

            foreach (var referenceLine in referenceLines)
            {
                foreach (var exitLaneRefs in referenceLine.FahrstreifenZielRefList)
                {
                    // A target ref with no matching exit lane leaves exitLane null, and it is
                    // passed on as null.
                    var exitLane = exitLanes.FirstOrDefault(el => el.ConfigID == exitLaneRefs.objID);

                    // Each signal group ref is expanded separately, so one approach/exit pair can
                    // get several paths of the same type. For example, two refs that both have car
                    // assignments give two Car paths.
                    referenceLine.SignalgruppenRefList
                        .ForEach(signalgroupLaneRef =>
                            Convert(signalgroupLaneRef, approachLane, exitLane, referenceLine));
                }
            }
        }

        private void Convert(FahrstreifenSgReferenz signalgroupLaneRef, Fahrstreifen approachLane,
            Fahrstreifen exitLane, FahrstreifenAbb turningRelation)
        {
            var vehicleTypes = new List<VehicleType>();
            // The list stays empty when the ref or its SignalgruppeRef is null, and then this
            // signal group adds no path.
            AddSignalization(signalgroupLaneRef, vehicleTypes);

            vehicleTypes.ForEach(ft => Convert(approachLane, exitLane, turningRelation, ft));
        }

        private void Convert(Fahrstreifen approachLane, Fahrstreifen exitLane, FahrstreifenAbb turningRelation,
            VehicleType flowType)
        {
            // The lookup uses Contains on each group's list. If no group holds the lane,
            // FirstOrDefault returns the default pair, so the key is 0.
            var approachLaneGroup = _groupedLanes.FirstOrDefault(gl => gl.Value.Contains(approachLane));
            var exitLaneGroup = _groupedLanes.FirstOrDefault(gl => gl.Value.Contains(exitLane));

            var odPath = new VehiclePath(approachLane as FahrstreifenZufahrt, approachLaneGroup.Key, exitLane,
                exitLaneGroup.Key,
                turningRelation,
                flowType);
            OdVehiclePaths.Add(odPath);
        }
        
        /// <summary>
        /// Types are appended in the order Car, Bus, Tram, Bicycle. Each type is added at most once
        /// per signal group ref, however many assignments back it.
        /// </summary>
        private void AddSignalization(FahrstreifenSgReferenz signalGroupRef, List<VehicleType> vehicleTypes)
        {
            if (signalGroupRef?.SignalgruppeRef == null)
            {
                return;
            }

            if (signalGroupRef.FzZuordnungKfzList.Any())
            {
                vehicleTypes.Add(VehicleType.Car);
            }

            if (signalGroupRef.FzZuordnungOevList.Any())
            {
                AddPublicTransportTypes(signalGroupRef, vehicleTypes);
            }

            if (signalGroupRef.FzZuordnungRadList.Any())
            {
                vehicleTypes.Add(VehicleType.Bicycle);
            }
        }

        /// <summary>
        /// Only entries of type Bus_1 or Strab_2 count, so an OEV list holding only other types
        /// adds nothing.
        /// </summary>
        private void AddPublicTransportTypes(FahrstreifenSgReferenz signalGroupRef, List<VehicleType> vehicleTypes)
        {
            var vehicleAssingmentBusList =
                signalGroupRef.FzZuordnungOevList.FindAll(fs => fs.Typ == OevTyp.Bus_1);
            var vehicleAssingmentTramList =
                signalGroupRef.FzZuordnungOevList.FindAll(fs => fs.Typ == OevTyp.Strab_2);

            if (vehicleAssingmentBusList.Any())
            {
                vehicleTypes.Add(VehicleType.Bus);
            }

            if (vehicleAssingmentTramList.Any())
            {
                vehicleTypes.Add(VehicleType.Tram);
            }
        }

    }
}
