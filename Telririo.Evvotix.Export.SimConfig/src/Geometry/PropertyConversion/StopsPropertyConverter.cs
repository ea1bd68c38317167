/*
 * Maps a Haltestelle to StopProperties with its number, its name, and its Typ turned into text by
 * calling ToString on it.
 */
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.PropertyConversion;

using com.telririo.datamodel.ger;

public class StopsPropertyConverter : IPropertyConverter<Haltestelle>
{
	public FeatureProperties TryConvert(Haltestelle stop) => new StopProperties
	{
		nr = stop.Nr,
		name = stop.Name,
		stopType = stop.Typ.ToString(),
	};
}
