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
			KnotenGv intersectionWithTrafficactuatedSignals =
				intersectionElements.FirstOrDefault(elem => elem.GetType() == typeof(KnotenGv)) as KnotenGv;
			KnotenVv intersectionWithTimecontrolledSignals =
				intersectionElements.FirstOrDefault(elem => elem.GetType() == typeof(KnotenVv)) as KnotenVv;
			// Signal groups and detectors come from the traffic-actuated intersection. Signal
			// programs and switch-on programs come from the time-controlled one. Lists stay null
			// when that intersection is absent.
			Signalgroups = intersectionWithTrafficactuatedSignals?.SignalgruppeList.ToList();
			Detectors = intersectionWithTrafficactuatedSignals?.DetektorList.ToList();
			Signalprograms = intersectionWithTimecontrolledSignals?.SignalprogrammList.ToList();
			SwitchOnPrograms = intersectionWithTimecontrolledSignals?.EinschaltprogrammList.ToList();
		}
	}
}
