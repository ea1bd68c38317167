/*
 * Converts intersection configuration objects into a SimAdapterModel in its constructor. Each
 * input list goes to a Convert overload that appends one output item per element to the matching
 * model list. Signal groups get minimum and transition times with colors, detectors get number and
 * type, and signal programs get timing points and their switch-on program's duration. Tenths of a
 * second become whole seconds by integer division.
 */
namespace Telririo.Evvotix.Export.SimAdapter
{
	using com.telririo.datamodel.ger;
	using Telririo.Evvotix.Shared.SimAdapter.Model;
	using System.Collections.Generic;
	using System.Linq;
	using System;

	public class SimAdapterConverter
	{
		public SimAdapterModel SimAdapterObjects { get; set; }

		public SimAdapterConverter(List<Signalgruppe> signalgroups, List<Detektor> detectors, List<Signalprogramm> signalprograms, List<Einschaltprogramm> switchOnPrograms)
		{
			// Each Convert call appends into a list of this model, so it is created first; a null
			// input list is skipped and leaves its output list untouched.
			SimAdapterObjects = new SimAdapterModel();
			this.Convert(signalgroups, SimAdapterObjects.Signalgroups);
			this.Convert(detectors, SimAdapterObjects.Detectors);
			this.Convert(signalprograms, SimAdapterObjects.Signalprograms, switchOnPrograms);
		}

		private void Convert(List<Signalgruppe> signalgroups, List<SimAdapterSignalgroup> simAdapterObjects)
		{
			signalgroups?.ForEach(elem => Convert(elem, simAdapterObjects));
		}

		private void Convert(Signalgruppe signalgroup, List<SimAdapterSignalgroup> simAdapterObjects)
		{
			SimAdapterSignalgroup item = new SimAdapterSignalgroup
			{
				Nr = signalgroup.Nr,
				Type = signalgroup.SignalgroupDetailType
			};
			this.Convert(signalgroup, item);
			simAdapterObjects.Add(item);
		}

		private void Convert(Signalgruppe signalgroup, SimAdapterSignalgroup item)
		{
			// Without a Signalisierung the item keeps only Nr and Type; its times and colors stay
			// unset.
			if (signalgroup.Signalisierung == null)
				return;
			Signalfolge stdSignalSequence = signalgroup.Signalisierung.GetStandardSignalfolge();
			// Minimum green counts the free (FREI_1) elements and minimum red the closed (SPERREN_0)
			// ones; each transition follows the last non-fixed element of that state, both in the
			// standard signal sequence.
			var minTimeGreenList = signalgroup.Signalisierung.GetMinTimeElements(stdSignalSequence, SignalgruppenZustand.FREI_1);
			var minTimeRedList = signalgroup.Signalisierung.GetMinTimeElements(stdSignalSequence, SignalgruppenZustand.SPERREN_0);
			var transitionGreenRedList = signalgroup.Signalisierung.GetTransitionTimeElements(stdSignalSequence, SignalgruppenZustand.FREI_1);
			var transitionRedGreenList = signalgroup.Signalisierung.GetTransitionTimeElements(stdSignalSequence, SignalgruppenZustand.SPERREN_0);
			// Each time sums its whole list, while each color is the Signalbild of the list's
			// first element, or null when that list is empty.
			item.MinGreenTime = Convert(0, minTimeGreenList);
			item.MinGreenColor = minTimeGreenList.FirstOrDefault()?.Signalbild;
			item.MinRedTime = Convert(0, minTimeRedList);
			item.MinRedColor = minTimeRedList.FirstOrDefault()?.Signalbild;
			item.GreenRedTime = Convert(0, transitionGreenRedList);
			item.GreenRedColor = transitionGreenRedList.FirstOrDefault()?.Signalbild;
			item.RedGreenTime = Convert(0, transitionRedGreenList);
			item.RedGreenColor = transitionRedGreenList.FirstOrDefault()?.Signalbild;
		}

		/// <summary>
		/// Adds each element's Dauer_100ms to the start value and divides by 10 with integer
		/// division, so elements of 35 and 20 give 55 and then 5 seconds, dropping the remainder;
		/// an empty list gives 0.
		/// </summary>
		public int? Convert(int? time, List<SignalfolgenElement> signalSequenceElement)
		{
			foreach (SignalfolgenElement elem in signalSequenceElement)
			{
				time += elem.Dauer_100ms;
			}
			return time / 10;
		}

		public void Convert(List<Detektor> detectors, List<SimAdapterDetector> simAdapterObjects)
		{
			detectors?.ForEach(elem => Convert(elem, simAdapterObjects));
		}

		private void Convert(Detektor detector, List<SimAdapterDetector> simAdapterObjects)
		{
			simAdapterObjects.Add(new SimAdapterDetector
			{
				Nr = detector.Nr,
				Type = detector.DetectorModelType
			});
		}

		public void Convert(List<Signalprogramm> signalprograms, List<SimAdapterSignalprogram> simAdapterObjects, List<Einschaltprogramm> switchOnPrograms)
		{
			signalprograms?.ForEach(elem => Convert(elem, simAdapterObjects, switchOnPrograms));
		}

		private void Convert(Signalprogramm signalprogram, List<SimAdapterSignalprogram> simAdapterObjects, List<Einschaltprogramm> switchOnPrograms)
		{
			// Each point in tenths of a second becomes whole seconds, so 455 turns into 45, and a
			// null point becomes 0; CycleTime is taken from GetTu unchanged.
			SimAdapterSignalprogram item = new SimAdapterSignalprogram
			{
				Nr = signalprogram.Nr,
				CycleTime = signalprogram.GetTu(),
				SwitchOnPoint = signalprogram.Ezp_100ms != null ? (int)signalprogram.Ezp_100ms / 10 : 0,
				SwitchOffPoint = signalprogram.Azp_100ms != null ? (int)signalprogram.Azp_100ms / 10 : 0,
				SwitchOverPoint = signalprogram.Gsp_100ms != null ? (int)signalprogram.Gsp_100ms / 10 : 0,
				Offset = signalprogram.Versatz_100ms != null ? (int)signalprogram.Versatz_100ms / 10 : 0,
				SwitchOnProgramDuration = FetchSwitchOnProgramDuration(signalprogram, switchOnPrograms)
			};
			simAdapterObjects.Add(item);
		}

		private int FetchSwitchOnProgramDuration(Signalprogramm signalprogram, List<Einschaltprogramm> switchOnPrograms)
		{
			// In the factory path both lists come from the same traffic-supply element in
			// InputModel, so when signal programs exist here switchOnPrograms does too.
			Einschaltprogramm switchOnProgram = switchOnPrograms.FirstOrDefault(swop => string.Equals(signalprogram.EinschaltprogrammRef?.ID, swop.ConfigID));
			// With no matching switch-on program or a null duration the result is 0; a duration of
			// 125 gives 12.
			return (switchOnProgram?.Dauer_100ms / 10).GetValueOrDefault();
		}
	}
}
