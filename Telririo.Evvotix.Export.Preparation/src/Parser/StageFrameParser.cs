/*
 * Returns a new empty Rahmenplan list for any input, without reading the element.
 */
namespace Telririo.Evvotix.Export.Preparation.Parser
{
    using Telririo.Evvotix.Shared.Model;
    using System.Collections.Generic;
    using System.Xml.Linq;

    public class StageFrameParser : AbstractSopParser<XElement, List<Rahmenplan>>
    {
        public override List<Rahmenplan> Parse(XElement input)
        {
            return new List<Rahmenplan>();
        }
    }
}
