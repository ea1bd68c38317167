/*
 * Maps an Arm to LegProperties that carry only its number and name.
 */
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.PropertyConversion;

using com.telririo.datamodel.ger;

public class LegsPropertyConverter : IPropertyConverter<Arm>
{
	public FeatureProperties TryConvert(Arm leg) => new LegProperties
	{
		nr = leg.Nr,
		name = leg.Name,
	};
}
