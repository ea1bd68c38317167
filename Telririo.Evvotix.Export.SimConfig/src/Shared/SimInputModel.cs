/*
 * Holds one intersection's configuration data, already picked out of the configuration model, as
 * typed lists and single objects for the simulation configuration export. It has no logic of its
 * own: SimInputModelConverter creates it and fills every property. Any property stays null when
 * the converter found no source element for it.
 */
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger;
using System.Collections.Generic;
using ApValueEvvotix = Telririo.Evvotix.Shared.Model.ApValueEvvotix;

namespace Telririo.Evvotix.Export.SimConfig.Shared
{
    public class SimInputModel
    {
        /// <summary>
        /// Null when the converter found no KnotenVersion element.
        /// </summary>
        public int? IntersectionNumber { get; set; }
        public Lageplan Layoutplan { get; set; }
        public List<Bezugslinie> ReferenceLines { get; set; }
        /// <summary>
        /// Holds the elements whose runtime type is exactly Attachment, stored under their base
        /// type.
        /// </summary>
        public List<GerConfigElement> Attachments { get; set ;}

        public List<Zufahrt> IngressList { get; set ; }
        public List<Ausfahrt> EgressList { get; set ; }

        /// <summary>
        /// Filled from DetectorPreprocessing, which derives both calling point lists from the raw
        /// detector and calling point lists.
        /// </summary>
        public List<Meldepunkt> AllCallingPoints { get; set ; }
        public List<Meldepunkt> CallingPoints { get; set ; }
        public List<Detektor> Detectors { get; set ; }
        public List<Signalgruppe> Signalgroups { get; set ; }
        public List<Signalprogramm> Signalprograms { get; set; }
        public List<Phase> Stages { get; set ; }
        public List<Rahmenplan> StageFrames { get; set; }
        public List<Arm> Legs { get; set ; }
        public List<Furt> Crosswalks { get; set ; }
        
        public List<Haltestelle> Stops {get ;set ;}
        /// <summary>
        /// Holds the lanes of all turn relations, flattened across their sections. It does not hold
        /// the turn relations themselves.
        /// </summary>
        public List<FahrstreifenAbb> Turns { get; set; }
        public List<LageplanObjekt> LayoutplanObjects { get; set;}
        public List<Flusstyp> FlowTypes { get; set; }
        public List<OevRichtung> PublicTransport { get; set; }
        /// <summary>
        /// Only code in the same assembly can set this, as the converter does.
        /// </summary>
        public List<Teilknoten> PartialIntersections { get; internal set; }

        /// <summary>
        /// Holds the list the converter was given, passed through as is.
        /// </summary>
        public List<ApValueEvvotix> ApValues { get; set; }
        
        public List<Strombelastung> VolumeFlows { get; set; }
        public SimParameterKnoten SimulationParameter { get; set; }
        
        /// <summary>
        /// Contains the signal groups required for the PDM demand phase.
        /// </summary>
        public List<Signalgruppe> PdmSignalgroupDemandList { get; set; }
        
        /// <summary>
        /// Contains the signal groups required for the PDM extension times.
        /// </summary>
        public List<Signalgruppe> PdmSignalgroupExtensionList { get; set; }
    }
}
