/*
 * Holds the model of one intersection: objects built from a simulation adapter JSON file, runtime
 * state, Pt telegrams and Ap value changes. ReadConfig loads the file through SimAdapterImporter,
 * builds dictionaries keyed by each object's Nr and registers ports and detectors with the
 * PortDetMapper singleton. SetupForNextStep advances one simulation step: it moves TxServer and
 * RRS, advances every signal group, clears the change list of ApValues and recomputes each
 * detector from its interval input.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telririo.Evvotix.Comm.SimAdapter.Controller;
using Telririo.Evvotix.Shared.SimAdapter.Model;
using static Telririo.Evvotix.Comm.SimAdapter.Controller.Constants;


namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    public class Intersection
    {
        /// <summary>
        /// Set by ReadConfig and read by every Map method, so those only run after a model has been
        /// loaded.
        /// </summary>
        private SimAdapterModel _configData;

        public ApValues ApValues { get; } = new ApValues();
            
        public Intersection(int intersectionNumber)
        {
            Runtime = new IntersectionDynamicData();
            IntersectionNumber = intersectionNumber;
            PtTelegrams = new List<SimPtTelegram>();
            SetControllerStateToDefault();
        }

        /// <summary>
        /// Stays false until ReadConfig has built at least one signal group and one detector; a
        /// missing or unreadable file leaves both dictionaries null.
        /// </summary>
        public bool ValidConfig =>
            Signalgroups != null && Detectors != null && Signalgroups.Any() && Detectors.Any();

        public int IntersectionNumber { get; set; }

        public uint SignalprogramNumber { get; set; }
        public IntersectionDynamicData Runtime { get; private set; }
        public Dictionary<int, Signalprogram> Signalprograms { get; set; }
        public Dictionary<int, Signalgroup> Signalgroups { get; set; }
        public Dictionary<int, Detector> Detectors { get; set; }
        public Dictionary<int, PtDetector> PtDetectors { get; set; }
        public Dictionary<int, Stage> Stages { get; set; }
        public Dictionary<int, Frame> Frames { get; set; }
        public Dictionary<int, Port> Ports { get; set; }
        public List<SimPtTelegram> PtTelegrams { get; set; }
        

        /// <summary>
        /// Sets every partial intersection state to On, the Iv and Pt states on and central mode
        /// off.
        /// </summary>
        private void SetControllerStateToDefault()
        {
            for (int i = 0; i < Runtime.TkStates.Length; i++)
            {
                Runtime.TkStates[i] = PartialIntersectionStates.On;
            }

            Runtime.IvState = true;
            Runtime.PtState = true;
            Runtime.CentralMode = false;
        }


        /// <summary>
        /// Requires ReadConfig to have built Detectors.
        /// </summary>
        public void CalculateDetValuesFromFlankInput()
        {
            foreach (var det in Detectors.Values)
            {
                det.CalculateDetValuesFromFlankInput();
            }
        }

        /// <summary>
        /// Returns null when no Pt detector has that reporting-point number.
        /// </summary>
        public PtDetector GetPtDetector(int reportingPointNumber)
        {
            if (PtDetectors.ContainsKey(reportingPointNumber)) return PtDetectors[reportingPointNumber];

            return null;
        }

        public void AddPtDetector(int index, PtDetector mp)
        {
            PtDetectors.Add(index, mp);
        }

        internal void AddPtTelegram(SimPtTelegram telegram)
        {
            PtTelegrams.Add(telegram);
        }

        /// <summary>
        /// SimPtTelegram is a struct, so the list holds its own copy and changes made to the
        /// returned value do not reach the stored telegram.
        /// </summary>
        public SimPtTelegram AddPtTelegram(uint mpnr)
        {
            var telegram = new SimPtTelegram {PtDetNr = mpnr};

            PtTelegrams.Add(telegram);
            return telegram;
        }

        public void ClearTelegrams()
        {
            PtTelegrams.Clear();
        }


        /// <summary>
        /// TxServer runs from 1 to CycleTimeServer and wraps: with a cycle of 60, 59 becomes 60 and
        /// 60 becomes 1, and a start value of 0 becomes 1. With a cycle time of 0 neither TxServer
        /// nor RRS changes; otherwise RRS grows by one per call.
        /// </summary>
        public void IncreaseTx()
        {
            if (Runtime.CycleTimeServer == 0) return;
            Runtime.TxServer = (Runtime.TxServer % Runtime.CycleTimeServer) + 1;
            Runtime.RRS += 1;
        }

        /// <summary>
        /// Setting TxController also sets Runtime.State: Off for 0, Running otherwise.
        /// </summary>
        public void SynchronizeTx()
        {
            Runtime.TxController = Runtime.TxServer;
        }

        /// <summary>
        /// Returns without changes when the file name is empty, the file does not exist or the
        /// importer yields null. The signal program number is chosen before the programs are
        /// mapped, and Ports and Detectors must be built before they are registered with
        /// PortDetMapper. Duplicate Nr values in the file make Dictionary.Add throw.
        /// </summary>
        public void ReadConfig(string filename, uint? startInSignalProgram, SimAdapterImporter simAdapterImporter)
        {
            if (string.IsNullOrEmpty(filename) || !File.Exists(filename))
                return;

            _configData = simAdapterImporter.Read(filename);

            if (_configData == null) return;

            MapSignalprogramNumber(startInSignalProgram);
            MapSignalPrograms();
            MapDetectors();
            MapSignalgroups();
            MapStages();
            MapFrames();
            MapPorts();

            PortDetMapper.Instance.RegisterIntersection(IntersectionNumber, Ports, Detectors);
        }

        /// <summary>
        /// A requested number 3 with programs 2 and 5 falls back to 2, the first one listed;
        /// without a request 1 is tried first, and with no programs the number is 1.
        /// </summary>
        private void MapSignalprogramNumber(uint? startInSignalProgram)
        {
            if (_configData.Signalprograms.Any())
            {
                var selectedSp = startInSignalProgram ?? 1;

                if (_configData.Signalprograms.Exists(sp => sp.Nr == selectedSp))
                {
                    SignalprogramNumber = selectedSp;
                    return;
                }

                SignalprogramNumber = (uint) _configData.Signalprograms.First().Nr;
            }
            else
            {
                SignalprogramNumber = 1;
            }
        }

        private void MapPorts()
        {
            Ports = new Dictionary<int, Port>();
            // An empty port list in the file yields ports 1 to MAXPORTS; frames and stages below
            // do the same with their own limits, while signal groups and detectors get no
            // defaults.
            if (_configData.Ports.Count == 0)
            {
                CreateDefaultPorts();
                return;
            }

            foreach (var confPort in _configData.Ports)
            {
                Ports.Add(confPort.Nr, new Port(confPort));
            }
        }

        private void CreateDefaultPorts()
        {
            for (int i = 1; i <= MAXPORTS; i++)
            {
                Ports.Add(i, new Port(new SimAdapterPort {Nr = i}));
            }
        }

        private void MapFrames()
        {
            Frames = new Dictionary<int, Frame>();
            if (_configData.Frames.Count == 0)
            {
                CreateDefaultFrames();
                return;
            }

            foreach (var confFrame in _configData.Frames)
            {
                Frames.Add(confFrame.Nr, new Frame(confFrame));
            }
        }

        private void CreateDefaultFrames()
        {
            for (int i = 1; i <= MAXFRAMES; i++)
            {
                Frames.Add(i, new Frame(new SimAdapterFrame {Nr = i}));
            }
        }

        private void MapStages()
        {
            Stages = new Dictionary<int, Stage>();
            if (_configData.Stages.Count == 0)
            {
                CreateDefaultStages();
                return;
            }

            foreach (var confStage in _configData.Stages)
            {
                Stages.Add(confStage.Nr, new Stage(confStage));
            }
        }

        private void CreateDefaultStages()
        {
            for (int i = 1; i <= MAXSTAGES; i++)
            {
                Stages.Add(i, new Stage(new SimAdapterStage {Nr = i}));
            }
        }

        private void MapSignalgroups()
        {
            Signalgroups = new Dictionary<int, Signalgroup>();
            foreach (var confSg in _configData.Signalgroups)
            {
                Signalgroups.Add(confSg.Nr, new Signalgroup(confSg));
            }
        }

        private void MapDetectors()
        {
            Detectors = new Dictionary<int, Detector>();
            foreach (var confDet in _configData.Detectors)
            {
                Detectors.Add(confDet.Nr, new Detector(confDet));
            }
        }

        private void MapSignalPrograms()
        {
            Signalprograms = new Dictionary<int, Signalprogram>();
            foreach (var confSp in _configData.Signalprograms)
            {
                Signalprograms.Add(confSp.Nr, new Signalprogram(confSp));
            }
        }

        private void SetupSGs4NextSimualtionStep()
        {
            foreach (var sg in Signalgroups.Values)
                sg.SetupNextSimualtionStep();
        }

        /// <summary>
        /// Called once per simulation step; needs ReadConfig to have built Signalgroups and
        /// Detectors.
        /// </summary>
        public void SetupForNextStep()
        {
            // Tx
            IncreaseTx();

            SetupSGs4NextSimualtionStep();

            // Reset Ap changes before calculations with changes
            ApValues.ResetChanges();

            CalculateDetValuesFromFlankInput();
        }
    }
}
