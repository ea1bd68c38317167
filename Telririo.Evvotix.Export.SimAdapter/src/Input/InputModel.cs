namespace Telririo.Evvotix.Export.SimAdapter.Input
{
	using com.telririo.configfwk.datamodel;
	using com.telririo.datamodel.ger;

	using System.Collections.Generic;
	using System.Linq;

	public class InputModel
	{
		public List<Detektor> Detectors { get; set; }
		public List<Signalprogramm> Signalprograms { get; set; }
		public List<Signalgruppe> Signalgroups { get; set; }
		public List<Einschaltprogramm> SwitchOnPrograms { get; set; }

		public InputModel(List<GerConfigElement> intersectionElements)
		{
			// Matches exact types only, so subclasses are not picked up. Only the first
			// intersection of each kind is used.
			KnotenGv basicSupply =
				intersectionElements.FirstOrDefault(elem => elem.GetType() == typeof(KnotenGv)) as KnotenGv;
			KnotenVv trafficSupply =
				intersectionElements.FirstOrDefault(elem => elem.GetType() == typeof(KnotenVv)) as KnotenVv;
			// Signal groups and detectors come from the basic supply (KnotenGv). Signal programs
			// and switch-on programs come from the traffic supply (KnotenVv). Lists stay null when
			// that element is absent.
			Signalgroups = basicSupply?.SignalgruppeList.ToList();
			Detectors = basicSupply?.DetektorList.ToList();
			Signalprograms = trafficSupply?.SignalprogrammList.ToList();
			SwitchOnPrograms = trafficSupply?.EinschaltprogrammList.ToList();
		}
	}
}
