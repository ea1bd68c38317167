/*
 * Loads an XML file and builds a Model by running one parser per section over the document root.
 * Root is set before the Model initializer runs because every Create method reads it, and the
 * sections are evaluated in the order listed. Each section except the intersection number goes
 * through TryCreate, so an exception in one parser leaves that property null while the others are
 * still filled.
 */
namespace Telririo.Evvotix.Export.Preparation.Parser
{
    using Telririo.Evvotix.Shared.Model;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Linq;

    public class SopParser
    {
        public Model Model { get; set; }
        public XElement Root { get; set; }

        /// <summary>
        /// Errors from XDocument.Load, such as a missing file or malformed XML, are not caught and
        /// leave the constructor.
        /// </summary>
        public SopParser(FileInfo file)
        {
            XDocument doc = XDocument.Load(file.FullName);
            Root = doc.Root;
            Model = new Model()
            {
                IntersectionNumber = TryCreateIntersectionNumber(),
                Layoutplan = TryCreateLayoutplan(),
                ReferenceLines = TryCreateReferenceLines(),
                IngressList = TryCreateIngressList(),
                EgressList = TryCreateEgressList(),
                CallingPoints = TryCreateCallingPoints(),
                Signalgroups = TryCreateSignalgroups(),
                Detectors = TryCreateDetectors(),
                Signalprograms = TryCreateSignalprograms(),
                Stages = TryCreateStages(),
                StageFrames = TryCreateStageFrames()
            };
        }

        private List<Rahmenplan> TryCreateStageFrames()
        {
            return TryCreate(() => CreateStageFrame());
        }
        
        /// <summary>
        /// Each Create method builds a new parser instance on every call, so no parser state
        /// carries over between sections.
        /// </summary>
        private List<Rahmenplan> CreateStageFrame()
        {
            return new StageFrameParser().Parse(Root);
        }

        private List<Phase> TryCreateStages()
        {
            return TryCreate(() => CreateStages());
        }

        private List<Phase> CreateStages()
        {
            return new StageParser().Parse(Root);
        }

        private List<Signalprogramm> TryCreateSignalprograms()
        {
            return TryCreate(() => CreateSignalprograms());
        }

        private List<Signalprogramm> CreateSignalprograms()
        {
            return new SignalprogramParser().Parse(Root);
        }

        private List<Meldepunkt> TryCreateCallingPoints()
        {
            return TryCreate(() => CreateCallingPoints());
        }

        private List<Meldepunkt> CreateCallingPoints()
        {
            return new CallingPointParser().Parse(Root);
        }

        private List<Link> TryCreateEgressList()
        {
            return TryCreate(() => CreateEgressList());
        }

        private List<Link> CreateEgressList()
        {
            return new EgressParser().Parse(Root);
        }

        private List<Link> TryCreateIngressList()
        {
            return TryCreate(() => CreateIngressList());
        }

        private List<Link> CreateIngressList()
        {
            return new IngressParser().Parse(Root);
        }

        private List<Bezugslinie> TryCreateReferenceLines()
        {
            return TryCreate(() => CreateReferenceLines());
        }

        private List<Bezugslinie> CreateReferenceLines()
        {
            return new ReferenceLinesParser().Parse(Root);
        }

        private Lageplan TryCreateLayoutplan()
        {
            return TryCreate(() => CreateLayoutplan());
        }

        private Lageplan CreateLayoutplan()
        {
            return new LayoutplanParser().Parse(Root);
        }

        /// <summary>
        /// Not routed through TryCreate, whose where T : class constraint excludes int, so any
        /// exception here would leave the constructor.
        /// </summary>
        private int TryCreateIntersectionNumber()
        {
            return new IntersectionParser().Parse(Root);
        }

        /// <summary>
        /// Compares the exact type, so only typeof(XElement) returns true. A derived type or null
        /// returns false.
        /// </summary>
        public bool CanConvert(Type sourceModelType)
        {
            if (sourceModelType != typeof(XElement))
            {
                return false;
            }

            return true;
        }
        
        private List<Signalgruppe> TryCreateSignalgroups()
        {
            return TryCreate(() => CreateSignalgroups());
        }

        private List<Signalgruppe> CreateSignalgroups()
        {
            return new SignalgroupsParser().Parse(Root);
        }

        private List<Detektor> TryCreateDetectors()
        {
            return TryCreate(() => CreateDetectors());
        }

        private List<Detektor> CreateDetectors()
        {
            return new DetectorsParser().Parse(Root);
        }

        private List<OevRichtung> TryCreatePublicTransport()
        {
            return TryCreate(() => CreatePublicTransport());
        }

        private List<OevRichtung> CreatePublicTransport()
        {
            return new PublicTransportParser().Parse(Root);
        }
     
        /// <summary>
        /// Catches every exception from the delegate and returns null instead. Callers must
        /// therefore read a null property on Model as a section that failed to parse, which differs
        /// from an empty list when nothing was found.
        /// </summary>
        private T TryCreate<T>(Func<T> actionToTry)  where T : class
        {
            try
            {
                return actionToTry.Invoke();
            }
            catch
            {               
                return null;
            }
        }
    }
}
