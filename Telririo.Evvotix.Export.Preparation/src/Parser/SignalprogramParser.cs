/*
 * Returns a new empty Signalprogramm list for every input; the element is not read.
 */
namespace Telririo.Evvotix.Export.Preparation.Parser
{
    using Telririo.Evvotix.Shared.Model;
    using System.Collections.Generic;
    using System.Xml.Linq;

    public class SignalprogramParser : AbstractSopParser<XElement, List<Signalprogramm>>
    {
        public override List<Signalprogramm> Parse(XElement input)
        {
            return new List<Signalprogramm>();
        }
    }
}
