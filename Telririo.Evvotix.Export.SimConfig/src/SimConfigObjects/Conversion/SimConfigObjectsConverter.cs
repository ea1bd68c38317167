/*
 * Converts an input model into a SimObjects result by keeping the model's lists at construction
 * and handing them to seven per-kind converters when Convert runs. Convert creates one fresh
 * SimObjects and gives each sub-converter its input lists plus the collection of that result it
 * fills; the intersection converter receives the whole result. The sub-converters run one after
 * another through TryConvert and fill the shared result in place, so it is complete only after the
 * last one has run.
 */
using System;
using System.Collections.Generic;
using com.telririo.datamodel.ger;
using Telririo.Evvotix.Export.SimConfig;
using Telririo.Evvotix.Export.SimConfig.Base;
using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Input;
using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Output;

namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Conversion
{
    /// <summary>
    /// Turns the input model into SimObjects by running one converter per object kind into a shared
    /// result.
    /// </summary>
    public class SimConfigObjectsConverter : AbstractSimConverter<SimObjects>
    {
        /// <summary>
        /// Nullable; passed unchanged to the intersection converter, which decides what a missing
        /// number means.
        /// </summary>
        private readonly int? _intersectionNumber;
        private readonly List<Detektor> _detectors;
        /// <summary>
        /// Shared by the signal group, signal program and public transport converters.
        /// </summary>
        private readonly List<Signalgruppe> _signalgroups;
        private readonly List<OevRichtung> _publicTransport;
        private readonly List<Meldepunkt> _callingpoints;
        /// <summary>
        /// Goes to the public transport converter, while _callingpoints goes to the detector
        /// converter.
        /// </summary>
        private readonly List<Meldepunkt> _allCallingpoints;
        private readonly List<Signalprogramm> _signalprograms;
        private readonly List<Phase> _stages;
        private readonly List<Rahmenplan> _stageFrames;
        private readonly List<Fahrstreifen> _lanes;
        private readonly List<FahrstreifenAbb> _turns;

        /// <summary>
        /// Stores the model's list references as given, so later changes to those lists show up in
        /// the next Convert call.
        /// </summary>
        public SimConfigObjectsConverter(SimConfigObjectsInputModel simConfigObjectsInput)
        {
            _intersectionNumber = simConfigObjectsInput.InputIntersectionNumber;
            _detectors = simConfigObjectsInput.Detectors;
            _lanes = simConfigObjectsInput.Lanes;
            _turns = simConfigObjectsInput.Turns;
            _signalgroups = simConfigObjectsInput.Signalgroups;
            _signalprograms = simConfigObjectsInput.Signalprograms;
            _stages = simConfigObjectsInput.Stages;
            _stageFrames = simConfigObjectsInput.StageFrames;
            _publicTransport = simConfigObjectsInput.PublicTransport;
            _callingpoints = simConfigObjectsInput.CallingPoints;
            _allCallingpoints = simConfigObjectsInput.AllCallingPoints;
        }

        internal override bool CheckPrecondition()
        {
            // Always true, so this converter's Convert always runs.
            return true;
        }

        internal override SimObjects Convert()
        {
            // A new result per call, so repeated calls do not add to an earlier result.
            var simObjects = new SimObjects();
            
            // Each converter writes into its own collection of simObjects. The order only decides
            // which parts are filled before a later one throws.
            var converters = new List<AbstractSimObjectsConverter>
            {
                new SimIntersectionConverter(_intersectionNumber, simObjects),
                new SimDetectorsConverter(_detectors, _callingpoints, _lanes, _turns, simObjects.Detectors),
                new SimSignalgroupsConverter(_signalgroups, simObjects.Signalgroups),
                new SimSignalprogramsConverter(_signalprograms, _signalgroups, simObjects.Signalprograms),
                new SimStagesConverter(_stages, simObjects.Stages),
                new SimStageFramesConverter(_stageFrames, simObjects.StageFrames),
                new SimPublicTransportConverter(_publicTransport, _allCallingpoints, _signalgroups, simObjects.PublicTransport),
            };
            
            // A failing converter stops the conversion; its exception reaches the caller.
            converters.ForEach(TryConvert);
                    
            // Holds whatever each converter whose precondition passed added.
            return simObjects;
        }
        
        /// <summary>
        /// A converter whose precondition fails is skipped; any exception from it is rethrown.
        /// </summary>
        public void TryConvert(AbstractSimObjectsConverter converter)
        {
            try 
            {
                // A false precondition skips only this converter; the others still run and its
                // target collection stays as SimObjects created it.
                if (converter.CheckPrecondition())
                {
                    converter.Convert();
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
        }
    }
}
