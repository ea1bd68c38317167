/*
 * Returns a new empty Link list for every input, without reading the element.
 */
namespace Telririo.Evvotix.Export.Preparation.Parser
{
    using Telririo.Evvotix.Shared.Model;
    using System.Collections.Generic;
    using System.Xml.Linq;

    public class EgressParser : AbstractSopParser<XElement, List<Link>>
    {
        public override List<Link> Parse(XElement input)
        {
            return new List<Link>();
        }
    }
}
