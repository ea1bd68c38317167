/*
 * Ties a traffic stream to an optional turning relation identifier, a direction and one physical
 * properties object, and reports changes to any of them through a single PropertyChanged event.
 * Changes inside the physical properties are relayed by subscribing to that child's event, so
 * listeners on this object also hear about edits made directly on the child.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Telririo.Annotations;

namespace com.telririo.datamodel.ger.logic.model.Planning.Capacity.Hbs2015.LaneLoads
{
    /// <summary>
    /// Represents a traffic stream of a traffic signal.
    /// </summary>
    [Serializable]
    public sealed class Hbs2015TrafficStreamVolumeFlow : INotifyPropertyChanged
    {
        /// <summary>
        /// A reference to the turning relation that the volume flow applies to.
        /// </summary>
        public Guid? TurningRelationIdentifier
        {
            get
            {
                return _turningRelationIdentifier;
            }
            set
            {
                _turningRelationIdentifier = value;
                OnPropertyChanged("TurningRelationIdentifier");
            }
        }

        /// <summary>
        /// The physical properties of the traffic stream.
        /// </summary>
        [NotNull]
        public Hbs2015TrafficStreamPhysicalProperties PhysicalProperties
        {
            get
            {
                // On first read the getter goes through the setter, which creates, subscribes to
                // and announces a fresh child, so merely reading the property can raise
                // PropertyChanged for PhysicalProperties.
                return _physicalProperties ?? (PhysicalProperties = new Hbs2015TrafficStreamPhysicalProperties());
            }
            set
            {
                if(value == null)
                {
                    throw new ArgumentNullException(nameof(value));
                }

                // The old child is detached first so it stops relaying; otherwise edits to a
                // replaced object would still reach this object's listeners.
                if(_physicalProperties != null)
                {
                    _physicalProperties.PropertyChanged -= OnChildPropertyChanged;
                }

                _physicalProperties = value;
                _physicalProperties.PropertyChanged += OnChildPropertyChanged;

                OnPropertyChanged("PhysicalProperties");
            }
        }

        /// <summary>
        /// The direction of traffic in the traffic stream.
        /// </summary>
        public Fahrtrichtung Direction
        {
            get
            {
                return _direction;
            }
            set
            {
                if(_direction != value)
                {
                    _direction = value;
                    OnPropertyChanged("Direction");
                }
            }
        }

        private Guid? _turningRelationIdentifier;
        private Hbs2015TrafficStreamPhysicalProperties _physicalProperties;
        /// <summary>
        /// A new stream starts with Direction set to Fahrtrichtung.UNKNOWN_9999.
        /// </summary>
        private Fahrtrichtung _direction = Fahrtrichtung.UNKNOWN_9999;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Relayed events keep the child as sender and its property name, for example
        /// TurningRadius, so a listener must check the sender to tell child changes from this
        /// object's own.
        /// </summary>
        private void OnChildPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }
    }
}
