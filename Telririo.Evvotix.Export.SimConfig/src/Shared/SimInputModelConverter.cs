/*
 * Builds a SimInputModel from a flat list of configuration elements plus a separate list of
 * parameter values. The constructor does all the work: Convert picks the first element of each
 * needed intersection type and hands each one to a step that copies its lists into the model. Most
 * lists are taken as they are. Detectors and calling points go through preprocessing first, and
 * the lanes of all turn relations are flattened into one list. Simulation parameters and volume
 * flows are kept only when they belong to the selected intersection version. Last, the signal
 * groups behind the PDM demand and extension detectors are collected.
 */
using com.telririo.datamodel.ger;
using System;
using System.Collections.Generic;
using System.Linq;
using com.telririo.configfwk.datamodel;
using Telririo.Evvotix.Export.SimConfig.Preprocessing;
using ApValueEvvotix = Telririo.Evvotix.Shared.Model.ApValueEvvotix;
using Telririo.Shared.Layoutplan.GeoJson.Converter;

namespace Telririo.Evvotix.Export.SimConfig.Shared
{
    public class SimInputModelConverter
    {
        /// <summary>
        /// Fully filled once the constructor returns, and never replaced.
        /// </summary>
        public SimInputModel InputModel { get; }

        public SimInputModelConverter(
            List<GerConfigElement> intersectionElements, 
            List<ApValueEvvotix> apValues)
        {
            InputModel = new SimInputModel();
            Convert(intersectionElements, apValues);
        }

        private void Convert(
            List<GerConfigElement> intersectionElements, 
            List<ApValueEvvotix> apValues)
        {
            // Matching on the exact runtime type means subclasses of these types are not picked.
            // When several match, the first one in list order wins. When none match, the variable
            // is null.
            var intersection = intersectionElements
                .FirstOrDefault(elem => elem.GetType() == typeof(Knoten)) as Knoten;
            var intersectionVersion = intersectionElements
                .FirstOrDefault(elem => elem.GetType() == typeof(KnotenVersion)) as KnotenVersion;
            var basicSupply = intersectionElements
                .FirstOrDefault(elem => elem.GetType() == typeof(KnotenGv)) as KnotenGv;
            var trafficSupply = intersectionElements
                .FirstOrDefault(elem => elem.GetType() == typeof(KnotenVv)) as KnotenVv;
            var trafficActuation = intersectionElements
                .FirstOrDefault(elem => elem.GetType() == typeof(KnotenVa)) as KnotenVa;
            
            ConvertIntersectionVersion(intersectionVersion);
            ConvertAttachments(intersectionElements);
            ConvertBasicSupply(basicSupply);
            ConvertTrafficSupply(trafficSupply);
            ConvertApValue(apValues);
            ConvertTrafficFlow(intersection, intersectionVersion);
            ConvertTrafficActuation(trafficActuation, basicSupply);
        }

        /// <summary>
        /// Reads the raw lists of the basic supply rather than the model's preprocessed detectors.
        /// So a signal group is resolved against every detector defined there.
        /// </summary>
        private void ConvertTrafficActuation(KnotenVa trafficActuation, KnotenGv basicSupply)
        {
            var signalgroupList = basicSupply?.SignalgruppeList.ToList();
            var detectorList = basicSupply?.DetektorList.ToList();
            
            InputModel.PdmSignalgroupDemandList = FromPdmDemand(trafficActuation, signalgroupList, detectorList)
                .ToList();
            InputModel.PdmSignalgroupExtensionList = FromPdmExtension(trafficActuation, signalgroupList, detectorList)
                .ToList();
        }

        /// <summary>
        /// Walks every demand set and every element in it, and resolves each element's detector
        /// reference into its signal groups. The result holds each signal group once, in the order
        /// it was first met. It is empty when there are no PDM parameters.
        /// </summary>
        private List<Signalgruppe> FromPdmDemand(
            KnotenVa trafficActuation, 
            List<Signalgruppe> signalgroupList, 
            List<Detektor> detectorList)
        {
            var demandSignalgroupList = new List<Signalgruppe>();
            if (trafficActuation?.PdmParameter != null)
            {
                foreach (var pdmSgDemandSet in trafficActuation.PdmParameter?.AnforderungList)
                {
                    foreach (var pdmDemandElement in pdmSgDemandSet.AnforderungList)
                    {
                        FillFromDetectorReferenceList(
                            demandSignalgroupList, 
                            signalgroupList, 
                            detectorList, 
                            pdmDemandElement.DetRef);
                    }
                }
            }

            return demandSignalgroupList;
        }

        /// <summary>
        /// Works like FromPdmDemand, but over the BemessungList sets and their elements.
        /// </summary>
        private List<Signalgruppe> FromPdmExtension(
            KnotenVa trafficActuation, 
            List<Signalgruppe> signalgroupList,
            List<Detektor> detectorList)
        {
            var extensionSignalgroupList = new List<Signalgruppe>();
            if (trafficActuation?.PdmParameter != null)
            {
                foreach (var pdmSgExtensionSet in trafficActuation.PdmParameter?.BemessungList)
                {
                    foreach (var pdmExtensionElement in pdmSgExtensionSet.BemessungList)
                    {
                        FillFromDetectorReferenceList(
                            extensionSignalgroupList, 
                            signalgroupList, 
                            detectorList, 
                            pdmExtensionElement.DetRef);
                    }
                }
            }

            return extensionSignalgroupList;
        }

