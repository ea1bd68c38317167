/*
 * Builds a Lageplan whose ObjektLageList is set to a new empty list, so callers get a non-null
 * list. The input element is not read.
 */
namespace Telririo.Evvotix.Export.Preparation.Parser
{
    using Telririo.Evvotix.Shared.Model;
    using System.Collections.Generic;
    using System.Xml.Linq;

    class LayoutplanParser : AbstractSopParser<XElement, Lageplan>
    {
        public override Lageplan Parse(XElement input)
        {
            return CreateLayoutplan(input);
        }

        private Lageplan CreateLayoutplan(XElement input)
        {
            var layoutplanobjects = new List<LageplanObjekt>();
            var layoutplan = new Lageplan();
            layoutplan.ObjektLageList = layoutplanobjects;
            
            return layoutplan;
        }
    }
}
