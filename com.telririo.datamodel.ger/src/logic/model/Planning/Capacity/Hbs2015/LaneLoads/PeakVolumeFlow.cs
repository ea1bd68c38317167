/*
 * Holds peak volume flows for a traffic signal: separate optional values for conditional turning
 * flows, mixed lanes and short lanes, a general volume flow, and a flag marking that the values
 * override defaults. The class computes nothing. Setters store values and raise PropertyChanged
 * with the literal property name, and the event field is kept out of serialization so copies start
 * with no listeners.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Tracing;

namespace com.telririo.datamodel.ger.logic.model.Planning.Capacity.Hbs2015.LaneLoads
{
    /// <summary>
    /// Represents the peak volume flow for vehicles peaking at a traffic signal.
    /// </summary>
    [Serializable]
    public class PeakVolumeFlow : INotifyPropertyChanged
    {
        public bool OverridesDefaults
        {
            get
            {
                return _overridesDefaults;
            }
            set
            {
                // The flag setter compares first and notifies only on change, while each nullable
                // setter below notifies on every assignment, including an unchanged value or null.
                if (value != _overridesDefaults)
                {
                    _overridesDefaults = value;
                    OnPropertyChanged("OverridesDefaults");
                }
            }
        }

        public decimal? VolumeFlowForConditionalTurningFlows
        {
            get
            {
                return _volumeFlowForConditionalTurningFlows;
            }
            set
            {
                _volumeFlowForConditionalTurningFlows = value;
                OnPropertyChanged("VolumeFlowForConditionalTurningFlows");
            }
        }

        public decimal? VolumeFlowForMixedLanes
        {
            get
            {
                return _volumeFlowForMixedLanes;
            }
            set
            {
                _volumeFlowForMixedLanes = value;
                OnPropertyChanged("VolumeFlowForMixedLanes");
            }
        }

        public decimal? VolumeFlowForShortLanes
        {
            get
            {
                return _volumeFlowForShortLanes;
            }
            set
            {
                _volumeFlowForShortLanes = value;
                OnPropertyChanged("VolumeFlowForShortLanes");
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

        /// <summary>
        /// All four flows are nullable decimals, so null records that no value was entered and
        /// stays distinct from an explicit zero.
        /// </summary>
        private bool _overridesDefaults;
        private decimal? _volumeFlowForConditionalTurningFlows;
        private decimal? _volumeFlowForMixedLanes;
        private decimal? _volumeFlowForShortLanes;
        private decimal? _volumeFlow;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // The handler is read once by the null-conditional call, so an empty subscriber list
            // just skips the raise.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
