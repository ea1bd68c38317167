using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger;
using GeoJSON.Net.Feature;
using GeoJSON.Net.Geometry;
using Telririo.Shared.Layoutplan.CoordinateConverter.CoordinateConverter;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion.Geometry;

namespace Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion
{
    /// <summary>
    /// Emits one feature per object that a layout plan object refers to, with the object's
    /// ConfigID as id. Objects that are not placed in the layout plan get no feature.
    /// </summary>
    public abstract class LayoutplanObjectsGeometryConverter<T> : AbstractGeometryConverter where T : GerCoreObject
    {
        private readonly List<T> _objects;
        private readonly List<LageplanObjekt> _layoutplanObjects;
        private readonly IPropertyConverter<T> _propertyConverter;

        protected LayoutplanObjectsGeometryConverter(List<T> objects, List<LageplanObjekt> layoutplanObjects,
            ICoordinateConverter coordinateConverter, IPropertyConverter<T> propertyConverter)
        {
            _objects = objects;
            _layoutplanObjects = layoutplanObjects;
            CoordinateConverter = coordinateConverter;
            _propertyConverter = propertyConverter;
        }

        protected ICoordinateConverter CoordinateConverter { get; }

        /// <summary>
        /// Null when the layout plan object has no usable position.
        /// </summary>
        protected abstract IGeometryObject ConvertGeometry(LageplanObjekt layoutplanObject);

        public override List<Feature> Convert()
        {
            var features = new List<Feature>();
            _objects?.ForEach(configObject =>
            {
                var layoutplanObject = _layoutplanObjects?.FirstOrDefault(lpo => lpo.ObjektRef?.objID == configObject.ConfigID);
                var geometry = layoutplanObject == null ? null : ConvertGeometry(layoutplanObject);
                if (geometry != null)
                {
                    features.Add(new Feature(geometry, _propertyConverter.TryConvert(configObject), configObject.ConfigID));
                }
            });
            return features;
        }
    }

    /// <summary>
    /// Objects drawn at one point: the start point of their layout plan object.
    /// </summary>
    public abstract class PointObjectsGeometryConverter<T> : LayoutplanObjectsGeometryConverter<T> where T : GerCoreObject
    {
        protected PointObjectsGeometryConverter(List<T> objects, List<LageplanObjekt> layoutplanObjects,
            ICoordinateConverter coordinateConverter, IPropertyConverter<T> propertyConverter)
            : base(objects, layoutplanObjects, coordinateConverter, propertyConverter)
        {
        }

        protected override IGeometryObject ConvertGeometry(LageplanObjekt layoutplanObject)
        {
            return LayoutplanGeometry.ToPoint(layoutplanObject.Anfang, CoordinateConverter);
        }
    }

    /// <summary>
    /// Objects drawn as a line: the polygon of their layout plan object, or start to end.
    /// </summary>
    public abstract class LineObjectsGeometryConverter<T> : LayoutplanObjectsGeometryConverter<T> where T : GerCoreObject
    {
        protected LineObjectsGeometryConverter(List<T> objects, List<LageplanObjekt> layoutplanObjects,
            ICoordinateConverter coordinateConverter, IPropertyConverter<T> propertyConverter)
            : base(objects, layoutplanObjects, coordinateConverter, propertyConverter)
        {
        }

        protected override IGeometryObject ConvertGeometry(LageplanObjekt layoutplanObject)
        {
            var points = layoutplanObject.Polygon?.PolygonPunkte?.Count >= 2
                ? layoutplanObject.Polygon.PolygonPunkte.ToList()
                : new List<PointInt> { layoutplanObject.Anfang, layoutplanObject.Ende };
            return LayoutplanGeometry.ToLineString(points, CoordinateConverter);
        }
    }
}
