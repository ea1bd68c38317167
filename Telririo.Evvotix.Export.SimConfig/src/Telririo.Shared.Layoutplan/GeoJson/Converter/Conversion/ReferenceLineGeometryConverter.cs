/*
 * Builds line features for FahrstreifenAbb objects from Bezugslinie polygons. For each
 * FahrstreifenAbb, the first Bezugslinie whose StartFsRef and ZielFsRef ids both appear in its
 * start and target reference lists supplies the points, and the coordinate converter turns them
 * into positions. A FahrstreifenAbb with no matching line, no polygon, or fewer than two
 * convertible points gets no feature.
 */
using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel.extensions;
using com.telririo.datamodel.ger;
using GeoJSON.Net.Feature;
using Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion.Geometry;

namespace Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion
{
    /// <summary>
    /// Emits one line per turning lane, drawn along the reference line that joins one of its start
    /// lanes to one of its target lanes; the feature id is the turning lane's ConfigID, which the
    /// lanes name in connectsTo and connectsFrom.
    /// </summary>
    public class ReferenceLineGeometryConverter : AbstractGeometryConverter
    {
        private readonly List<FahrstreifenAbb> _turns;
        private readonly List<Bezugslinie> _referenceLines;
        private readonly ICoordinateConverter _coordinateConverter;
        private readonly IPropertyConverter<FahrstreifenAbb> _propertyConverter;

        public ReferenceLineGeometryConverter(List<FahrstreifenAbb> turns, List<Bezugslinie> referenceLines,
            List<LageplanObjekt> layoutplanObjects, ICoordinateConverter coordinateConverter,
            IPropertyConverter<FahrstreifenAbb> propertyConverter)
        {
            _turns = turns;
            _referenceLines = referenceLines;
            _coordinateConverter = coordinateConverter;
            _propertyConverter = propertyConverter;
        }

        public override List<Feature> Convert()
        {
            var features = new List<Feature>();
            _turns?.ForEach(turn =>
            {
                // Only the first match counts, so when several Bezugslinie join the same pair,
                // list order decides. A line with a null StartFsRef or ZielFsRef never matches.
                var referenceLine = _referenceLines?.FirstOrDefault(line =>
                    line.StartFsRef != null && turn.FahrstreifenStartRefList.ContainsRefObjectWithId(line.StartFsRef.ID)
                    && line.ZielFsRef != null && turn.FahrstreifenZielRefList.ContainsRefObjectWithId(line.ZielFsRef.ID));
                var points = referenceLine?.Polygon?.PolygonPunkte;
                // ToLineString drops points the converter cannot place and returns null below two
                // positions. For example, a three-point polygon where one point lacks Y still
                // gives a two-position line.
                var geometry = points == null ? null : LayoutplanGeometry.ToLineString(points, _coordinateConverter);
                if (geometry != null)
                {
                    features.Add(new Feature(geometry, _propertyConverter.TryConvert(turn), turn.ConfigID));
                }
            });
            return features;
        }
    }
}
