/*
 * Root container gathering what is known about one intersection: layout plan, reference lines,
 * links, detectors, signal groups and programs, stages, turns, application values and more. Every
 * list starts empty rather than null, so callers can add or iterate without checks; Layoutplan and
 * SimulationParameter have no initializer and stay null until assigned.
 */
using System.Collections.Generic;

namespace Telririo.Evvotix.Shared.Model
{
    public class Model
    {
        /// <summary>
        /// Null means no intersection number has been set.
        /// </summary>
        public int? IntersectionNumber { get; set; } = null;

        public Lageplan Layoutplan { get; set; }

        public List<Bezugslinie> ReferenceLines { get; set; } = new List<Bezugslinie>();

        public List<byte[]> Attachments { get; set; } = new List<byte[]>();

        /// <summary>
        /// Typed as Link, so it accepts Ingress, Egress or plain Link objects alike.
        /// </summary>
        public List<Link> IngressList { get; set; } = new List<Link>();

        public List<Link> EgressList { get; set; } = new List<Link>();

        public List<Meldepunkt> CallingPoints { get; set; } = new List<Meldepunkt>();

        public List<Detektor> Detectors { get; set; } = new List<Detektor>();

        public List<Signalgruppe> Signalgroups { get; set; } = new List<Signalgruppe>();

        public List<Signalprogramm> Signalprograms { get; set; } = new List<Signalprogramm>();

        public List<Phase> Stages { get; set; } = new List<Phase>();

        public List<Rahmenplan> StageFrames { get; set; } = new List<Rahmenplan>();

        public List<Leg> Legs { get; set; } = new List<Leg>();

        public List<Crosswalk> Crosswalks { get; set; } = new List<Crosswalk>();

        public List<Stop> Stops { get; set; } = new List<Stop>();

        public List<Turn> Turns { get; set; } = new List<Turn>();

        public List<LageplanObjekt> LayoutplanObjects { get; set; } = new List<LageplanObjekt>();
        public List<FlowType> FlowTypes { get; set; } = new List<FlowType>();

        public List<OevRichtung> PublicTransport { get; set; } = new List<OevRichtung>();

        /// <summary>
        /// The internal setter lets only this assembly replace the list; outside code can still add
        /// to it.
        /// </summary>
        public List<PartialIntersection> PartialIntersections { get; internal set; } = new List<PartialIntersection>();

        public List<ApValueEvvotix> ApValues { get; set; } = new List<ApValueEvvotix>();

        public List<Load> CurrentLoad { get; set; } = new List<Load>();

        public SimulationParameter SimulationParameter { get; set; }

        /// <summary>
        /// Both PDM lists reuse Signalgruppe and start empty.
        /// </summary>
        public List<Signalgruppe> PdmSignalgroupDemandList { get; set; } = new List<Signalgruppe>();
        public List<Signalgruppe> PdmSignalgroupExtensionList { get; set; } = new List<Signalgruppe>();
    }
}