        /// <summary>
        /// Adds to the target list the signal groups referenced by one detector. The detector is
        /// matched by ConfigID against the reference's objID, and each signal group by ConfigID
        /// against the reference ID. If no detector matches, nothing is added. Example: demand
        /// elements pointing at D1 (refs SG1, SG2) and then D2 (refs SG2, SG3) leave the list as
        /// SG1, SG2, SG3.
        /// </summary>
        private void FillFromDetectorReferenceList(
            List<Signalgruppe> demandSignalgroupList, 
            List<Signalgruppe> signalgroupList, 
            List<Detektor> detectorList,
            GerConfigObjectReference detectorReference)
        {
            var detector = detectorList
                .FirstOrDefault(det => det.ConfigID == detectorReference?.objID);
            if (detector == null)
            {
                return;
            }
            
            foreach (var sgRef in detector?.SignalgruppenRefList)
            {
                var sg = signalgroupList.FirstOrDefault(group => group.ConfigID == sgRef.ID);
                // The Contains check keeps the list free of duplicates. Signal group references
                // with no matching group resolve to null and are skipped.
                if (!demandSignalgroupList.Contains(sg) && sg != null)
                {
                    demandSignalgroupList.Add(sg);
                }
            }
        }

        private void ConvertBasicSupply(KnotenGv basicSupply)
        {
            // This runs on the basic supply object before any of its lists are copied into the
            // model.
            basicSupply?.UpdateFsVerknuepfung();
            
            // Detectors and calling points come from the preprocessing results, not straight from
            // the basic supply lists.
            var layoutplanObjectPreprocessing = 
                new LayoutplanObjectsPreprocessing(basicSupply?.Lageplan?.ObjektLageList.ToList());
            var detectorPreprocessing = new DetectorPreprocessing(
                basicSupply?.DetektorList.ToList(),
                basicSupply?.MeldepunktList.ToList());
            
            var detectors = detectorPreprocessing.Detectors;
            var callingPoints = detectorPreprocessing.CallingPoints;
            var allCallingPoints = detectorPreprocessing.AllCallingPoints;
            InputModel.PartialIntersections = basicSupply?.TeilknotenList.ToList();
            InputModel.Layoutplan = basicSupply?.Lageplan;
            InputModel.ReferenceLines = basicSupply?.BezugslinieList.ToList();
            InputModel.LayoutplanObjects = layoutplanObjectPreprocessing.LayoutplanObjects;
            InputModel.Legs = basicSupply?.ArmList.ToList();
            InputModel.Signalgroups = basicSupply?.SignalgruppeList.ToList();
            InputModel.Detectors = detectors;
            InputModel.CallingPoints = callingPoints;
            InputModel.AllCallingPoints = allCallingPoints;
            InputModel.Crosswalks = basicSupply?.FurtList.ToList();
            InputModel.IngressList = basicSupply?.ZufahrtList.ToList();
            InputModel.EgressList = basicSupply?.AusfahrtList.ToList();
            // Each turn relation has sections, and each section has lanes; these are concatenated
            // in order. Example: two turn relations, each with one section of two lanes, give four
            // entries.
            InputModel.Turns = 
                basicSupply?.AbbiegebeziehungList
                    .SelectMany(turn => 
                        turn.AbschnittList.SelectMany(abs => abs.FahrstreifenList))
                    .ToList();
        }

        private void ConvertApValue(List<ApValueEvvotix> apValues)
        {
            InputModel.ApValues = apValues;
        }

        private void ConvertTrafficFlow(Knoten intersection, KnotenVersion intersectionVersion)
        {
            // Picks the first simulation parameter set linked to the selected intersection
            // version's ConfigID. Sets with no version reference are skipped.
            InputModel.SimulationParameter = intersection?.SimParameterList.FirstOrDefault(
                elem => elem.KnotenVersionRef != null
                    && elem.KnotenVersionRef.ID == intersectionVersion?.ConfigID);
            // Keeps every volume flow linked to the same version, not just the first one.
            InputModel.VolumeFlows = intersection?.StrombelastungList
                .Where(volumeFlow => volumeFlow.KnotenVersionRef != null 
                    && volumeFlow.KnotenVersionRef.ID == intersectionVersion?.ConfigID).ToList(); 
        }

        private void ConvertTrafficSupply(KnotenVv trafficSupply)
        {
            InputModel.Signalprograms = trafficSupply?.SignalprogrammList.ToList();
            InputModel.Stages = trafficSupply?.PhaseList.ToList();
            InputModel.StageFrames = trafficSupply?.RahmenplanList.ToList();
            InputModel.Stops = trafficSupply?.HaltestelleList.ToList();
            InputModel.PublicTransport = trafficSupply?.OevRichtungList.ToList();
        }

        private void ConvertIntersectionVersion(KnotenVersion intersectionVersion)
        {
            InputModel.IntersectionNumber = intersectionVersion?.Nr;
            InputModel.FlowTypes = intersectionVersion?.Vorbelegungsdaten?.FlusstypList.ToList();
        }

        /// <summary>
        /// Uses the same exact type match as Convert, so every matching element is kept, not just
        /// the first.
        /// </summary>
        private void ConvertAttachments(List<GerConfigElement> intersectionElements)
        {
            InputModel.Attachments = intersectionElements.Where(elem => elem.GetType() == typeof(Attachment)).ToList();
        }
    }
}
