/*
 * Holds two saturation results of a traffic stream, headway and flow rate, as plain decimals that
 * read zero until set. Every assignment, even of the same value, raises PropertyChanged with the
 * literal property name. The event field is excluded from serialization, so a deserialized copy
 * starts with no listeners.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Tracing;

namespace com.telririo.datamodel.ger.logic.model.Planning.Capacity.Hbs2015.LaneLoads
{
    /// <summary>
    /// Represents the saturation results for a traffic stream.
    /// </summary>
    [Serializable]
    public class Hbs2015TrafficStreamLoadResults : INotifyPropertyChanged
    {
        public decimal SaturationTimeHeadway
        {
            get
            {
                return _saturationTimeHeadway;
            }
            set
            {
                _saturationTimeHeadway = value;
                OnPropertyChanged("SaturationTimeHeadway");
            }
        }

        public decimal SaturationFlowRate
        {
            get
            {
                return _saturationFlowRate;
            }
            set
            {
                _saturationFlowRate = value;
                OnPropertyChanged("SaturationFlowRate");
            }
        }

        private decimal _saturationTimeHeadway;
        private decimal _saturationFlowRate;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // The null-conditional call skips raising when the handler list is empty, as it is
            // right after deserialization.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
