/*
 * Builds one Signalgruppe for each direct child of every SignalgruppeList element under the input.
 * It reads the common fields, the Hauptrichtung flag and the SgTyp enum.
 */
namespace Telririo.Evvotix.Export.Preparation.Parser
{
    using Telririo.Evvotix.Shared.Model;
    using System.Collections.Generic;
    using System.Xml.Linq;

    public class SignalgroupsParser : AbstractSopParser<XElement, List<Signalgruppe>>
    {
        private const string MAIN_DIRECTION_KEY = "Hauptrichtung";
        internal const string SG_LIST = "SignalgruppeList";
        internal const string SG_TYPE_KEY = "SgTyp";

        public override List<Signalgruppe> Parse(XElement input)
        {
            return CreateSignalgroups(input);
        }

        private List<Signalgruppe> CreateSignalgroups(XElement input)
        {
            List<Signalgruppe> signalGroups = new List<Signalgruppe>();
            foreach (var sg in GetElements(SG_LIST, input).Elements())
            {
                Signalgruppe signalGroup = CreateSignalGroup(sg);
                signalGroups.Add(signalGroup);
            }
            return signalGroups;
        }

        private Signalgruppe CreateSignalGroup(XElement sg)
        {
            var signalGroup = new Signalgruppe();
            ParseBase(sg, signalGroup);
            // bool.Parse accepts only "true" or "false", in any case and with surrounding spaces
            // allowed. A missing Hauptrichtung passes null and throws, so one bad group makes
            // SopParser return null for all signal groups.
            signalGroup.Hauptrichtung = bool.Parse(GetValue(MAIN_DIRECTION_KEY, sg));
            // A missing SgTyp gives default(SignalgruppenTyp).
            signalGroup.SgTyp = ParseEnum<SignalgruppenTyp>(GetValue(SG_TYPE_KEY, sg));
            return signalGroup;
        }
    }
}
