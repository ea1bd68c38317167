/*
 * Converts a FahrstreifenAbb into ReferenceLineProperties holding its number and a list of
 * Signalization entries. TurningRelationSignalizationConverter supplies the records, and each
 * record that names a signal group adds one entry copying that group and its vehicle types.
 */
using System.Collections.Generic;
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.PropertyConversion
{
	using com.telririo.datamodel.ger;
	using SimConfig.Shared.TurningRelation;

	public class ReferenceLinePropertyConverter : IPropertyConverter<FahrstreifenAbb>
	{
		public FeatureProperties TryConvert(FahrstreifenAbb turningRelationLane)
		{
			var properties = new ReferenceLineProperties { nr = turningRelationLane.Nr };

			Convert(turningRelationLane, properties);

			return properties;
		}
		
		private void Convert(FahrstreifenAbb turningRelationLane, ReferenceLineProperties properties)
		{
			foreach (var signalization in
				new TurningRelationSignalizationConverter(turningRelationLane).SignalizationInformation)
			{
				AddSignalization(signalization, properties.signalization);
			}
		}
		
		private void AddSignalization(SignalizationInformation signalizationInformation,
			List<Signalization> propertiesSignalization)
		{
			// Null records and records without a Signalgroup are skipped, so a relation without
			// any adds no entries.
			if (signalizationInformation?.Signalgroup == null)
				return;


			var currentSignalization = new Signalization();

			// The entry is added before its fields are set. The list holds the same object, so it
			// sees the values assigned below.
			propertiesSignalization.Add(currentSignalization);

			currentSignalization.signalgroup = signalizationInformation.Signalgroup;
			currentSignalization.vehicleTypes = signalizationInformation.VehicleTypes;
		}
	}
}
