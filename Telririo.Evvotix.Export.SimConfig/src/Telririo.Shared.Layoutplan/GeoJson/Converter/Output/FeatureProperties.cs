namespace Telririo.Shared.Layoutplan.GeoJson.Converter.Output
{
    /// <summary>
    /// Base of the properties written into a GeoJSON feature; each kind of object adds its own.
    /// </summary>
    public class FeatureProperties
    {
    }
}
