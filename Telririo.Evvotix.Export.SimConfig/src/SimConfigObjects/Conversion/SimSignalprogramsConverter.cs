/*
 * Converts signal programs into SimSignalprogram objects with id, number, name and cycle time,
 * then fills in their switching times. Each switching time in a program is matched to a signal
 * group by ConfigID. The matched pair, together with the program's cycle time, is handed to
 * SimSignalprogramGreenTimesConverter, and its TargetSwitchingTimes are appended to the program.
 * Programs are appended in source order to the output list given to the constructor.
 */
namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Conversion
{
    using System.Collections.Generic;
    using System.Linq;

    using com.telririo.datamodel.ger;

    using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Output;

    public class SimSignalprogramsConverter : AbstractSimObjectsConverter
    {
        private readonly List<SimSignalprogram> _simObjects;
        private readonly List<Signalprogramm> _signalprograms;
        private readonly List<Signalgruppe> _signalgroups;

        public SimSignalprogramsConverter(
            List<Signalprogramm> signalprograms,
            List<Signalgruppe> signalgroups,
            List<SimSignalprogram> simSignalprograms)
        {
            _simObjects = simSignalprograms;
            _signalgroups = signalgroups;
            _signalprograms = signalprograms;
        }

        internal override bool CheckPrecondition()
        {
            return _signalprograms != null && _signalprograms.Any();
        }

        public override void Convert()
        {
            Convert(_signalprograms, _signalgroups, _simObjects);
        }

        private void Convert(
            List<Signalprogramm> signalprograms,
            List<Signalgruppe> signalgroups,
            List<SimSignalprogram> simObjects)
        {
            foreach (var signalProgram in signalprograms)
            {
                // Tu_100ms is copied into CycleTime unchanged, with no unit conversion.
                var target = new SimSignalprogram
                {
                    Id = signalProgram.ConfigID,
                    Nr = signalProgram.Nr,
                    Name = signalProgram.Name,
                    CycleTime = signalProgram.Tu_100ms
                };

                // Runs after the initializer, so target.CycleTime is already set when it is passed
                // on to the green time conversion.
                ConvertSwitchingTimes(signalProgram, signalgroups, target);

                simObjects.Add(target);
            }
        }

        private void ConvertSwitchingTimes(
            Signalprogramm signalprogram,
            List<Signalgruppe> signalgroups,
            SimSignalprogram simSignalprogramm)
        {
            foreach (var sourceSwitchingTime in signalprogram.SchaltzeitenList)
            {
                // A switching time without a signal group reference, or whose reference matches no
                // signal group by ConfigID, is skipped and adds nothing to the program.
                if (sourceSwitchingTime.SgRef != null)
                {
                    var signalgroup = signalgroups.FirstOrDefault(
                        sg => sg.ConfigID == sourceSwitchingTime.SgRef.objID);

                    if (signalgroup != null)
                    {
                        var target = new SimSignalprogramGreenTimesConverter(
                                sourceSwitchingTime,
                                signalgroup,
                                simSignalprogramm.CycleTime)
                            .TargetSwitchingTimes;

                        // Results are appended, so switching times from several source entries
                        // accumulate in source order.
                        simSignalprogramm.SwitchingTimes.AddRange(target);
                    }
                }
            }
        }
    }
}
