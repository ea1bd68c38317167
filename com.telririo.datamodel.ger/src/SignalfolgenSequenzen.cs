/*
 * Sorts the elements of one Signalfolge into four lists and fills in missing ONr values on those
 * elements. Non-fixed elements go to MinFrei or MinSperr by the free/blocked state that
 * GetFreiSperrenState reports for their Signalbild. Fixed-image elements go to UebSeqFS or
 * UebSeqSF by the state of the last non-fixed element before them. Each constructor runs
 * Initialize, which builds the lists, then reads each list's first ONr and sums the MinFrei and
 * MinSperr durations. SetMisssingONrOfSignalfolge numbers elements that have no ONr in three
 * stages: from the list's own known number, from matching lists in the other sequences of the same
 * Signalisierungstyp, and finally from the next unused number.
 */
using com.telririo.configfwk.datamodel;

using System.Collections.Generic;

namespace com.telririo.datamodel.ger {

	public class SignalfolgenSequenzen {

		/// <summary>
		/// Supplies the mapping from Signalbild to free/blocked state and the sibling sequences
		/// used to match numbers.
		/// </summary>
		private Signalisierungstyp signalisierung;
		private Signalfolge signalfolge;

		/// <summary>
		/// These lists hold the same element objects as the Signalfolge, so setting ONr here
		/// changes the Signalfolge itself.
		/// </summary>
		public List<SignalfolgenElement> MinFrei = new List<SignalfolgenElement>();
		public List<SignalfolgenElement> MinSperr = new List<SignalfolgenElement>();
		public List<SignalfolgenElement> UebSeqFS = new List<SignalfolgenElement>();
		public List<SignalfolgenElement> UebSeqSF = new List<SignalfolgenElement>();

		/// <summary>
		/// First non-null ONr of the matching list, or null when the list is empty or has no
		/// numbered element.
		/// </summary>
		private int? oNrMinFrei;
		private int? oNrMinSperr;
		private int? oNrFS;
		private int? oNrSF;

		/// <summary>
		/// Sums of Dauer_100ms over MinFrei and MinSperr, used to match lists against other
		/// sequences.
		/// </summary>
		private int minFreiDauerGesamt;
		private int minSperrDauerGesamt;

		public int? ONrMinFrei {
			get { return oNrMinFrei; }
			set { this.oNrMinFrei = value; }
		}

		public int? ONrMinSperr {
			get { return oNrMinSperr; }
			set { this.oNrMinSperr = value; }
		}

		public int? ONrFS {
			get { return oNrFS; }
			set { this.oNrFS = value; }
		}

		public int? ONrSF {
			get { return oNrSF; }
			set { this.oNrSF = value; }
		}

		public int MinFreiDauerGesamt {
			get { return minFreiDauerGesamt; }
			set { this.minFreiDauerGesamt = value; }
		}

		public int MinSperrDauerGesamt {
			get { return minSperrDauerGesamt; }
			set { this.minSperrDauerGesamt = value; }
		}

		public SignalfolgenSequenzen(Signalisierungstyp signalisierungsTyp, string sigFolgeId) {
			this.signalisierung = signalisierungsTyp;
			// If the lookup yields null, Initialize does nothing: the lists stay empty and every
			// ONr stays null.
			this.signalfolge = signalisierung.SignalfolgeList.find(sigFolgeId);
			Initialize();
		}

		public SignalfolgenSequenzen(Signalisierungstyp signalisierungsTyp, Signalfolge sf) {
			this.signalisierung = signalisierungsTyp;
			this.signalfolge = sf;
			Initialize();
		}

		private void Initialize() {
			if (this.signalfolge != null) {
				InitializeSignalfolgenSequenzen();
				InitializeONummern();
				InitializeGesamtMinZeiten();
			}
		}

		private void InitializeSignalfolgenSequenzen() {
			// Example: [A→FREI, B fixed, C fixed, D→SPERREN, E fixed] gives MinFrei [A], UebSeqFS
			// [B, C], MinSperr [D], UebSeqSF [E]. Fixed elements before the first non-fixed one,
			// or after a state that is neither free nor blocked, go into no list.
			SignalgruppenZustand previousStateFS_SF = SignalgruppenZustand.UNKNOWN_9999;

			foreach (SignalfolgenElement sfElement in this.signalfolge.ElementList) {
				if (sfElement.FestesBild) {
					if (previousStateFS_SF == SignalgruppenZustand.FREI_1) {
						this.UebSeqFS.Add(sfElement);
					} else if (previousStateFS_SF == SignalgruppenZustand.SPERREN_0) {
						this.UebSeqSF.Add(sfElement);
					}
				} else {
					SignalgruppenZustand ZielState = this.signalisierung.GetFreiSperrenState(sfElement.Signalbild);
					if (ZielState == SignalgruppenZustand.FREI_1) {
						this.MinFrei.Add(sfElement);
					} else if (ZielState == SignalgruppenZustand.SPERREN_0) {
						this.MinSperr.Add(sfElement);
					}
					previousStateFS_SF = ZielState;
				}
			}
		}

