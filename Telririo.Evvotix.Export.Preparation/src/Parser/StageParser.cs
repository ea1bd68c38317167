/*
 * Returns a new empty Phase list for every input; the element is not read.
 */
namespace Telririo.Evvotix.Export.Preparation.Parser
{
    using Telririo.Evvotix.Shared.Model;
    using System.Collections.Generic;
    using System.Xml.Linq;

    public class StageParser : AbstractSopParser<XElement, List<Phase>>
    {
        public override List<Phase> Parse(XElement input)
        {
            return new List<Phase>();
        }
    }
}
