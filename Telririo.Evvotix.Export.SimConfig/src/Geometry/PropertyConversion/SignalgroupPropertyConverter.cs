/*
 * Maps a Signalgruppe to SignalgroupProperties that hold only its number and name, serving as
 * IPropertyConverter feature properties for the geometry export.
 */
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.PropertyConversion;

using com.telririo.datamodel.ger;

public class SignalgroupPropertyConverter : IPropertyConverter<Signalgruppe>
{
	public FeatureProperties TryConvert(Signalgruppe signalgroup) => new SignalgroupProperties
	{
		nr = signalgroup.Nr,
		name = signalgroup.Name,
	};
}
