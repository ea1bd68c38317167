/*
 * Holds the convoy values of a traffic signal (vehicle share, arrival time, weighted and plain
 * volume flow) as nullable decimals, with a flag marking whether they override defaults. Each
 * setter stores its value and raises PropertyChanged with the property name as a literal string,
 * so bound listeners can refresh. Only OverridesDefaults compares first and stays silent when the
 * value is unchanged. The class is serializable but its event field is not, so listeners are never
 * carried across serialization.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Tracing;

namespace com.telririo.datamodel.ger.logic.model.Planning.Capacity.Hbs2015.LaneLoads
{
    /// <summary>
    /// Represents the convoy parameters resulting from traffic signal timings.
    /// </summary>
    [Serializable]
    public class ConvoyParameters : INotifyPropertyChanged
    {
        public bool OverridesDefaults
        {
            get
            {
                return _overridesDefaults;
            }
            set
            {
                // Notifying only on a real change means assigning the current flag again reaches
                // no listener; the nullable setters below notify on every assignment, whether or
                // not the value changed.
                if(value != _overridesDefaults)
                {
                    _overridesDefaults = value;
                    OnPropertyChanged("OverridesDefaults");
                }
            }
        }

        public decimal? VehicleShare
        {
            get
            {
                return _vehicleShare;
            }
            set
            {
                _vehicleShare = value;
                OnPropertyChanged("VehicleShare");
            }
        }

        public decimal? ArrivalTime
        {
            get
            {
                return _arrivalTime;
            }
            set
            {
                _arrivalTime = value;
                OnPropertyChanged("ArrivalTime");
            }
        }

        public decimal? WeightedVolumeFlow
        {
            get
            {
                return _weightedVolumeFlow;
            }
            set
            {
                _weightedVolumeFlow = value;
                OnPropertyChanged("WeightedVolumeFlow");
            }
        }

        public decimal? VolumeFlow
        {
            get
            {
                return _volumeFlow;
            }
            set
            {
                _volumeFlow = value;
                OnPropertyChanged("VolumeFlow");
            }
        }

        private bool _overridesDefaults;
        /// <summary>
        /// Null in these fields means no value has been given; nothing in this class fills in a
        /// default.
        /// </summary>
        private decimal? _vehicleShare;
        private decimal? _arrivalTime;
        private decimal? _weightedVolumeFlow;
        private decimal? _volumeFlow;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
