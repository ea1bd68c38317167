/*
 * Turns detectors and calling points from the source data model into SimDetector output objects
 * and appends them to the list passed to the constructor. Both kinds go through one shared Convert
 * helper, which builds lane references and a stop-line distance from the item's lane reference
 * list. The calling loop then adds signal group references and sets the event kind: Impulse for
 * detectors, Telegram for calling points. Lane references are checked against both the lane list
 * and the turn list held in fields, which are read during conversion.
 */
namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Conversion
{
    using System.Collections.Generic;
    using System.Linq;

    using com.telririo.datamodel.ger;

    using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Output;

    public class SimDetectorsConverter : AbstractSimObjectsConverter
    {
        /// <summary>
        /// Output list supplied by the caller; conversion only appends to it, so any entries
        /// already there are kept.
        /// </summary>
        private readonly List<SimDetector> _simObjects;
        private readonly List<Detektor> _detectors;
        private readonly List<Meldepunkt> _callingPoints;
        private readonly List<Fahrstreifen> _lanes;
        private readonly List<FahrstreifenAbb> _turns;


        public SimDetectorsConverter(
            List<Detektor> detectors,
            List<Meldepunkt> callingPoints,
            List<Fahrstreifen> lanes,
            List<FahrstreifenAbb> turns,
            List<SimDetector> simObjects)
        {
            _simObjects = simObjects;
            _detectors = detectors;
            _callingPoints = callingPoints;
            _lanes = lanes;
            _turns = turns;
        }

        /// <summary>
        /// Conversion runs when there is at least one detector or at least one calling point.
        /// </summary>
        internal override bool CheckPrecondition()
        {
            return (_detectors != null && _detectors.Any()) || (_callingPoints != null && _callingPoints.Any());
        }

        public override void Convert()
        {
            Convert(_detectors, _callingPoints, _simObjects);
        }

        private void Convert(List<Detektor> detectors, List<Meldepunkt> callingPoints, List<SimDetector> simObjects)
        {
            // A null detector list is treated as empty, so a run with only calling points still
            // works; detectors are added before calling points, and the output keeps that order.
            foreach (var detector in detectors ?? new List<Detektor>())
            {
                var simDetector = Convert(
                    detector.ConfigID,
                    detector.Nr,
                    detector.Name,
                    detector.FahrstreifenRefList);

                // Each referenced signal group becomes one Reference holding its ID, and
                // duplicates in the source list are copied as they are.
                detector.SignalgruppenRefList.ForEach(
                    signalgroup =>
                        {
                            simDetector.Signalgroups.Add(
                                new Reference
                                    {
                                        id = signalgroup.ID
                                    });
                        });

                simDetector.Event = Event.Impulse;

                simObjects.Add(simDetector);
            }

            foreach (var callingPoint in callingPoints)
            {
                var simDetector = Convert(
                    callingPoint.ConfigID,
                    callingPoint.Nr,
                    callingPoint.Name,
                    callingPoint.FahrstreifenRefList);

                callingPoint.SignalgruppenRefList.ForEach(
                    signalgroup =>
                        {
                            simDetector.Signalgroups.Add(
                                new Reference
                                    {
                                        id = signalgroup.ID
                                    });
                        });

                simDetector.Event = Event.Telegram;
                simObjects.Add(simDetector);
            }
        }

        /// <summary>
        /// Shared by both loops: the number and name are copied, the signal group list starts empty
        /// for the caller to fill, and lanes and distance both come from the same reference list.
        /// </summary>
        private SimDetector Convert(string id, int nr, string name, IList<DetektorFsReferenz> laneRefList)
        {
            var lanesReferences = GetLaneReferences(laneRefList);
            return new SimDetector
                       {
                           Id = id,
                           Nr = nr,
                           Name = name,
                           Signalgroups = new List<Reference>(),
                           Lanes = lanesReferences,
                           DistanceFromStopLine = GetDistanceFromStopLine(laneRefList)
                       };
        }

        /// <summary>
        /// Keeps only references whose target exists among the known lanes or turns, in source
        /// order; for example, refs to one known lane and to one unknown ID yield a single
        /// Reference.
        /// </summary>
        private List<Reference> GetLaneReferences(IList<DetektorFsReferenz> laneRefList)
        {
            var lanesReferences = new List<Reference>();
            foreach (var laneRef in laneRefList)
            {
                if (LaneReferenceExists(_lanes, laneRef))
                {
                    var laneReference = new Reference
                    {
                        id = laneRef.FahrstreifenRef?.ID
                    };
                    lanesReferences.Add(laneReference);
                }
            }

            return lanesReferences;
        }

        /// <summary>
        /// Only the first lane reference is consulted, and only if its lane is known. A value of 0
        /// is treated like a missing value and gives null, while -3.5 or 12 is passed through
        /// unchanged, so the sign is kept.
        /// </summary>
        private double? GetDistanceFromStopLine(IList<DetektorFsReferenz> laneRefList)
        {
            double? distanceFromStopLine = null;
            var laneRef = laneRefList.FirstOrDefault();
            if (laneRef != null && LaneReferenceExists(_lanes, laneRef) && laneRef.AbstandHaltelinie_m != null
                && (laneRef.AbstandHaltelinie_m < 0 || laneRef.AbstandHaltelinie_m > 0))
            {
                distanceFromStopLine = laneRef.AbstandHaltelinie_m;
            }

            return distanceFromStopLine;
        }

        /// <summary>
        /// A reference without a target counts as missing; otherwise the given lane list is
        /// searched first and then the turn list from the field, both by ConfigID.
        /// </summary>
        private bool LaneReferenceExists(List<Fahrstreifen> lanes, DetektorFsReferenz fsRef)
        {
            return fsRef.FahrstreifenRef != null
                   && (lanes.Any(lane => lane.ConfigID == fsRef.FahrstreifenRef.ID)
                       || _turns.Any(lane => lane.ConfigID == fsRef.FahrstreifenRef.ID));
        }
    }
}
