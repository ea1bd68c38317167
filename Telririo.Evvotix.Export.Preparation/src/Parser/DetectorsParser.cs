/*
 * Builds one Detektor for each direct child of every DetektorList element found anywhere under the
 * input. It copies the common fields through ParseBase and collects the ID of each FahrstreifenRef
 * entry into the detector's reference list.
 */
namespace Telririo.Evvotix.Export.Preparation.Parser
{
    using Telririo.Evvotix.Shared.Model;
    using System.Collections.Generic;
    using System.Xml.Linq;

    public class DetectorsParser : AbstractSopParser<XElement, List<Detektor>>
    {
        internal const string DETECTOR_LIST = "DetektorList";

        public override List<Detektor> Parse(XElement input)
        {
            return CreateDetectors(input);
        }

        private List<Detektor> CreateDetectors(XElement input)
        {
            List<Detektor> detectors = new List<Detektor>();
            foreach (var d in GetElements(DETECTOR_LIST, input).Elements())
            {
                Detektor detector = CreateDetector(d);
                detectors.Add(detector);
            }
            return detectors;
        }

        private Detektor CreateDetector(XElement xElement)
        {
            var detector = new Detektor();
            ParseBase(xElement, detector);

            // The list is attached before it is filled, so a detector with no references still
            // gets an empty, non-null list.
            var refs = new List<DetektorFsReferenz>();
            detector.FahrstreifenRefList = refs;
            // Each child of any FahrstreifenRefList below the detector becomes one reference. A
            // child without a FahrstreifenRef descendant passes null to GetValue, which throws,
            // and SopParser then returns null for the whole detector list.
            var fahrstreifenRefList = GetElements("FahrstreifenRefList", xElement);
            foreach (var list in fahrstreifenRefList.Elements())
            {
                var refX = new DetektorFsReferenz();
                refX.FahrstreifenRef = new BaseRef();
                refs.Add(refX);

                var laneRef = GetElement("FahrstreifenRef", list);
                refX.FahrstreifenRef.ID = GetValue("ID", laneRef);
            }
            
            return detector;
        }
    }
}
