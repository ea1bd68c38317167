/*
 * Stores the traits of a traffic stream that feed into signal timing: an optional turning radius,
 * a conversion factor, counts for three vehicle groups, and optional counts of prioritized
 * pedestrians and bicycles. The class only holds values; it computes nothing and checks no ranges,
 * so negative or zero counts are kept as given. A Hbs2015TrafficStreamVolumeFlow holds one
 * instance, subscribes to its PropertyChanged and passes each change on to its own listeners with
 * this object as sender.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Tracing;

namespace com.telririo.datamodel.ger.logic.model.Planning.Capacity.Hbs2015.LaneLoads
{
    /// <summary>
    /// Represents the physical properties that have an influence on the traffic signal timings for a traffic stream.
    /// </summary>
    [Serializable]
    public class Hbs2015TrafficStreamPhysicalProperties : INotifyPropertyChanged
    {
        public bool OverridesDefaults
        {
            get
            {
                return _overridesDefaults;
            }
            set
            {
                // Unlike every other setter in this class, this one notifies only on a real
                // change, so setting the flag to its current value raises nothing.
                if(value != _overridesDefaults)
                {
                    _overridesDefaults = value;
                    OnPropertyChanged("OverridesDefaults");
                }
            }
        }

        public decimal? TurningRadius
        {
            get
            {
                return _turningRadius;
            }
            set
            {
                _turningRadius = value;
                OnPropertyChanged("TurningRadius");
            }
        }

        /// <summary>
        /// ConversionFactor and the three vehicle counts are non-nullable, so an unset instance
        /// reports zero for them rather than a missing value, while null in the other fields means
        /// not given.
        /// </summary>
        public decimal ConversionFactor
        {
            get
            {
                return _conversionFactor;
            }
            set
            {
                _conversionFactor = value;
                OnPropertyChanged("ConversionFactor");
            }
        }

        public int LightTrafficCount
        {
            get
            {
                return _lightTrafficCount;
            }
            set
            {
                _lightTrafficCount = value;
                OnPropertyChanged("LightTrafficCount");
            }
        }

        public int TrucksAndBusesCount
        {
            get
            {
                return _trucksAndBusesCount;
            }
            set
            {
                _trucksAndBusesCount = value;
                OnPropertyChanged("TrucksAndBusesCount");
            }
        }

        public int TrucksAndCarsWithTrailersCount
        {
            get
            {
                return _trucksAndCarsWithTrailersCount;
            }
            set
            {
                _trucksAndCarsWithTrailersCount = value;
                OnPropertyChanged("TrucksAndCarsWithTrailersCount");
            }
        }

        /// <summary>
        /// These two counts differ from the vehicle counts by being nullable, which keeps null
        /// apart from an explicit zero.
        /// </summary>
        public int? PrioritizedPedestrianCount
        {
            get
            {
                return _prioritizedPedestrianCount;
            }
            set
            {
                _prioritizedPedestrianCount = value;
                OnPropertyChanged("PrioritizedPedestrianCount");
            }
        }

        public int? PrioritizedBicycleCount
        {
            get
            {
                return _prioritizedBicycleCount;
            }
            set
            {
                _prioritizedBicycleCount = value;
                OnPropertyChanged("PrioritizedBicycleCount");
            }
        }

        private bool _overridesDefaults;
        private decimal? _turningRadius;
        private decimal _conversionFactor;
        private int _lightTrafficCount;
        private int _trucksAndBusesCount;
        private int _trucksAndCarsWithTrailersCount;
        private int? _prioritizedPedestrianCount;
        private int? _prioritizedBicycleCount;

        /// <summary>
        /// Because subscribers are not serialized, a holder's relaying subscription does not
        /// survive a round trip through serialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
