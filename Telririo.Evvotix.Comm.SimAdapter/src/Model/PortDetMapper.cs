/*
 * Links ports to detectors, possibly across intersections, so a port's state drives a detector's
 * occupancy. A process-wide singleton collects each intersection's port and detector dictionaries
 * through RegisterIntersection and reads a JSON table of port and detector references from
 * PortDetMappingTable.json. MapPortDetFromRawTable has to run after the table is loaded and all
 * intersections are registered; it resolves the references into Port-to-Detector pairs. Update
 * then writes the state of each port that is on or off into its detector's ten intervals,
 * replacing what SetPresent wrote for that step.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    public sealed class PortDetMapper
    {
        /// <summary>
        /// Guards creation so that concurrent first calls to Instance get a single object.
        /// </summary>
        private static readonly object Locker = new object();

        private static PortDetMapper _instance;

        private readonly string fileName = "PortDetMappingTable.json";

        /// <summary>
        /// Empty until a mapping file is loaded; while empty, MapPortDetFromRawTable and Update do
        /// nothing.
        /// </summary>
        private List<PortDetMap> _portDetMappingTable = new List<PortDetMap>();

        /// <summary>
        /// Port does not override equality, so keys compare by reference, meaning the Port objects
        /// held by the registered intersections.
        /// </summary>
        private ConcurrentDictionary<Port, Detector> _portDetTable = new ConcurrentDictionary<Port, Detector>();

        /// <summary>
        /// Keyed by intersection number; holds the same dictionary instances the Intersection uses,
        /// not copies of them.
        /// </summary>
        private ConcurrentDictionary<int, Tuple<Dictionary<int, Port>, Dictionary<int, Detector>>> _portDetRawTable =
            new ConcurrentDictionary<int, Tuple<Dictionary<int, Port>, Dictionary<int, Detector>>>();

        private PortDetMapper()
        {
        }

        public static PortDetMapper Instance
        {
            get
            {
                lock (Locker)
                {
                    return _instance ?? (_instance = new PortDetMapper());
                }
            }
        }

        /// <summary>
        /// A missing file leaves the current table as it is; a loaded file replaces the table
        /// rather than adding to it.
        /// </summary>
        public void CreatePortDetMappingTableFromFolder(string folderName)
        {
            var path = Path.Combine(folderName, fileName);
            if (!File.Exists(path)) return;
            using (var file = File.OpenText(path))
            {
                _portDetMappingTable = JsonConvert.DeserializeObject<PortDetMappingModel>(file.ReadToEnd())
                    .PortDetMappingTable;
            }
        }

        public void RegisterIntersection(int id, Dictionary<int, Port> ports, Dictionary<int, Detector> detectors)
        {
            // TryAdd keeps the first registration for an intersection number and ignores later
            // ones with the same number.
            _portDetRawTable.TryAdd(id, new Tuple<Dictionary<int, Port>, Dictionary<int, Detector>>(ports, detectors));
        }

        /// <summary>
        /// Entries whose intersection, port or detector is not registered are skipped, and port and
        /// detector may belong to different intersections. Each port maps to at most one detector,
        /// so a later entry for the same port is ignored, and pairs added by an earlier run stay.
        /// </summary>
        public void MapPortDetFromRawTable()
        {
            if (_portDetMappingTable.Count == 0) return;
            foreach (var portDetMap in _portDetMappingTable)
            {
                var portIsNr = portDetMap.PortRef.IntersectionNumber;
                Tuple<Dictionary<int, Port>, Dictionary<int, Detector>> raw;
                if (_portDetRawTable.TryGetValue(portIsNr, out raw))
                {
                    var portNr = portDetMap.PortRef.Nr;
                    Port port;
                    if (raw.Item1.TryGetValue(portNr, out port))
                    {
                        var detIsNr = portDetMap.DetectorRef.IntersectionNumber;
                        Tuple<Dictionary<int, Port>, Dictionary<int, Detector>> rawdet;
                        if (_portDetRawTable.TryGetValue(detIsNr, out rawdet))
                        {
                            var detNr = portDetMap.DetectorRef.Nr;
                            Detector detector;
                            if (rawdet.Item2.TryGetValue(detNr, out detector)) _portDetTable.TryAdd(port, detector);
                        }
                    }
                }
            }
        }

        public void Update()
        {
            if (_portDetMappingTable.Count == 0) return;
            foreach (var portDetTu in _portDetTable)
            {
                SetDetValueAccordingToPort(portDetTu.Key, portDetTu.Value);
            }
        }

        /// <summary>
        /// PortIsOn marks all intervals occupied and PortIsOff all free, both also restoring each
        /// interval's Time to its index times 100; any other state leaves the detector as it is.
        /// </summary>
        private void SetDetValueAccordingToPort(Port port, Detector detector)
        {
            switch (port.State)
            {
                case PortState.PortIsOn:
                    for (uint i = 0; i < detector.Intervals.Length; i++)
                    {
                        detector.Intervals[i].Time = i * 100;
                        detector.Intervals[i].Present = true;
                    }

                    break;
                case PortState.PortIsOff:
                    for (uint i = 0; i < detector.Intervals.Length; i++)
                    {
                        detector.Intervals[i].Time = i * 100;
                        detector.Intervals[i].Present = false;
                    }

                    break;
            }
        }
    }

    public class PortDetMappingModel
    {
        public List<PortDetMap> PortDetMappingTable { get; set; } = new List<PortDetMap>();
    }
    
    public class PortDetMap
    {
        public PortRef PortRef { get; set; }
        public DetectorRef DetectorRef { get; set; }
    }

    public class PortRef
    {
        public int IntersectionNumber { get; set; }
        public int Nr { get; set; }
    }

    public class DetectorRef
    {
        public int IntersectionNumber { get; set; }
        public int Nr { get; set; }
    }
}
