/*
 * Turns the raw configuration elements and AP values into one SimInputModel, groups its lanes
 * once, then builds one exporter for each key of the export configuration and hands them to
 * EvvotixExporter. Every exporter reads from that one input model. The grouped lanes are shared by
 * the geometry, simulation objects and OD matrix exporters. The default-geometry flag is computed
 * once and used both to pick the drawing unit and to build the geometry exporter.
 */
using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger;
using Telririo.Evvotix.Export.SimConfig.ApValues.Conversion;
using Telririo.Evvotix.Export.SimConfig.ApValues.Export;
using Telririo.Evvotix.Export.SimConfig.ApValues.Input;
using Telririo.Evvotix.Export.SimConfig.Base;
using Telririo.Evvotix.Export.SimConfig.ExportConfiguration;
using Telririo.Evvotix.Export.SimConfig.Geometry.Export;
using Telririo.Evvotix.Export.SimConfig.Geometry.Factory;
using Telririo.Evvotix.Export.SimConfig.Geometry.Input;
using Telririo.Evvotix.Export.SimConfig.Interfaces;
using Telririo.Evvotix.Export.SimConfig.OdMatrix.Conversion;
using Telririo.Evvotix.Export.SimConfig.OdMatrix.Export;
using Telririo.Evvotix.Export.SimConfig.OdMatrix.Input;
using Telririo.Evvotix.Export.SimConfig.Shared;
using Telririo.Evvotix.Export.SimConfig.Shared.Lanes;
using Telririo.Evvotix.Export.SimConfig.Shared.VehicleTypes;
using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Conversion;
using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Export;
using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Input;
using Telririo.Evvotix.Shared.Model;
using Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter;

namespace Telririo.Evvotix.Export.SimConfig
{
    /// <summary>
    /// Reads the intersection elements and builds one exporter per configured part of the
    /// simulation configuration, all during construction.
    /// </summary>
    public class EvvotixExportFactory
    {
        /// <summary>
        /// Set once at the end of the constructor; it holds the exporters in the order of the
        /// configuration's keys.
        /// </summary>
        public EvvotixExporter Exporter { get; }

        /// <summary>
        /// Exports whatever parts SimConverterKeys.AllKeys() supplies.
        /// </summary>
        public EvvotixExportFactory(List<GerConfigElement> intersectionElements, List<ApValueEvvotix> apValues)
            : this(intersectionElements, apValues, SimConverterKeys.AllKeys())
        {
        }

        public EvvotixExportFactory(List<GerConfigElement> intersectionElements, List<ApValueEvvotix> apValues,
            IExportConfiguration exportConfiguration)
        {
            // The input model is built first because every later step, including the unit choice,
            // reads from it.
            var input = new SimInputModelConverter(intersectionElements, apValues).InputModel;
            // Lanes grouped by an int key from legs, ingress and egress lists; geometry and OD
            // paths take the grouped form, simulation objects a flattened copy.
            var lanes = new GroupedLanesConverter(input.Legs, input.IngressList, input.EgressList).Lanes;
            // Without layout plan objects nothing can be placed, so the fixed default layout is
            // written; it is drawn in metres.
            var defaultGeometry = input.LayoutplanObjects == null || !input.LayoutplanObjects.Any();
            // Because of the short-circuit, ConverterTypeRetrieval is only built when layout plan
            // objects exist. Degrees result only when the layout plan's converter type is
            // Geographic; the default geometry always uses metres.
            var unit = !defaultGeometry && new ConverterTypeRetrieval(input.Layoutplan).ConverterType == ConverterType.Geographic
                ? Unit.Degrees
                : Unit.Meters;

            var exporters = new List<ISimExporter>();
            // Exporters follow the key order of the configuration, and a key listed twice gives
            // two exporters of that kind.
            foreach (var key in exportConfiguration.Keys)
            {
                exporters.Add(CreateExporter(key, input, lanes, defaultGeometry));
            }

            Exporter = new EvvotixExporter(exporters, input.IntersectionNumber, unit);
        }

        private ISimExporter CreateExporter(SimConverterKey key, SimInputModel input,
            Dictionary<int, List<Fahrstreifen>> lanes, bool defaultGeometry)
        {
            // OdMatrices and any key not matched by a case both fall to the default branch, which
            // builds the OD matrix exporter.
            switch (key)
            {
                case SimConverterKey.Geometry:
                    // The geometry converter factory receives the grouped lanes and the
                    // default-geometry flag computed above.
                    return new GeometryExporter(new GeometryConverterFactory(new GeometryInputModel(
                        input.PartialIntersections, input.Signalgroups, input.Detectors, input.Legs,
                        input.CallingPoints, input.Stops, input.Crosswalks, input.Turns, input.ReferenceLines,
                        input.Layoutplan, input.LayoutplanObjects, lanes, defaultGeometry)).GeometryConverter);
                case SimConverterKey.SimObjects:
                    // SelectMany flattens all lane groups into one list in the dictionary's
                    // enumeration order.
                    return new SimObjectsExporter(new SimConfigObjectsConverter(new SimConfigObjectsInputModel
                    {
                        InputIntersectionNumber = input.IntersectionNumber,
                        Detectors = input.Detectors,
                        Lanes = lanes.SelectMany(group => group.Value).ToList(),
                        Turns = input.Turns,
                        Signalgroups = input.Signalgroups,
                        Signalprograms = input.Signalprograms,
                        Stages = input.Stages,
                        StageFrames = input.StageFrames,
                        PublicTransport = input.PublicTransport,
                        CallingPoints = input.CallingPoints,
                        AllCallingPoints = input.AllCallingPoints
                    }));
                case SimConverterKey.ApValues:
                    // Instance numbers per type are derived from the whole input model and passed
                    // next to the AP values.
                    var instances = new ConfiguredInstanceNumbersByTypeConverter(input).ConfiguredInstanceNumbersByType;
                    return new SimApValuesExporter(new SimApValuesConverter(new SimApValuesInputModel(input.ApValues), instances));
                case SimConverterKey.OdMatrices:
                default:
                    // Vehicle paths are built from the grouped lanes and turns; vehicle types come
                    // from VehicleTypeConverter without any input.
                    var vehiclePaths = new OdVehiclePathConverter(lanes, input.Turns).OdVehiclePaths;
                    var vehicleTypes = new VehicleTypeConverter().ConvertedVehicleTypes;
                    return new SimOdMatrixExporter(new SimOdMatrixConverter(new OdMatrixInputModel(
                        vehiclePaths, input.SimulationParameter, input.VolumeFlows, vehicleTypes)));
            }
        }
    }
}