		private void InitializeONummern() {
			this.ONrMinFrei = GetFirstONrOfSignalfolgenElementList(this.MinFrei);
			this.ONrMinSperr = GetFirstONrOfSignalfolgenElementList(this.MinSperr);
			this.ONrFS = GetFirstONrOfSignalfolgenElementList(this.UebSeqFS);
			this.ONrSF = GetFirstONrOfSignalfolgenElementList(this.UebSeqSF);
		}

		private void InitializeGesamtMinZeiten() {
			this.MinFreiDauerGesamt = GetGesamtDauer(this.MinFrei);
			this.MinSperrDauerGesamt = GetGesamtDauer(this.MinSperr);
		}

		/// <summary>
		/// Scans in list order and stops at the first element with a number.
		/// </summary>
		private int? GetFirstONrOfSignalfolgenElementList(List<SignalfolgenElement> sfElementList) {
			int? oNr = null;
			foreach (SignalfolgenElement sfElement in sfElementList) {
				if (sfElement.ONr != null) {
					oNr = sfElement.ONr;
					break;
				}
			}
			return oNr;
		}

		/// <summary>
		/// Elements with null Dauer_100ms add nothing; for durations 30, null and 20 the sum is 50,
		/// and an empty list gives 0.
		/// </summary>
		public int GetGesamtDauer(List<SignalfolgenElement> minZeiten) {
			int minZeitenDauer = 0;
			foreach (SignalfolgenElement sfElement in minZeiten) {
				if (sfElement.Dauer_100ms != null) {
					minZeitenDauer += (int)sfElement.Dauer_100ms;
				}
			}
			return minZeitenDauer;
		}

		public bool SetMisssingONrOfSignalfolge() {

			bool isChanged = false;

			if (this.signalfolge != null) {

				// The ONr checks made after each stage see numbers set through the lists, because
				// the lists share the Signalfolge's element objects.
				if (!signalfolge.HasElementWithoutONr()) {
					return isChanged;
				}

				// ONummern nach bekannten ONummern-Elementen
				isChanged = SetMissingONrByExistingONrInformation();
				if (!signalfolge.HasElementWithoutONr()) {
					return isChanged;
				}

				// ONummern nach bekanntem ONummern-Folgen in den anderen Signalfolgen
				List<int> allExistingONrMinFrei = new List<int>();
				List<int> allExistingONrMinSperr = new List<int>();
				List<int> allExistingONrFS = new List<int>();
				List<int> allExistingONrSF = new List<int>();
				foreach (Signalfolge signalfolgeOfSignalisierung in this.signalisierung.SignalfolgeList) {
					// Sequences are compared by ConfigID, so this sequence itself is skipped. Each
					// sibling is rebuilt so that its current ONr values and durations can be read.
					if (!signalfolgeOfSignalisierung.ConfigID.Equals(this.signalfolge.ConfigID)) {
						SignalfolgenSequenzen sfSequenzen = new SignalfolgenSequenzen(this.signalisierung, signalfolgeOfSignalisierung);
						if (sfSequenzen.ONrMinFrei != null) {
							allExistingONrMinFrei.Add(sfSequenzen.ONrMinFrei.Value);
						}
						if (sfSequenzen.ONrMinSperr != null) {
							allExistingONrMinSperr.Add(sfSequenzen.ONrMinSperr.Value);
						}
						if (sfSequenzen.ONrFS != null) {
							allExistingONrFS.Add(sfSequenzen.ONrFS.Value);
						}
						if (sfSequenzen.ONrSF != null) {
							allExistingONrSF.Add(sfSequenzen.ONrSF.Value);
						}

						// Siblings are tried in list order. Once a list is numbered, the
						// HasElementWithoutONr checks in the overloads leave it alone for later
						// siblings.
						isChanged = SetMissingONrByOtherSignalfolgenSequenzen(sfSequenzen) || isChanged;
					}
				}

				// ONummern nach nächsten freien Nummern
				isChanged = SetMissingONrByNextFreeNr(allExistingONrMinFrei, allExistingONrMinSperr, allExistingONrFS, allExistingONrSF);
			}

			return isChanged;
		}

		private bool SetMissingONrByExistingONrInformation() {
			bool isChanged = false;

			isChanged = SetMissingONr(this.MinFrei, this.ONrMinFrei) || isChanged;
			isChanged = SetMissingONr(this.MinSperr, this.ONrMinSperr) || isChanged;
			isChanged = SetMissingONr(this.UebSeqFS, this.ONrFS) || isChanged;
			isChanged = SetMissingONr(this.UebSeqSF, this.ONrSF) || isChanged;

			return isChanged;
		}

