/*
 * Returns a new empty OevRichtung list for any input through CreatePublicTransportDirections,
 * which does not read the element.
 */
namespace Telririo.Evvotix.Export.Preparation.Parser
{
    using Telririo.Evvotix.Shared.Model;
    using System.Collections.Generic;
    using System.Xml.Linq;

    class PublicTransportParser : AbstractSopParser<XElement, List<OevRichtung>>
    {
        public override List<OevRichtung> Parse(XElement input)
        {
            return CreatePublicTransportDirections(input);
        }

        private List<OevRichtung> CreatePublicTransportDirections(XElement input)
        {
            return new List<OevRichtung>(); 
        }
    }
}
