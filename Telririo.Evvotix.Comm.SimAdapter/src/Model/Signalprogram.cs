/*
 * Wraps one signal program configuration entry, exposing its number, cycle time, switch points,
 * offset and switch-on duration by reading and writing the configuration object directly, so
 * changes here show in that object.
 */
using Telririo.Evvotix.Shared.SimAdapter.Model;

namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    public class Signalprogram
    {
        readonly SimAdapterSignalprogram _configSp;

        public Signalprogram(SimAdapterSignalprogram configSp)
        {
            _configSp = configSp;
        }

        public int Nr
        {
            get => _configSp.Nr;
            set => _configSp.Nr = value;
        }

        public int CycleTime
        {
            // An unset cycle time reads as 60; assigning stores the value in the configuration, so
            // later reads return it.
            get => _configSp.CycleTime ?? 60;
            set => _configSp.CycleTime = value;
        }

        public int SwitchOnPoint
        {
            get => _configSp.SwitchOnPoint;
            set => _configSp.SwitchOnPoint = value;
        }

        public int SwitchOffPoint
        {
            get => _configSp.SwitchOffPoint;
            set => _configSp.SwitchOffPoint = value;
        }

        public int SwitchOverPoint
        {
            get => _configSp.SwitchOverPoint;
            set => _configSp.SwitchOverPoint = value;
        }

        public int Offset
        {
            get => _configSp.Offset;
            set => _configSp.Offset = value;
        }

        public int SwitchOnProgramDuration
        {
            get => _configSp.SwitchOnProgramDuration;
            set => _configSp.SwitchOnProgramDuration = value;
        }
    }
}
