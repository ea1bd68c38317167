/*
 * Parses the lines of a text file into signal group, detector and calling point objects. It
 * collects them under one KnotenGv, next to a KnotenVersion that carries the LSA number. The
 * constructor does all the work: it cuts the lines at the two section headers, splits each
 * matching line into tokens, and routes it through TryProcessObjects to the signal group or
 * detector handlers, which fill the three public lists. Each object takes its number from the
 * token after its keyword and its name from the token after NAME. An exception while parsing a
 * line drops only that line.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger;

namespace Telririo.Evvotix.Export.Preparation.Preparation
{
    public class InpReader
    {
        /// <summary>
        /// Header lines are found by whole-line equality with IndexOf, so the trailing carriage
        /// return must match the input lines exactly.
        /// </summary>
        private const string CONTROLLER_BLOCK_HEADER = "-- Lichtsignalanlagen: --\r";
        private const string CONTROLLER_HEADER = "LSA";
        private const string DETECTORS = "-- Detektoren: --\r";
        private const string DETECTOR = "DETEKTOR";
        private const string CALLINGPOINT = "MELDEPUNKT";
        private const string STANDARD = "STANDARD";
        private const string SIGNALGROUP = "SIGNALGRUPPE";
        private const int TRANSITION_FREE = 3;
        private const int TRANSITION_CLOSED = 4;
        private const string Name = "NAME";
        private const string Tgrmin = "TGRMIN";
        private const string Trotmin = "TROTMIN";
        private const string Trotgelb = "TROTGELB";
        private const string Tgelb = "TGELB";
        /// <summary>
        /// Holds the reader's output, with the KnotenGv first and the KnotenVersion second.
        /// </summary>
        public List<GerConfigElement> ScalaElements { get; } = new List<GerConfigElement>();
        public List<Detektor> Detectors = new List<Detektor>();
        public List<Meldepunkt> CallingPoints = new List<Meldepunkt>();
        public List<Signalgruppe> Signalgroups = new List<Signalgruppe>();

        public InpReader(List<string> lines)
        {
            // add lsa_gemeinsam
            var intersectionVersion = new KnotenVersion();
            var lsaGemeinsam = new KnotenGv();
            ScalaElements.Add(lsaGemeinsam);
            ScalaElements.Add(intersectionVersion);

            var startIndexLsa = lines.IndexOf(CONTROLLER_BLOCK_HEADER);
            var startIndexDetectors = lines.IndexOf(DETECTORS);
            // Keeps the lines from the controller header onward; if the header is absent, IndexOf
            // returns -1 and every line passes.
            var lsaBlock = lines.Where(line => lines.IndexOf(line) >= startIndexLsa).ToList();
            // Detector lines are those after the detector header that contain DETEKTOR; the query
            // is lazy and runs in the loop below.
            var detectors = lines.Where(line => lines.IndexOf(line) >= startIndexDetectors).ToList().Where(line => line.Contains(DETECTOR));
            var signalgroups = lsaBlock.Where(line => line.Contains(SIGNALGROUP));
            // Runs before the object loops, and a failure here only leaves Nr at its default
            // without stopping them.
            TryProcessLsaNumber(intersectionVersion, lsaBlock);
            foreach (var signalgroup in signalgroups)
            {
                TryProcessObjects(SIGNALGROUP, signalgroup.Split(' ').ToList());
            }

            foreach (var detector in detectors)
            {
                TryProcessObjects(DETECTOR, detector.Split(' ').ToList());
            }

            // Runs after all lines are parsed, so the KnotenGv receives the complete lists with
            // duplicates already removed.
            lsaGemeinsam.SignalgruppeList.AddRange(Signalgroups);
            lsaGemeinsam.DetektorList.AddRange(Detectors);
            lsaGemeinsam.MeldepunktList.AddRange(CallingPoints);
        }

        private void TryProcessLsaNumber(KnotenVersion intersectionVersion, List<string> lsaBlock)
        {
            try
            {
                intersectionVersion.Nr = ProcessLsaNumber(lsaBlock);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// For example, a line "LSA 12 ..." split on whitespace yields 12. With no line starting
        /// with LSA, temp is null, TryParse fails and 0 is returned. If LSA is the last token, the
        /// index overflows and the caller swallows the exception.
        /// </summary>
        private int ProcessLsaNumber(IEnumerable<string> sgLines)
        {
            var sgCatLine = sgLines.Where(line => line.Contains(CONTROLLER_HEADER)).ToList();
            var temp = sgCatLine.FirstOrDefault(line => line.StartsWith(CONTROLLER_HEADER))
                ?.Split().ToList();
            int.TryParse(temp?[temp.IndexOf(CONTROLLER_HEADER) + 1], out var lsaNumber);
            return lsaNumber;
        }

        private void TryProcessObjects(string text, List<string> temp)
        {
            try
            {
                // Strips spaces and double quotes around each token, then drops the empty tokens
                // left by repeated spaces, so NAME  "K1" becomes the tokens NAME and K1.
                temp = temp.Select(t => t.Trim(' ', '"')).ToList();
                temp = temp.Where(t => !string.IsNullOrEmpty(t)).ToList();
                switch (text)
                {
                    case SIGNALGROUP:
                        ProcessSignalgroups(temp);
                        break;
                    case DETECTOR:
                        ProcessDetectors(temp);
                        break;
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// A line is a detector when STANDARD appears as a token and a calling point when
        /// MELDEPUNKT does. A line with both produces one of each; a line with neither produces
        /// nothing.
        /// </summary>
        private void ProcessDetectors(List<string> lineToProcess)
        {
            // This is null unless DETEKTOR is the first token.
            var detectorString = GetKeyLineString(lineToProcess, DETECTOR);
            var detType = GetDetectorType(lineToProcess, STANDARD);
            var callPointType = GetDetectorType(lineToProcess, CALLINGPOINT);

            if (!string.IsNullOrEmpty(callPointType))
            {
                ProcessCallingPoint(lineToProcess, callPointType);
            }

            if (!string.IsNullOrEmpty(detType))
            {
                ProcessDetector(lineToProcess, detectorString);
            }
        }

        /// <summary>
        /// Returns the type string itself when it is one of the tokens, otherwise null; callers
        /// only test it for emptiness or use it as the number key.
        /// </summary>
        private string GetDetectorType(List<string> lineToProcess, string type)
        {
            if (lineToProcess.IndexOf(type) < 0)
            {
                return null;
            }
            return lineToProcess.FirstOrDefault(t => t == type);
        }

        /// <summary>
        /// The calling point's number is the token after MELDEPUNKT, not after DETEKTOR.
        /// </summary>
        private void ProcessCallingPoint(List<string> lineToProcess, string callingPointString)
        {
            var callingpoint = new Meldepunkt();
            ProcessName(lineToProcess, callingpoint);
            ProcessNumber(lineToProcess, callingPointString, callingpoint);
            // Numbers that fail to parse become 0, so all unparsable entries collapse into the
            // first one seen.
            if (!CallingPoints.Exists(existing => existing.Nr == callingpoint.Nr))
            {
                CallingPoints.Add(callingpoint);
            }
        }

        /// <summary>
        /// Unlike GetDetectorType, this requires the key to be the first token; anything else
        /// yields null.
        /// </summary>
        private string GetKeyLineString(List<string> lineToProcess, string typeKey)
        {
            if (lineToProcess.IndexOf(typeKey) != 0)
            {
                return null;
            }
            return lineToProcess.FirstOrDefault(t => t == typeKey);
        }

        private void ProcessDetector(List<string> lineToProcess, string detectorString)
        {
            var detektor = new Detektor();
            ProcessName(lineToProcess, detektor);
            ProcessNumber(lineToProcess, detectorString, detektor);
            if (!Detectors.Exists(det => det.Nr == detektor.Nr))
            {
                Detectors.Add(detektor);
            }
        }

        private void ProcessSignalgroups(List<string> lineToProcess)
        {
            var signalgroupString = GetKeyLineString(lineToProcess, SIGNALGROUP);
            if (!string.IsNullOrEmpty(signalgroupString))
            {
                ProcessSignalgroup(lineToProcess, signalgroupString);
            }
        }

        private void ProcessSignalgroup(List<string> lineToProcess, string signalgroupString)
        {
            // The group's standard codes and default sequence are set here, before the times are
            // read, because ProcessSignalgroupTimes uses Frei.Standard and Sperren.Standard as the
            // element codes.
            var signalgroup = CreateSignalgroup(out var signalSequence);
            ProcessName(lineToProcess, signalgroup);
            ProcessNumber(lineToProcess, signalgroupString, signalgroup);
            ProcessSignalgroupTimes(lineToProcess, signalgroup, signalSequence);
            if (!Signalgroups.Exists(existing => existing.Nr == signalgroup.Nr))
            {
                Signalgroups.Add(signalgroup);
            }
        }

        private void ProcessName(List<string> lineToProcess, GerConfigObject gerConfigObject)
        {
            var index = lineToProcess.FirstOrDefault(t => t == Name);
            // When NAME is the last token, the index overflows; the exception reaches
            // TryProcessObjects and the whole line is dropped.
            var name = lineToProcess[lineToProcess.IndexOf(index) + 1];
            gerConfigObject.Name = name;
        }

        private static void ProcessNumber(List<string> lineToProcess, string numberKey, GerConfigObject gerConfigObject)
        {
            // TryParse sets number to 0 on failure, so a non-numeric token yields Nr 0 rather than
            // an error.
            int.TryParse(lineToProcess[lineToProcess.IndexOf(numberKey) + 1], out var number);
            gerConfigObject.Nr = number;
        }

        /// <summary>
        /// Appends four sequence elements in a fixed order: Frei.Standard for TGRMIN,
        /// Sperren.Standard for TROTMIN, then the two transition codes as fixed images for TROTGELB
        /// and TGELB.
        /// </summary>
        private void ProcessSignalgroupTimes(List<string> lineToProcess, Signalgruppe signalgroup, Signalfolge signalSequence)
        {
            var minGreenTime = lineToProcess.FirstOrDefault(t => t == Tgrmin);
            var minRedTime = lineToProcess.FirstOrDefault(t => t == Trotmin);
            var redYellowTime = lineToProcess.FirstOrDefault(t => t == Trotgelb);
            var yellowTime = lineToProcess.FirstOrDefault(t => t == Tgelb);

            ProcessSignalSequenceElement(false, signalgroup.Signalisierung.Frei.Standard, lineToProcess,
                minGreenTime, signalSequence);

            ProcessSignalSequenceElement(false, signalgroup.Signalisierung.Sperren.Standard, lineToProcess,
                minRedTime, signalSequence);

            ProcessSignalSequenceElement(true, TRANSITION_FREE, lineToProcess, redYellowTime,
                signalSequence);

            ProcessSignalSequenceElement(true, TRANSITION_CLOSED, lineToProcess, yellowTime,
                signalSequence);
        }

        private Signalgruppe CreateSignalgroup(out Signalfolge signalSequence)
        {
            var signalgruppe = new Signalgruppe();
            signalgruppe.initialize();

            signalSequence = CreateDefaultSignalSequence(signalgruppe);

            return signalgruppe;
        }

        /// <summary>
        /// Registers one Signalfolge as the standard sequence on the group and on the sequence's
        /// own Signalisierung. It also gives the group its standard and transition codes, which are
        /// the same transition codes the fixed elements use later.
        /// </summary>
        private Signalfolge CreateDefaultSignalSequence(Signalgruppe signalgroup)
        {
            var signalSequence = new Signalfolge {Signalisierung = new Signalisierungstyp()};

            signalgroup.Signalisierung.SignalfolgeList.Add(signalSequence);
            signalgroup.Signalisierung.SetStdFolgeRef(signalSequence, false);
            signalSequence.Signalisierung.SetStdFolgeRef(signalSequence, true);

            signalgroup.Signalisierung.Frei.Standard = Colorcodes.GRUEN;
            signalgroup.Signalisierung.Sperren.Standard = Colorcodes.ROT;
            signalgroup.Signalisierung.Frei.UebergangsfarbeList.Add(TRANSITION_FREE);
            signalgroup.Signalisierung.Sperren.UebergangsfarbeList.Add(TRANSITION_CLOSED);
            return signalSequence;
        }

        /// <summary>
        /// The duration is the token after the key, parsed with invariant culture and truncated, so
        /// 5.9 gives 5. If the key is missing, index is null and the first token is parsed instead;
        /// double.Parse then throws and the signal group is not added.
        /// </summary>
        private void ProcessSignalSequenceElement(bool festesBild, int? color, List<string> temp, string index,
            Signalfolge signalSequence)
        {
            var durationText = temp[temp.IndexOf(index) + 1];
            signalSequence.ElementList.Add(new SignalfolgenElement
            {
                FestesBild = festesBild,
                Signalbild = color,
                Dauer_100ms = (int) double.Parse(durationText, CultureInfo.InvariantCulture)
            });
        }
    }
}
