/*
 * Chooses and assembles the per-object geometry converters from a GeometryInputModel and wraps
 * them in one GeometryConverter exposed as a property. When DefaultGeometry is set, a single
 * converter emitting built-in default features replaces the layout-plan-based ones, and it is fed
 * only by signal groups and detectors. Otherwise eight converters are created. Each pairs one
 * object list with the layout plan objects, a shared coordinate converter and its own property
 * converter.
 */
using System.Collections.Generic;
using System.Linq;
using com.telririo.datamodel.ger;
using Telririo.Evvotix.Export.SimConfig.Geometry.Conversion;
using Telririo.Evvotix.Export.SimConfig.Geometry.Input;
using Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion;
using Telririo.Evvotix.Export.SimConfig.Geometry.PropertyConversion;
using Telririo.Evvotix.Export.SimConfig.Geometry.Default;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.Factory
{
    public class GeometryConverterFactory
    {
        public GeometryConverter GeometryConverter { get; }

        public GeometryConverterFactory(GeometryInputModel input)
        {
            var converterType = new ConverterTypeRetrieval(input.Layoutplan).ConverterType;
            // The coordinate converter depends on the partial intersections and on the converter
            // type read from the layout plan. It is built before the branch, so it is also created
            // in default mode, though only the non-default converters use it.
            var coordinateConverter = new CoordinateConverterFactory(
                input.PartialIntersections, input.Layoutplan, converterType).CoordinateConverter;

            var layoutplanObjects = input.LayoutplanObjects;

            List<AbstractGeometryConverter> converters;
            if (input.DefaultGeometry)
            {
                converters = CreateDefaultGeometryConverters(input);
            }
            else
            {
                converters = CreateGeometryConverters(input, layoutplanObjects, coordinateConverter, input.Turns);
            }

            GeometryConverter = new GeometryConverter(converters);

        }

        private List<AbstractGeometryConverter> CreateGeometryConverters(GeometryInputModel input, List<LageplanObjekt> layoutplanObjects, ICoordinateConverter coordinateConverter, List<FahrstreifenAbb> turningRelationLanes)
        {
            // Flattens the grouped lanes into one list in dictionary enumeration order, e.g. {1:
            // [a, b], 2: [c]} gives [a, b, c]; the grouping itself still goes to the lane property
            // converter.
            var lanes = input.GroupedLanes.SelectMany(s => s.Value).ToList();

            // This list order is the order handed to GeometryConverter. Turns feed both lane
            // properties and reference line geometry, and crosswalk properties also receive the
            // signal groups.
            return new List<AbstractGeometryConverter>
            {
                new SignalgroupsGeometryConverter(input.Signalgroups, layoutplanObjects, coordinateConverter, new SignalgroupPropertyConverter()),
                new DetectorsGeometryConverter(input.Detectors, layoutplanObjects, coordinateConverter, new DetectorsPropertyConverter()),
                new LegsGeometryConverter(input.Legs, layoutplanObjects, coordinateConverter, new LegsPropertyConverter()),
                new CallingPointsGeometryConverter(input.CallingPoints, layoutplanObjects, coordinateConverter, new CallingPointsPropertyConverter()),
                new LanesGeometryConverter(lanes, layoutplanObjects, coordinateConverter, new LanesPropertyConverter(turningRelationLanes, input.GroupedLanes)),
                new StopsGeometryConverter(input.Stops, layoutplanObjects, coordinateConverter, new StopsPropertyConverter()),
                new CrosswalksGeometryConverter(input.Crosswalks, layoutplanObjects, coordinateConverter, new CrosswalkPropertyConverter(input.Signalgroups)),
                new ReferenceLineGeometryConverter(input.Turns, input.ReferenceLines, layoutplanObjects, coordinateConverter, new ReferenceLinePropertyConverter())
            };
        }

        private List<AbstractGeometryConverter> CreateDefaultGeometryConverters(GeometryInputModel input)
        {
            return new List<AbstractGeometryConverter>
            {
                new DefaultGeometryObjectsConverter(input.Signalgroups, input.Detectors)
            };
        }
    }

}
