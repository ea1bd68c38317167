/*
 * Bundles every input the geometry export needs into one object whose get-only properties are set
 * once by the constructor. The lists and the dictionary are stored as passed, not copied, so later
 * changes by the caller show through, and no argument is checked for null. In
 * GeometryConverterFactory, DefaultGeometry decides whether only signal groups and detectors are
 * used or the full layout-plan conversion runs.
 */
using System.Collections.Generic;
using com.telririo.datamodel.ger;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Input
{
    public class GeometryInputModel
    {
        public bool DefaultGeometry { get; }
        public List<Teilknoten> PartialIntersections { get; }
        public List<Signalgruppe> Signalgroups { get; }
        public List<Detektor> Detectors { get; }
        public List<Arm> Legs { get; }
        public List<Meldepunkt> CallingPoints { get; }
        public List<Haltestelle> Stops { get; }
        public List<Furt> Crosswalks { get; }
        public List<FahrstreifenAbb> Turns { get; }
        public List<Bezugslinie> ReferenceLines { get; }
        public Lageplan Layoutplan { get; }
        public List<LageplanObjekt> LayoutplanObjects { get; }
        /// <summary>
        /// Lanes keyed by an integer group; the factory flattens the values for lane geometry and
        /// passes the dictionary itself to lane property conversion.
        /// </summary>
        public Dictionary<int, List<Fahrstreifen>> GroupedLanes { get; }

        public GeometryInputModel(
            List<Teilknoten> partialIntersections,
            List<Signalgruppe> signalgroups,
            List<Detektor> detectors,
            List<Arm> legs,
            List<Meldepunkt> callingPoints,
            List<Haltestelle> stops,
            List<Furt> crosswalks,
            List<FahrstreifenAbb> turns,
            List<Bezugslinie> referenceLines,
            Lageplan layoutplan,
            List<LageplanObjekt> layoutplanObjects,
            Dictionary<int, List<Fahrstreifen>> groupedLanes,
            bool defaultGeometry)
        {
            DefaultGeometry = defaultGeometry;
            PartialIntersections = partialIntersections;
            Signalgroups = signalgroups;
            Detectors = detectors;
            Legs = legs;
            CallingPoints = callingPoints;
            Stops = stops;
            Crosswalks = crosswalks;
            Turns = turns;
            ReferenceLines = referenceLines;
            Layoutplan = layoutplan;
            LayoutplanObjects = layoutplanObjects;
            GroupedLanes = groupedLanes;
        }
    }
}
