/*
 * Holds one named set of default parameter values for an intersection: eight single coefficients
 * and eighteen factors, six each for bicycles, vehicles and pedestrians, suffixed 1, 5, 10, 15, 30
 * and 60. Every property follows one pattern: the setter compares the new value with the stored
 * one and, only when they differ, stores it and raises PropertyChanged with the property's name.
 * Copy creates an instance carrying the new id, then CopyInto pushes every value across through
 * the target's setters, so the target raises events only for values that actually change. The
 * event's backing field is excluded from serialization, so subscribers are neither written nor
 * restored and must attach again after deserialization.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Telririo.Annotations;


namespace com.telririo.datamodel.ger.logic.model
{
    /// <summary>
    /// Intersection that specifies all defaults that usually have to be specified in a Hbs 2015.
    /// </summary>
    [Serializable]
    public class DefaultsHbs2015Intersection : INotifyPropertyChanged
    {
        /// <summary>
        /// Stays null after the parameterless constructor until Id is assigned; no check rejects a
        /// null or empty id.
        /// </summary>
        private string _id;
        private decimal _qSGegen;
        private decimal _tF;
        private decimal _fRadGegen;
        private decimal _tG;
        private decimal _fSv;
        private decimal _tB;
        /// <summary>
        /// The only integer field; every other parameter is held as a decimal.
        /// </summary>
        private int _s;
        private decimal _lSv;
        /// <summary>
        /// Bicycle, vehicle and pedestrian factors each come in six variants suffixed 1, 5, 10, 15,
        /// 30 and 60; all eighteen start at 0 on a new instance.
        /// </summary>
        private decimal _bicycleFactor1;
        private decimal _bicycleFactor5;
        private decimal _bicycleFactor10;
        private decimal _bicycleFactor15;
        private decimal _bicycleFactor30;
        private decimal _bicycleFactor60;
        private decimal _vehiclesFactor1;
        private decimal _vehiclesFactor5;
        private decimal _vehiclesFactor10;
        private decimal _vehiclesFactor15;
        private decimal _vehiclesFactor30;
        private decimal _vehiclesFactor60;
        private decimal _pedestriansFactor1;
        private decimal _pedestriansFactor5;
        private decimal _pedestriansFactor10;
        private decimal _pedestriansFactor15;
        private decimal _pedestriansFactor30;
        private decimal _pedestriansFactor60;

        /// <summary>
        /// Instantiates a new <see cref="DefaultsHbs2015Intersection" /> instance.
        /// </summary>
        public DefaultsHbs2015Intersection()
        {
        }

        /// <summary>
        /// Instantiates a new <see cref="DefaultsHbs2015Intersection" /> instance.
        /// </summary>
        /// <param name="id">Id of this intersection default.</param>
        public DefaultsHbs2015Intersection( string id )
        {
            // Assigning through the setter runs the equality guard; during construction no handler
            // can be attached yet, so any PropertyChanged raised here reaches nobody, and a null
            // id leaves the field null without an event.
            Id = id;
        }

        /// <summary>
        /// Id of the intersection.
        /// </summary>
        public string Id
        {
            get { return _id; }
            set
            {
                // String equality is by value, so assigning an equal string, or null while the id
                // is still null, returns without raising an event.
                if (value == _id)
                {
                    return;
                }

                _id = value;
                OnPropertyChanged( "Id" );
            }
        }

        /// <summary>
        /// Default value for <see cref="Hbs2015IntersectionApproachLane.TurningMovementRadioLineAhead" />.
        /// </summary>
        public decimal q_S_gegen
        {
            get { return _qSGegen; }
            set
            {
                // Decimal equality compares numeric value, not scale: with 1.0 stored, assigning
                // 1.00 returns here, so the stored value keeps its single decimal place and no
                // event fires.
                if (value == _qSGegen)
                {
                    return;
                }

                _qSGegen = value;
                // The name is passed as a literal, so it must be changed together with the
                // property name, or bound views listen for a name that is never raised.
                OnPropertyChanged( "q_S_gegen" );
            }
        }

        /// <summary>
        /// Default value for <see cref="Hbs2015IntersectionApproachLane.CorrectionTermStartUp" />.
        /// </summary>
        public decimal t_f
        {
            get { return _tF; }
            set
            {
                if (value == _tF)
                {
                    return;
                }

                _tF = value;
                OnPropertyChanged( "t_f" );
            }
        }

        /// <summary>
        /// Default value for
        /// <see cref="Hbs2015IntersectionApproachLane.ReductionFactorRadLineCrossingForLinesOpposingStraightAhead" />.
        /// </summary>
        public decimal f_Rad_gegen
        {
            get { return _fRadGegen; }
            set
            {
                if (value == _fRadGegen)
                {
                    return;
                }

                _fRadGegen = value;
                OnPropertyChanged( "f_Rad_gegen" );
            }
        }

        /// <summary>
        /// Default value for <see cref="Hbs2015IntersectionApproachLane.CorrectionTermEffectiveGreenTime" />.
        /// </summary>
        public decimal t_g
        {
            get { return _tG; }
            set
            {
                if (value == _tG)
                {
                    return;
                }

                _tG = value;
                OnPropertyChanged( "t_g" );
            }
        }

        /// <summary>
        /// Default value for
        /// <see cref="Hbs2015IntersectionApproachLane.ReductionFactorHeavyVehiclesUpstreamAndService" />.
        /// </summary>
        public decimal f_SV
        {
            get { return _fSv; }
            set
            {
                if (value == _fSv)
                {
                    return;
                }

                _fSv = value;
                OnPropertyChanged( "f_SV" );
            }
        }

        /// <summary>
        /// Default value for <see cref="Hbs2015IntersectionApproachLane.CorrectionTermQueueClearance" />.
        /// </summary>
        public decimal t_B
        {
            get { return _tB; }
            set
            {
                if (value == _tB)
                {
                    return;
                }

                _tB = value;
                OnPropertyChanged( "t_B" );
            }
        }

        /// <summary>
        /// Default value for <see cref="Hbs2015IntersectionApproachLane.SummandOccupancyTime" />.
        /// </summary>
        public int S
        {
            get { return _s; }
            set
            {
                // Same guard as the decimal setters, applied to an int: assigning the current
                // value, 0 on a fresh instance, raises nothing.
                if (value == _s)
                {
                    return;
                }

                _s = value;
                OnPropertyChanged( "S" );
            }
        }

        /// <summary>
        /// Default value for <see cref="Hbs2015IntersectionApproachLane.LengthHeavyVehiclesUpstreamI" />.
        /// </summary>
        public decimal L_SV
        {
            get { return _lSv; }
            set
            {
                if (value == _lSv)
                {
                    return;
                }

                _lSv = value;
                OnPropertyChanged( "L_SV" );
            }
        }

        /// <summary>
        /// First of the undocumented factor properties; none of them checks range or sign, so any
        /// decimal, including a negative one, is stored.
        /// </summary>
        public decimal BicycleFactor1
        {
            get { return _bicycleFactor1; }
            set
            {
                if (value == _bicycleFactor1)
                {
                    return;
                }

                _bicycleFactor1 = value;
                OnPropertyChanged( "BicycleFactor1" );
            }
        }

        public decimal BicycleFactor5
        {
            get { return _bicycleFactor5; }
            set
            {
                if (value == _bicycleFactor5)
                {
                    return;
                }

                _bicycleFactor5 = value;
                OnPropertyChanged( "BicycleFactor5" );
            }
        }

        public decimal BicycleFactor10
        {
            get { return _bicycleFactor10; }
            set
            {
                if (value == _bicycleFactor10)
                {
                    return;
                }

                _bicycleFactor10 = value;
                OnPropertyChanged( "BicycleFactor10" );
            }
        }

        public decimal BicycleFactor15
        {
            get { return _bicycleFactor15; }
            set
            {
                if (value == _bicycleFactor15)
                {
                    return;
                }

                _bicycleFactor15 = value;
                OnPropertyChanged( "BicycleFactor15" );
            }
        }

        public decimal BicycleFactor30
        {
            get { return _bicycleFactor30; }
            set
            {
                if (value == _bicycleFactor30)
                {
                    return;
                }

                _bicycleFactor30 = value;
                OnPropertyChanged( "BicycleFactor30" );
            }
        }

        public decimal BicycleFactor60
        {
            get { return _bicycleFactor60; }
            set
            {
                if (value == _bicycleFactor60)
                {
                    return;
                }

                _bicycleFactor60 = value;
                OnPropertyChanged( "BicycleFactor60" );
            }
        }

        /// <summary>
        /// Vehicle factors repeat the bicycle pattern exactly; each setter raises its own literal
        /// name, which must stay in step with the property name.
        /// </summary>
        public decimal VehiclesFactor1
        {
            get { return _vehiclesFactor1; }
            set
            {
                if (value == _vehiclesFactor1)
                {
                    return;
                }

                _vehiclesFactor1 = value;
                OnPropertyChanged( "VehiclesFactor1" );
            }
        }

        public decimal VehiclesFactor5
        {
            get { return _vehiclesFactor5; }
            set
            {
                if (value == _vehiclesFactor5)
                {
                    return;
                }

                _vehiclesFactor5 = value;
                OnPropertyChanged( "VehiclesFactor5" );
            }
        }

        public decimal VehiclesFactor10
        {
            get { return _vehiclesFactor10; }
            set
            {
                if (value == _vehiclesFactor10)
                {
                    return;
                }

                _vehiclesFactor10 = value;
                OnPropertyChanged( "VehiclesFactor10" );
            }
        }

        public decimal VehiclesFactor15
        {
            get { return _vehiclesFactor15; }
            set
            {
                if (value == _vehiclesFactor15)
                {
                    return;
                }

                _vehiclesFactor15 = value;
                OnPropertyChanged( "VehiclesFactor15" );
            }
        }

        public decimal VehiclesFactor30
        {
            get { return _vehiclesFactor30; }
            set
            {
                if (value == _vehiclesFactor30)
                {
                    return;
                }

                _vehiclesFactor30 = value;
                OnPropertyChanged( "VehiclesFactor30" );
            }
        }

        public decimal VehiclesFactor60
        {
            get { return _vehiclesFactor60; }
            set
            {
                if (value == _vehiclesFactor60)
                {
                    return;
                }

                _vehiclesFactor60 = value;
                OnPropertyChanged( "VehiclesFactor60" );
            }
        }

        /// <summary>
        /// Pedestrian factors use the same guard-then-notify pattern; without the guard, every
        /// CopyInto would raise events on the target even when nothing changed.
        /// </summary>
        public decimal PedestriansFactor1
        {
            get { return _pedestriansFactor1; }
            set
            {
                if (value == _pedestriansFactor1)
                {
                    return;
                }

                _pedestriansFactor1 = value;
                OnPropertyChanged( "PedestriansFactor1" );
            }
        }

        public decimal PedestriansFactor5
        {
            get { return _pedestriansFactor5; }
            set
            {
                if (value == _pedestriansFactor5)
                {
                    return;
                }

                _pedestriansFactor5 = value;
                OnPropertyChanged( "PedestriansFactor5" );
            }
        }

        public decimal PedestriansFactor10
        {
            get { return _pedestriansFactor10; }
            set
            {
                if (value == _pedestriansFactor10)
                {
                    return;
                }

                _pedestriansFactor10 = value;
                OnPropertyChanged( "PedestriansFactor10" );
            }
        }

        public decimal PedestriansFactor15
        {
            get { return _pedestriansFactor15; }
            set
            {
                if (value == _pedestriansFactor15)
                {
                    return;
                }

                _pedestriansFactor15 = value;
                OnPropertyChanged( "PedestriansFactor15" );
            }
        }

        public decimal PedestriansFactor30
        {
            get { return _pedestriansFactor30; }
            set
            {
                if (value == _pedestriansFactor30)
                {
                    return;
                }

                _pedestriansFactor30 = value;
                OnPropertyChanged( "PedestriansFactor30" );
            }
        }

        public decimal PedestriansFactor60
        {
            get { return _pedestriansFactor60; }
            set
            {
                if (value == _pedestriansFactor60)
                {
                    return;
                }

                _pedestriansFactor60 = value;
                OnPropertyChanged( "PedestriansFactor60" );
            }
        }

        /// <summary>
        /// Create a copy of this <see cref="DefaultsHbs2015Intersection" /> with a different id.
        /// </summary>
        /// <param name="id">Id of the new copy.</param>
        /// <returns>The copy of this <see cref="DefaultsHbs2015Intersection" />.</returns>
        public DefaultsHbs2015Intersection Copy( string id )
        {
            // The constructor already sets the id, so the Id assignment at the start of CopyInto
            // finds the same value and is a no-op under the equality guard.
            DefaultsHbs2015Intersection intersection = new DefaultsHbs2015Intersection( id );
            CopyInto( intersection, id );
            return intersection;
        }

        /// <summary>
        /// Copy the content of this <see cref="DefaultsHbs2015Intersection" /> into a an instance of
        /// <see cref="DefaultsHbs2015Intersection" /> with a different id.
        /// </summary>
        /// <param name="copyTarget">The target of this copy operation.</param>
        /// <param name="id">Id of the copy in the target.</param>
        public void CopyInto( DefaultsHbs2015Intersection copyTarget, string id )
        {
            // copyTarget is dereferenced without a check, so a null target throws
            // NullReferenceException here before any value is copied. The id comes from the
            // parameter, not from this instance, so the target takes over this object's id only if
            // the caller passes it.
            copyTarget.Id = id;
            // Each assignment goes through the target's setter: if the target already holds 2.5
            // and this instance holds 2.5, no event fires, while a differing value raises one
            // event on the target, in the order of these lines.
            copyTarget.q_S_gegen = q_S_gegen;
            copyTarget.t_f = t_f;
            copyTarget.f_Rad_gegen = f_Rad_gegen;
            copyTarget.t_g = t_g;
            copyTarget.f_SV = f_SV;
            copyTarget.t_B = t_B;
            copyTarget.S = S;
            copyTarget.L_SV = L_SV;
            // All eighteen factors are copied here; a factor added to the class but not listed
            // would keep the target's old value.
            copyTarget.BicycleFactor1 = BicycleFactor1;
            copyTarget.BicycleFactor5 = BicycleFactor5;
            copyTarget.BicycleFactor10 = BicycleFactor10;
            copyTarget.BicycleFactor15 = BicycleFactor15;
            copyTarget.BicycleFactor30 = BicycleFactor30;
            copyTarget.BicycleFactor60 = BicycleFactor60;
            copyTarget.VehiclesFactor1 = VehiclesFactor1;
            copyTarget.VehiclesFactor5 = VehiclesFactor5;
            copyTarget.VehiclesFactor10 = VehiclesFactor10;
            copyTarget.VehiclesFactor15 = VehiclesFactor15;
            copyTarget.VehiclesFactor30 = VehiclesFactor30;
            copyTarget.VehiclesFactor60 = VehiclesFactor60;
            copyTarget.PedestriansFactor1 = PedestriansFactor1;
            copyTarget.PedestriansFactor5 = PedestriansFactor5;
            copyTarget.PedestriansFactor10 = PedestriansFactor10;
            copyTarget.PedestriansFactor15 = PedestriansFactor15;
            copyTarget.PedestriansFactor30 = PedestriansFactor30;
            copyTarget.PedestriansFactor60 = PedestriansFactor60;
        }

        /// <summary>
        /// The field: target puts NonSerialized on the compiler-generated delegate field behind the
        /// event, so serializing this object skips the subscriber list; after deserialization the
        /// event is null until handlers attach again.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The annotation marks this method for code-analysis tooling as the one that raises
        /// property changes. CallerMemberName would fill in the calling property's name when no
        /// argument is given, but every caller in this class passes the name explicitly.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged( [CallerMemberName] string propertyName = null )
        {
            // The null-conditional invoke does nothing when no handler is attached; the sender is
            // always this instance.
            PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( propertyName ) );
        }
    }
}
