/*
 * Turns a crosswalk into CrosswalkProperties holding its number, name, width, signalization and
 * crosswalk type. TryConvert fills the plain fields, then walks the crosswalk's signal group
 * references in order. It resolves each reference by ConfigID against the list given to the
 * constructor. Each resolved group adds a signalization entry and a mapped crosswalk type, and
 * unresolved references are skipped. The collected types then decide the single crosswalk type.
 */
using System.Collections.Generic;
using System.Linq;
using Telririo.Evvotix.Export.SimConfig.Geometry.Output;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Conversion;
using Telririo.Shared.Layoutplan.GeoJson.Converter.Output;
using datamodel = com.telririo.datamodel;

namespace Telririo.Evvotix.Export.SimConfig.Geometry.PropertyConversion
{
    public class CrosswalkPropertyConverter : IPropertyConverter<datamodel.ger.Furt>
    {
        private readonly List<datamodel.ger.Signalgruppe> _signalgroups;
        public CrosswalkPropertyConverter(List<datamodel.ger.Signalgruppe> signalgroups)
        {
            _signalgroups = signalgroups;
        }

        public FeatureProperties TryConvert(datamodel.ger.Furt crosswalk)
        {
            var convertedProperties =  new CrosswalkProperties
            {
                nr = crosswalk.Nr,
                name = crosswalk.Name,
                width = (int) crosswalk.Width_m
            };
            
            Convert(crosswalk, _signalgroups, convertedProperties);

            return convertedProperties;
        }

        private void Convert(datamodel.ger.Furt crosswalk, List<datamodel.ger.Signalgruppe> signalgroups, CrosswalkProperties properties)
        {
            var crosswalkTypes = new List<CrosswalkType>();
            crosswalk.SignalgruppenRefList.ForEach(signalgroupRef =>
            {
                Convert(signalgroupRef.ID, signalgroups, crosswalkTypes, properties);
            });

            Convert(crosswalkTypes, properties);
        }

        private void Convert(string signalgroupId, List<datamodel.ger.Signalgruppe> signalgroups, List<CrosswalkType> crosswalkTypes, CrosswalkProperties properties)
        {
            // If several signal groups share a ConfigID, only the first is used.
            var signalgroup = signalgroups.FirstOrDefault(sg => sg.ConfigID == signalgroupId);

            if (signalgroup != null)
            {
                var convertedCrosswalkSignalization = new CrosswalkSignalization
                {
                    signalgroup = signalgroup.ConfigID
                };
                
                var mappedCrosswalkType = Convert(signalgroup?.SgTyp);
                    
                crosswalkTypes.Add(mappedCrosswalkType);
                properties.signalization.Add(convertedCrosswalkSignalization);
            }
            
        }

        private void Convert(List<CrosswalkType> crosswalkTypes, CrosswalkProperties properties)
        {
            // Pedestrian wins whenever any resolved group maps to it. Mapping yields only
            // Pedestrian or Bicycle, so the else branch gives Bicycle only when every resolved
            // group is a bicycle group. For [Bicycle, Pedestrian] the result is Pedestrian, for
            // [Bicycle] it is Bicycle, and with no resolved groups crosswalkType is not assigned.
            if (crosswalkTypes.Contains(CrosswalkType.Pedestrian))
            {
                properties.crosswalkType = CrosswalkType.Pedestrian;
            } else if (crosswalkTypes.Any())
            {
                properties.crosswalkType = crosswalkTypes.FirstOrDefault();
            }
        }

        /// <summary>
        /// Only the bicycle group type maps to Bicycle. Every other type, including null, maps
        /// to Pedestrian.
        /// </summary>
        private CrosswalkType Convert(datamodel.ger.SignalgruppenTyp? signalgroupType)
        {
            if (signalgroupType != null)
            {
                switch (signalgroupType)
                {
                    case datamodel.ger.SignalgruppenTyp.FU_10007:
                        return CrosswalkType.Pedestrian;
                    case datamodel.ger.SignalgruppenTyp.FU_BLINDE_10011:
                        return CrosswalkType.Pedestrian;
                    case datamodel.ger.SignalgruppenTyp.BLINDE_10008:
                        return CrosswalkType.Pedestrian;
                    case datamodel.ger.SignalgruppenTyp.RAD_10006:
                        return CrosswalkType.Bicycle;
                    case datamodel.ger.SignalgruppenTyp.RAD_FU_10010:
                        return CrosswalkType.Pedestrian;
                }
            }

            return CrosswalkType.Pedestrian;
        }
        
    }
}
