using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;

namespace Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion
{
    /// <summary>
    /// Builds the feature properties of one configuration object.
    /// </summary>
    public interface IPropertyConverter<in T>
    {
        FeatureProperties TryConvert(T source);
    }
}
