/*
 * Merges the features produced by a list of geometry converters into one GeoJSON feature
 * collection. CheckPrecondition is true only when at least one converter was supplied. Convert
 * builds a new collection on every call, appends each converter's features in list order, and both
 * stores it in FeatureCollection and returns it. Because the collection is recreated, features
 * from an earlier call are not carried over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telririo.Evvotix.Export.SimConfig.Base;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion.Geometry;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;


namespace Telririo.Evvotix.Export.SimConfig.Geometry.Conversion
{
    public class GeometryConverter : AbstractSimConverter<GeoJSON.Net.Feature.FeatureCollection>
    {
        private readonly List<AbstractGeometryConverter> _converterList;
        public const string NAME = "Geometry";

        public GeometryConverter(List<AbstractGeometryConverter> converterList)
        {
            _converterList = converterList;
        }

        internal override bool CheckPrecondition()
        {
            return _converterList.Any();
        }
        internal override GeoJSON.Net.Feature.FeatureCollection Convert()
        {
            FeatureCollection = new GeoJSON.Net.Feature.FeatureCollection();

            _converterList.ForEach(converter =>
            {
                // Features keep the order of the converter list, then each converter's own order;
                // a converter returning no features adds nothing.
                FeatureCollection.Features.AddRange(converter.Convert());
            });

            return FeatureCollection;
        }

        public GeoJSON.Net.Feature.FeatureCollection FeatureCollection { get; set; }
    }
}
