/*
 * Builds one SimPublicTransportDirection per public transport direction, copies its id, number and
 * name, and adds three kinds of links. The effect target is resolved against the signal group list
 * and stored as a Reference to that signal group's ConfigID. The calling point sequence keeps only
 * entries whose number matches a known calling point. The line routes are renumbered after
 * dropping those with no usable line or route number. Each result is appended to the output list
 * given to the constructor.
 */
namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Conversion
{
    using System.Collections.Generic;
    using System.Linq;

    using com.telririo.configfwk.datamodel;
    using com.telririo.configfwk.datamodel.extensions;
    using com.telririo.datamodel.ger;

    using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Output;

    public class SimPublicTransportConverter : AbstractSimObjectsConverter
    {
        private readonly List<SimPublicTransportDirection> _simObjects;
        private readonly List<Signalgruppe> _signalgroups;
        private readonly List<Meldepunkt> _callingpoints;
        private readonly List<OevRichtung> _publicTransport;

        public SimPublicTransportConverter(
            List<OevRichtung> publicTransport,
            List<Meldepunkt> callingpoints,
            List<Signalgruppe> signalgroups,
            List<SimPublicTransportDirection> simObjects)
        {
            _simObjects = simObjects;
            _signalgroups = signalgroups;
            _publicTransport = publicTransport;
            _callingpoints = callingpoints;
        }

        internal override bool CheckPrecondition()
        {
            return _publicTransport != null && _publicTransport.Any();
        }

        public override void Convert()
        {
            Convert(_publicTransport, _callingpoints, _signalgroups, _simObjects);
        }

        private void Convert(
            List<OevRichtung> publicTransport,
            List<Meldepunkt> callingpoints,
            List<Signalgruppe> signalgroupList,
            List<SimPublicTransportDirection> simObjects)
        {
            foreach (var publicTransportDirection in publicTransport)
            {
                var target = new SimPublicTransportDirection
                {
                    Id = publicTransportDirection.ConfigID,
                    Nr = publicTransportDirection.Nr,
                    Name = publicTransportDirection.Name
                };

                // A target that cannot be resolved leaves Signalgroup unset rather than failing
                // the conversion.
                if (publicTransportDirection.WirkungszielRef != null)
                {
                    var signalgroup = signalgroupList.FindById(publicTransportDirection.WirkungszielRef?.objID);
                    if (signalgroup != null)
                    {
                        target.Signalgroup = new Reference
                        {
                            id = signalgroup.ConfigID
                        };
                    }
                }

                // Calling points are added before line routes, and both write into the target
                // before it is appended.
                Convert(publicTransportDirection.MpFolgeList, callingpoints, target);
                Convert(publicTransportDirection.LinieRouteList, target);

                simObjects.Add(target);
            }
        }

        private void Convert(
            GerCoreList<LinieRoute> lineRoutes,
            SimPublicTransportDirection simPublicTransportDirection)
        {
            // LineRoute is replaced with a fresh list here, so the Nr numbering below starts at 1
            // for every direction.
            simPublicTransportDirection.LineRoute = new List<SimLineRoute>();
            foreach (var lineRoute in lineRoutes)
            {
                if (IsDefault(lineRoute) == false)
                {
                    var converted = Convert(lineRoute, simPublicTransportDirection.LineRoute.Count);
                    simPublicTransportDirection.LineRoute.Add(converted);
                }
            }
        }

        private SimLineRoute Convert(LinieRoute route, int count)
        {
            var target = new SimLineRoute { Nr = count + 1 };

            // A missing number leaves the target's default value in place.
            if (route.LinienNummer != null)
            {
                target.LineNumber = route.LinienNummer.Value;
            }

            if (route.RouteNummer != null)
            {
                target.RouteNumber = route.RouteNummer.Value;
            }

            return target;
        }

        private void Convert(
            GerBasicList<MPFolgenElement> callingpointsInDirection,
            List<Meldepunkt> allCallingpoints,
            SimPublicTransportDirection simPublicTransportDirection)
        {
            foreach (var directionCallingpoint in callingpointsInDirection)
            {
                // ReSharper disable once ReplaceWithSingleCallToFirstOrDefault
                if (allCallingpoints.Where(acp => directionCallingpoint.MpNr == acp.Nr).FirstOrDefault() != null)
                {
                    var callingPoint = new SimCallingPoint
                    {
                        CallingPointNr = directionCallingpoint.MpNr
                    };

                    simPublicTransportDirection.CallingPointSequence.Add(callingPoint);
                }
            }
        }

        bool IsDefault(LinieRoute lineRoute)
        {
            if (lineRoute.LinienNummer != null || lineRoute.RouteNummer != null)
            {
                return lineRoute.LinienNummer.GetValueOrDefault() == 0 && lineRoute.RouteNummer.GetValueOrDefault() == 0;
            }

            return true;
        }
    }
}