		private bool SetMissingONrByOtherSignalfolgenSequenzen(SignalfolgenSequenzen sfSequenzen2) {
			bool isChanged = false;

			isChanged = SetMissingONr(this.MinFrei, this.MinFreiDauerGesamt, sfSequenzen2.MinFreiDauerGesamt, sfSequenzen2.ONrMinFrei) || isChanged;
			isChanged = SetMissingONr(this.MinSperr, this.MinSperrDauerGesamt, sfSequenzen2.MinSperrDauerGesamt, sfSequenzen2.ONrMinSperr) || isChanged;
			isChanged = SetMissingONr(this.UebSeqFS, sfSequenzen2.UebSeqFS, sfSequenzen2.ONrFS) || isChanged;
			isChanged = SetMissingONr(this.UebSeqSF, sfSequenzen2.UebSeqSF, sfSequenzen2.ONrSF) || isChanged;

			return isChanged;
		}

		private bool SetMissingONrByNextFreeNr(List<int> existingONrMinFrei, List<int> existingONrMinSperr, List<int> existingONrFS, List<int> existingONrSF) {
			bool isChanged = false;
			isChanged = SetMissingONr(this.MinFrei, existingONrMinFrei) || isChanged;
			isChanged = SetMissingONr(this.MinSperr, existingONrMinSperr) || isChanged;
			isChanged = SetMissingONr(this.UebSeqFS, existingONrFS) || isChanged;
			isChanged = SetMissingONr(this.UebSeqSF, existingONrSF) || isChanged;
			isChanged = true;
			return isChanged;
		}

		/// <summary>
		/// Does nothing when oNr is null, and it only fills elements that still have no number.
		/// </summary>
		private bool SetMissingONr(List<SignalfolgenElement> sfElementList, int? oNr) {
			bool isChanged = false;
			if (oNr != null) {
				foreach (SignalfolgenElement sfElement in sfElementList) {
					if (sfElement.ONr == null) {
						sfElement.ONr = oNr;
						isChanged = true;
					}
				}
			}
			return isChanged;
		}

		/// <summary>
		/// Matches on total duration alone. For example, if this MinFrei and the sibling's both
		/// total 50 and the sibling's number is 3, every element here gets 3.
		/// </summary>
		private bool SetMissingONr(List<SignalfolgenElement> sfElementList, int minDauerGesamt1, int minDauerGesamt2, int? oNr) {
			bool isChanged = false;
			if (oNr != null && minDauerGesamt1 == minDauerGesamt2 && HasElementWithoutONr(sfElementList)) {
				foreach (SignalfolgenElement sfElement in sfElementList) {
					sfElement.ONr = oNr;
					isChanged = true;
				}
			}
			return isChanged;
		}

		/// <summary>
		/// Matches by position: both lists must have the same length, and each pair must agree on
		/// Signalbild and Dauer_100ms.
		/// </summary>
		private bool SetMissingONr(List<SignalfolgenElement> sfElementList1, List<SignalfolgenElement> sfElementList2, int? oNr) {
			bool isChanged = false;
			if (oNr != null && sfElementList1.Count == sfElementList2.Count && HasElementWithoutONr(sfElementList1)) {
				bool sequenceIsEqual = true;
				for (int i = 0; i < sfElementList1.Count; i++) {
					SignalfolgenElement sf1 = sfElementList1[i];
					SignalfolgenElement sf2 = sfElementList2[i];
					if (sf1.Signalbild != sf2.Signalbild || sf1.Dauer_100ms != sf2.Dauer_100ms) {
						sequenceIsEqual = false;
						break;
					}
				}
				if (sequenceIsEqual) {
					foreach (SignalfolgenElement sfElement in sfElementList1) {
						sfElement.ONr = oNr;
						isChanged = true;
					}
				}
			}
			return isChanged;
		}

		private bool SetMissingONr(List<SignalfolgenElement> sfElementList, List<int> existingONrMinFrei) {
			bool isChanged = false;
			if (HasElementWithoutONr(sfElementList)) {
				foreach (SignalfolgenElement sfElement in sfElementList) {
					if (sfElement.ONr == null) {
						// next free number
						int nextNr;
						// Takes the smallest positive number not in the list. For [1, 2, 4] it
						// tries 1, 2 and 3 and picks 3. For [1, 2] no candidate up to Count is
						// free, so the fallback below gives 3. Count+1 is always unused, because
						// if 1..Count were all present they would fill the whole list. The list
						// does not grow, so every unnumbered element in a list gets the same
						// number.
						for (nextNr = 1; nextNr <= existingONrMinFrei.Count; nextNr++) {
							if (!existingONrMinFrei.Contains(nextNr)) {
								sfElement.ONr = nextNr;
								isChanged = true;
								break;
							}
						}
						if (sfElement.ONr == null) {
							sfElement.ONr = existingONrMinFrei.Count + 1;
							isChanged = true;
						}
					}
				}
			}
			return isChanged;
		}

		/// <summary>
		/// Returns false for an empty list.
		/// </summary>
		private bool HasElementWithoutONr(List<SignalfolgenElement> sfElementList) {
			foreach (SignalfolgenElement sfElement in sfElementList) {
				if (sfElement.ONr == null) {
					return true;
				}
			}
			return false;
		}

	}

}
