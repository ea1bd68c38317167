/*
 * Describes one approach lane's load: leg and lane identifiers, a collection of traffic stream
 * flows, and three child objects for convoy parameters, peak volume flow and results. The
 * collection and each child are created on first read through their setters, which reject null,
 * detach the previous instance and subscribe to the new one. Changes inside children are forwarded
 * with the sender and arguments they supply, collection membership changes are reported as
 * TrafficStreams, and the identifier setters raise on every assignment, so one PropertyChanged
 * subscription sees the whole subtree.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Telririo.Annotations;
using Telririo.Framework;
using Telririo.Framework.Collections.Specialized;


namespace com.telririo.datamodel.ger.logic.model.Planning.Capacity.Hbs2015.LaneLoads
{
    /// <summary>
    /// Describes the load on a lane within an intersection according to the Hbs 2015.
    /// </summary>
    [Serializable]
    public class Hbs2015ApproachLaneVolumeFlow : INotifyPropertyChanged
    {
        #region Fields

        private string _legIdentifier;
        private string _approachLaneIdentifier;
        /// <summary>
        /// Backs TrafficStreams despite its different name; events always use the property name.
        /// </summary>
        private NotifyingCollection<Hbs2015TrafficStreamVolumeFlow> _turningRelationLoads;
        private ConvoyParameters _convoyParameters;
        private PeakVolumeFlow _peakVolumeFlow;
        private Hbs2015TrafficStreamLoadResults _results;

        #endregion


        /// <summary>
        /// Id of Leg. This is corresponding to arm number.
        /// </summary>
        public string LegIdentifier
        {
            get { return _legIdentifier; }
            set
            {
                // No equality guard: the same value assigned twice raises two events.
                _legIdentifier = value;
                OnPropertyChanged( "LegIdentifier" );
            }
        }

        /// <summary>
        /// The name of the carrying lane within the leg.
        /// </summary>
        public string ApproachLaneIdentifier
        {
            get { return _approachLaneIdentifier; }
            set
            {
                _approachLaneIdentifier = value;
                OnPropertyChanged( "ApproachLaneIdentifier" );
            }
        }

        [NotNull]
        public NotifyingCollection<Hbs2015TrafficStreamVolumeFlow> TrafficStreams
        {
            get
            {
                // Assigning through the setter on first read subscribes the handlers and raises
                // TrafficStreams, so reading the property can fire an event.
                return _turningRelationLoads ?? (TrafficStreams = new NotifyingCollection<Hbs2015TrafficStreamVolumeFlow>());
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException( "value" );
                }

                // Unsubscribing the old collection stops its items' changes from arriving after
                // replacement.
                if (_turningRelationLoads != null)
                {
                    _turningRelationLoads.ItemPropertyChanged -= OnChildPropertyChanged;
                    _turningRelationLoads.CollectionChanged -= OnTurningRelationLoadsCollectionChanged;
                }

                _turningRelationLoads = value;
                _turningRelationLoads.ItemPropertyChanged += OnChildPropertyChanged;
                _turningRelationLoads.CollectionChanged += OnTurningRelationLoadsCollectionChanged;
                OnPropertyChanged( "TrafficStreams" );
            }
        }

        [NotNull]
        public ConvoyParameters ConvoyParameters
        {
            // A default ConvoyParameters is created and wired on first read, so the property never
            // returns null.
            get { return _convoyParameters ?? (ConvoyParameters = new ConvoyParameters()); }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException( "value" );
                }

                if (_convoyParameters != null)
                {
                    // The old child is detached before the new one is attached, so only the
                    // current child reports through this object.
                    _convoyParameters.PropertyChanged -= OnChildPropertyChanged;
                }

                _convoyParameters = value;
                _convoyParameters.PropertyChanged += OnChildPropertyChanged;
                OnPropertyChanged( "ConvoyParameters" );
            }
        }

        [NotNull]
        public PeakVolumeFlow PeakVolumeFlow
        {
            get { return _peakVolumeFlow ?? (PeakVolumeFlow = new PeakVolumeFlow()); }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException( "value" );
                }

                if (_peakVolumeFlow != null)
                {
                    _peakVolumeFlow.PropertyChanged -= OnChildPropertyChanged;
                }

                _peakVolumeFlow = value;
                _peakVolumeFlow.PropertyChanged += OnChildPropertyChanged;
                OnPropertyChanged( "PeakVolumeFlow" );
            }
        }

        [NotNull]
        public Hbs2015TrafficStreamLoadResults Results
        {
            // Like the other children, a fresh results object is created on first read, so callers
            // never have to null-check Results.
            get { return _results ?? (Results = new Hbs2015TrafficStreamLoadResults()); }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException( "value" );
                }

                if (_results != null)
                {
                    _results.PropertyChanged -= OnChildPropertyChanged;
                }

                _results = value;
                _results.PropertyChanged += OnChildPropertyChanged;
                OnPropertyChanged( "Results" );
            }
        }



        /********** LISTENTERS **/

        /// <summary>
        /// Use this event to get notified about value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged( [CallerMemberName] string propertyName = "" )
        {
            PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( propertyName ) );
        }

        private void OnChildPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            // Forwarding keeps the sender the child supplied, so a change inside ConvoyParameters
            // reaches listeners of this object with that sender rather than with this lane.
            PropertyChanged?.Invoke( sender, e );
        }

        private void OnTurningRelationLoadsCollectionChanged( object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs )
        {
            // The literal must match the property name TrafficStreams, not the field name, for
            // bindings to pick it up.
            PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( "TrafficStreams" ) );
        }
    }
}
