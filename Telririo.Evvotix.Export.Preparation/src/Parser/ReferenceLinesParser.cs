/*
 * Returns a new empty Bezugslinie list for every input; the element passed in is not read.
 */
namespace Telririo.Evvotix.Export.Preparation.Parser
{
    using Telririo.Evvotix.Shared.Model;
    using System.Collections.Generic;
    using System.Xml.Linq;

    public class ReferenceLinesParser : AbstractSopParser<XElement, List<Bezugslinie>>
    {
        public override List<Bezugslinie> Parse(XElement input)
        {
            return new List<Bezugslinie>();
        }
    }
}
