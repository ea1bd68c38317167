/*
 * Converts a VissimSignalColor to a SimSignalColor by using the colour's integer value as an index
 * into a twelve-entry table.
 */
namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    class TaSignalColor
    {
        public VissimSignalColor VissimSignal { get; set; }

        /// <summary>
        /// Indexed by the integer value of VissimSignalColor; entries 1 and 4 both give Green, so
        /// two colours share one result and the mapping is not one-to-one.
        /// </summary>
        private readonly SimSignalColor[] _convert2SimSignal = new[]
        {
            SimSignalColor.Off,
            SimSignalColor.Green,
            SimSignalColor.Red,
            SimSignalColor.RedAmber,
            SimSignalColor.Green,
            SimSignalColor.Amber,
            SimSignalColor.AmberFlashing,
            SimSignalColor.RedFlashing,
            SimSignalColor.GreenFlashing,
            SimSignalColor.AlternativeFlashing,
            SimSignalColor.GreenAmber,
            SimSignalColor.Undefined
        };

        private readonly VissimSignalColor[] _convert2VissimSignal = new VissimSignalColor[]
        {
        };

        public SimSignalColor SimSignal
        {
            // A colour whose integer value lies past the table maps to Undefined.
            get => (int) VissimSignal < _convert2SimSignal.Length ? _convert2SimSignal[(int) VissimSignal] : SimSignalColor.Undefined;
            set => VissimSignal = _convert2VissimSignal[(int) value];
        }
    }
}
