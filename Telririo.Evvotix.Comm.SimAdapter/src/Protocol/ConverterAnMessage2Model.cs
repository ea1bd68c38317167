using AlveZa;
using Telririo.Evvotix.Comm.SimAdapter.Model;

namespace Telririo.Evvotix.Comm.SimAdapter.Protocol
{
    /// <summary>
    /// Takes one step's input of the simulator for this intersection into the model: detector
    /// flanks, public transport telegrams and the controller state.
    /// </summary>
    public class ConverterAnMessage2Model
    {
        private readonly Intersection _intersection;

        public ConverterAnMessage2Model(Intersection intersection)
        {
            _intersection = intersection;
        }

        /// <summary>
        /// A null controller (no input for this intersection) changes nothing.
        /// </summary>
        public void Convert(ANController anController)
        {
            if (anController == null)
                return;

            ConvertDetectors(anController);
            ConvertPublicTransport(anController);
            ConvertState(anController.State);
        }

        /// <summary>
        /// Each detector keeps its state from the end of the last step; a value is a flank at its
        /// time in the step (0..900 ms, one interval per 100 ms).
        /// </summary>
        private void ConvertDetectors(ANController anController)
        {
            foreach (var detector in _intersection.Detectors.Values)
                detector.InitFlanks();

            foreach (var anDetector in anController.Detectors)
            {
                // Detectors the configuration does not know are left out.
                if (!_intersection.Detectors.TryGetValue(anDetector.Id, out var detector))
                    continue;

                foreach (var value in anDetector.Values)
                    detector.SetPresent((int)(value.Time / 100), value.Present);
            }
        }

        private void ConvertPublicTransport(ANController anController)
        {
            _intersection.ClearTelegrams();

            foreach (var pt in anController.PublicTransport)
            {
                _intersection.AddPtTelegram(new SimPtTelegram
                {
                    PtDetNr = pt.ReportingPointNumber,
                    Line = pt.LineNumber,
                    Bearing = pt.BearingNumber,
                    Route = pt.RouteNumber,
                    Priority = pt.Priority,
                    Length = pt.Length,
                    Direction = pt.Direction,
                    TimeTableSituation = pt.TimeTableSituation
                });
            }
        }

        private void ConvertState(ANControllerState state)
        {
            if (state == null)
                return;

            // Program 0 means the simulator asks for none, so the running one stays.
            if (state.SignalProgram != 0)
                _intersection.Runtime.SpNrServer = state.SignalProgram;

            _intersection.Runtime.IvState = state.ModificationIv;
            _intersection.Runtime.PtState = state.MofificationPt;
            _intersection.Runtime.CentralMode = state.CentralMode;

            foreach (var partialIntersection in state.PartialIntersectionState)
            {
                var index = (int)partialIntersection.PartialIntersectionNr - 1;
                if (index >= 0 && index < _intersection.Runtime.TkStates.Length)
                    _intersection.Runtime.TkStates[index] = partialIntersection.On
                        ? PartialIntersectionStates.On
                        : PartialIntersectionStates.Off;
            }
        }
    }
}
