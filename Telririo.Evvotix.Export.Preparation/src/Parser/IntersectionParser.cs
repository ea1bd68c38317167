/*
 * Returns 1 for every input, without reading the element.
 */
namespace Telririo.Evvotix.Export.Preparation.Parser
{
    using System.Xml.Linq;

    class IntersectionParser : AbstractSopParser<XElement,int>
    {
        public override int Parse(XElement input)
        {
            return 1;
        }
    }
}
