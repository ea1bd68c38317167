/*
 * Produces a fixed, built-in set of GeoJSON features in place of geometry derived from a layout
 * plan. The constructor builds the default lanes first and hands them to the signal group and
 * detector builders, while reference lines come from the signal groups alone. Convert appends
 * lanes, reference lines, signal groups and detectors to one list in that order. Single positions
 * become points and position lists become line strings.
 */
using System.Collections.Generic;
using GeoJSON.Net.Feature;
using GeoJSON.Net.Geometry;
using com.telririo.datamodel.ger;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Default
{
    public class DefaultGeometryObjectsConverter : AbstractGeometryConverter
    {
        private readonly List<DefaultLane> _defaultLanes;
        private readonly List<DefaultReferenceLine> _defaultReferenceLines;
        private readonly List<DefaultSignalgroup> _defaultSignalgroups;
        private readonly List<DefaultDetector> _defaultDetectors;

        public DefaultGeometryObjectsConverter(
            List<Signalgruppe> signalgroups,
            List<Detektor> detectors)
        {
            // Must run before the next two lines read _defaultLanes; moving it later would hand
            // them a null list.
            _defaultLanes = new DefaultLanes().Lanes;
            _defaultReferenceLines = new DefaultReferenceLines(signalgroups).Lines;
            _defaultSignalgroups = new DefaultSignalgroups(signalgroups, _defaultLanes).Signalgroups;
            _defaultDetectors = new DefaultDetectors(detectors, _defaultLanes).Detectors;
        }

        public override List<Feature> Convert()
        {
            // Each call gets a new list, but the property objects inside are the stored defaults,
            // so features from repeated calls share them.
            var features = new List<Feature>();
            Convert(_defaultLanes, features);
            Convert(_defaultReferenceLines, features);
            Convert(_defaultSignalgroups, features);
            Convert(_defaultDetectors, features);
            return features;
        }

        private void Convert(List<DefaultReferenceLine> defaultReferenceLines, List<Feature> features)
        {
            // The null-conditional call makes a null list add nothing instead of throwing.
            defaultReferenceLines?.ForEach(line =>
            {
                Convert(line.Id, line.ReferenceLineProperties, line.Positions, features);
            });
        }

        private void Convert(List<DefaultLane> defaultLanes, List<Feature> features)
        {
            defaultLanes?.ForEach(lane =>
            {
                Convert(lane.Id, lane.LaneProperties, lane.Positions, features);
            });
        }
        private void Convert(List<DefaultSignalgroup> defaultSignalgroups, List<Feature> features)
        {
            defaultSignalgroups?.ForEach(signalgroup =>
            {
                Convert(signalgroup.Id, signalgroup.SignalgroupProperties, signalgroup.Position, features);
            });
        }

        private void Convert(List<DefaultDetector> defaultDetectors, List<Feature> features)
        {
            defaultDetectors?.ForEach(detector =>
            {
                Convert(detector.Id, detector.DetectorProperties, detector.Position, features);
            });
        }

        /// <summary>
        /// Objects with a single position, such as signal groups and detectors, become GeoJSON
        /// points carrying the given id and properties.
        /// </summary>
        private void Convert(string id, FeatureProperties properties, IPosition position, List<Feature> evvotixFeatures)
        {
            var feature = new Feature(new Point(position), properties, id);
            evvotixFeatures.Add(feature);
        }

        /// <summary>
        /// Position lists become line strings; every default lane has exactly two positions, so
        /// each lane is one straight segment.
        /// </summary>
        private void Convert(string id, FeatureProperties properties, List<IPosition> positions, List<Feature> evvotixFeatures)
        {
            var feature = new Feature(new LineString(positions), properties, id);
            evvotixFeatures.Add(feature);
        }
    }
}
