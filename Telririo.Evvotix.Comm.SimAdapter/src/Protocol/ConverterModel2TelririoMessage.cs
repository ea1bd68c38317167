using AlveZa;
using Telririo.Evvotix.Comm.SimAdapter.Model;

namespace Telririo.Evvotix.Comm.SimAdapter.Protocol
{
    /// <summary>
    /// Builds this intersection's part of the answer to the simulator from the model, after the
    /// TA's answer was applied.
    /// </summary>
    public class ConverterModel2TelririoMessage
    {
        private readonly Intersection _intersection;

        public ConverterModel2TelririoMessage(Intersection intersection)
        {
            _intersection = intersection;
        }

        /// <summary>
        /// Without verbose (REDUCEDCOM) only the signal colours are sent, without stages, frames,
        /// ports and AP values.
        /// </summary>
        public TelririoIntersection Convert(bool verbose)
        {
            var runtime = _intersection.Runtime;
            var message = new TelririoIntersection
            {
                Id = _intersection.IntersectionNumber,
                Cycle = runtime.CycleTimeServer,
                SecondInTheCycle = runtime.TxController,
                Program = runtime.SpNrController
            };

            // The colour shown now; the DDE link takes it off the transition stack in the next step.
            foreach (var sg in _intersection.Signalgroups.Values)
                message.SignalGroups.Add(new TelririoSignalGroup { Id = sg.Nr, State = (SignalColor)(int)sg.PeekColor });

            if (!verbose)
                return message;

            foreach (var stage in _intersection.Stages.Values)
                message.Stages.Add(new TelririoStage { Id = stage.Nr, State = (AlveZa.StageState)(int)stage.State });

            foreach (var frame in _intersection.Frames.Values)
            {
                message.Frames.Add(new TelririoFrame
                {
                    Id = frame.Nr,
                    IsActive = frame.IsActive,
                    IvDemandActive = frame.IvDemandActive,
                    IvExtensionActive = frame.IvExtensionActive,
                    PtDemandActive = frame.PtDemandActive,
                    PtExtensionActive = frame.PtExtensionActive
                });
            }

            foreach (var port in _intersection.Ports.Values)
                message.Ports.Add(new TelririoPort { Id = port.Nr, State = (AlveZa.PortState)(int)port.State });

            // Only the AP values that changed in this step.
            foreach (var apValue in _intersection.ApValues.ChangedApValues)
                message.Variables.Add(new TrafficActuationVariable { Code = apValue.Code, Instance = apValue.Instance, Value = apValue.Value });

            return message;
        }
    }
}
