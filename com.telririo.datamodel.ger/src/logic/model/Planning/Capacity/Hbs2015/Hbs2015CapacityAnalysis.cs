/*
 * Holds one capacity analysis: identifying and descriptive values plus two child collections,
 * approach-lane volume flows and leg mappings. Every change is funnelled into the single
 * PropertyChanged event: own properties raise with this as sender, changes inside collection items
 * are forwarded with the sender and arguments the collection supplies, and adding or removing
 * items raises the collection property's name with this as sender. Both collections are created on
 * first read, and their setters move the subscriptions from the old collection to the new one.
 * Identifier rejects null or empty values, DirectionalVolumeFlowsId and SignalProgramIdentifier
 * skip unchanged values, and the remaining scalar setters raise on every assignment.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Telririo.Annotations;
using Telririo.Framework;
using Telririo.Framework.Collections.Specialized;
using com.telririo.datamodel.ger.logic.model.Planning.Capacity.Hbs2015.LaneLoads;


namespace com.telririo.datamodel.ger.logic.model.Planning.Capacity.Hbs2015
{
    /// <summary>
    /// A capacity analysis according to Hbs 2015 contains all inputs for calculations according to Hbs 2015. Furthermore, it
    /// contains also the respective results. Transportplan
    /// </summary>
    [Serializable]
    public sealed class Hbs2015CapacityAnalysis : INotifyPropertyChanged
    {
        private string _identifier;
        private string _directionalVolumeFlowsId;
        /// <summary>
        /// Both collection fields stay null until first read or assignment; going through the
        /// property keeps the event wiring in one place.
        /// </summary>
        private NotifyingCollection<Hbs2015ApproachLaneVolumeFlow> _approachLaneVolumeFlows;
        private NotifyingCollection<Hbs2015DirectionalVolumeFlowMapping> _directionalVolumeFlowMapping;
        private int _guiNr;
        private int _nr;
        private string _objectName;
        private string _description;
        private string _signalProgramIdentifier;
        private string _objectShortName;
        private string _userName;
        private DateTime _changeDate;

        /// <summary>
        /// Identifies this analysis (e.q. by a unique string).
        /// </summary>
        public string Identifier
        {
            get { return _identifier; }
            set
            {
                // Only null and the empty string are rejected; a whitespace-only identifier such
                // as a single space passes.
                if (string.IsNullOrEmpty( value ))
                {
                    throw new ArgumentException( "Identifier must not be empty.", "value" );
                }

                if (value != _identifier)
                {
                    _identifier = value;
                    OnPropertyChanged( "Identifier" );
                }
            }
        }

        /// <summary>
        /// The id for the <see cref="HbsDirectionalVolumeFlows " /> which is used in this analysis.
        /// </summary>
        public string DirectionalVolumeFlowsId
        {
            get { return _directionalVolumeFlowsId; }
            set
            {
                if (_directionalVolumeFlowsId != value)
                {
                    _directionalVolumeFlowsId = value;
                    OnPropertyChanged( "DirectionalVolumeFlowsId" );
                }
            }
        }

        [NotNull]
        public NotifyingCollection<Hbs2015ApproachLaneVolumeFlow> ApproachLaneVolumeFlows
        {
            // The lazy branch assigns through the setter, so the very first read subscribes both
            // handlers and raises PropertyChanged for ApproachLaneVolumeFlows: reading the
            // property can fire an event.
            get { return _approachLaneVolumeFlows ?? (ApproachLaneVolumeFlows = new NotifyingCollection<Hbs2015ApproachLaneVolumeFlow>()); }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException( "value" );
                }

                // Detaching from the old collection stops it forwarding into this object after
                // replacement. Assigning the same instance again detaches and then reattaches, so
                // handlers are never attached twice.
                if (_approachLaneVolumeFlows != null)
                {
                    _approachLaneVolumeFlows.ItemPropertyChanged -= OnChildPropertyChanged;
                    _approachLaneVolumeFlows.CollectionChanged -= OnApproachLaneVolumeFlowsCollectionChanged;
                }

                _approachLaneVolumeFlows = value;
                _approachLaneVolumeFlows.ItemPropertyChanged += OnChildPropertyChanged;
                _approachLaneVolumeFlows.CollectionChanged += OnApproachLaneVolumeFlowsCollectionChanged;
                OnPropertyChanged( "ApproachLaneVolumeFlows" );
            }
        }

        [NotNull]
        public NotifyingCollection<Hbs2015DirectionalVolumeFlowMapping> DirectionalVolumeFlowMapping
        {
            get { return _directionalVolumeFlowMapping ?? (DirectionalVolumeFlowMapping = new NotifyingCollection<Hbs2015DirectionalVolumeFlowMapping>()); }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException( "value" );
                }

                if (_directionalVolumeFlowMapping != null)
                {
                    // OnChildPropertyChanged is shared with the lane flow collection, so item
                    // changes from both collections reach listeners the same way, distinguishable
                    // only by their sender.
                    _directionalVolumeFlowMapping.ItemPropertyChanged -= OnChildPropertyChanged;
                    _directionalVolumeFlowMapping.CollectionChanged -= OnDirectionalVolumeFlowMappingCollectionChanged;
                }

                _directionalVolumeFlowMapping = value;
                _directionalVolumeFlowMapping.ItemPropertyChanged += OnChildPropertyChanged;
                _directionalVolumeFlowMapping.CollectionChanged += OnDirectionalVolumeFlowMappingCollectionChanged;
                OnPropertyChanged( "DirectionalVolumeFlowMapping" );
            }
        }

        /// <summary>
        /// A number that is shown within RenbeTro.
        /// </summary>
        public int GuiNr
        {
            get { return _guiNr; }
            set
            {
                // No equality guard here: assigning the current value still raises
                // PropertyChanged, unlike Identifier.
                _guiNr = value;
                OnPropertyChanged( "GuiNr" );
            }
        }

        public int Nr
        {
            get { return _nr; }
            set
            {
                _nr = value;
                OnPropertyChanged( "Nr" );
            }
        }

        public string ObjectName
        {
            get { return _objectName; }
            set
            {
                _objectName = value;
                OnPropertyChanged( "ObjectName" );
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                OnPropertyChanged( "Description" );
            }
        }

        /// <summary>
        /// Id of the signal program that belongs to this analysis.
        /// </summary>
        public string SignalProgramIdentifier
        {
            get { return _signalProgramIdentifier; }
            set
            {
                if (value != _signalProgramIdentifier)
                {
                    _signalProgramIdentifier = value;
                    OnPropertyChanged( "SignalProgramIdentifier" );
                }
            }
        }

        public string ObjectShortName
        {
            get { return _objectShortName; }
            set
            {
                _objectShortName = value;
                OnPropertyChanged( "ObjectShortName" );
            }
        }

        public string Username
        {
            get { return _userName; }
            set
            {
                _userName = value;
                OnPropertyChanged( "Username" );
            }
        }

        public DateTime ChangeDate
        {
            get { return _changeDate; }
            set
            {
                _changeDate = value;
                OnPropertyChanged( "ChangeDate" );
            }
        }

        /// <summary>
        /// Instantiates a new <see cref="Hbs2015CapacityAnalysis" /> instance.
        /// </summary>
        public Hbs2015CapacityAnalysis()
        {
            // A fresh GUID string gives each new analysis a distinct non-empty identifier without
            // caller input; the field is set directly, so no event is raised.
            _identifier = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Instantiates a new <see cref="Hbs2015CapacityAnalysis" /> instance.
        /// </summary>
        /// <param name="identifier">Identifier of this analyses.</param>
        public Hbs2015CapacityAnalysis( string identifier )
        {
            // Assigning the field directly skips the setter's check, so null or an empty string is
            // accepted here; the non-empty rule applies only to later assignments.
            _identifier = identifier;
        }



        /*************** Listeners ************************/

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged( [CallerMemberName] string propertyName = "" )
        {
            PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( propertyName ) );
        }

        private void OnChildPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            // Sender and arguments are passed on unchanged, so e.PropertyName names a property of
            // the child, not of this class; listeners must inspect the sender to tell them apart.
            PropertyChanged?.Invoke( sender, e );
        }

        private void OnApproachLaneVolumeFlowsCollectionChanged( object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs )
        {
            // The collection change details, such as the action and the items, are dropped;
            // listeners only learn that ApproachLaneVolumeFlows changed.
            PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( "ApproachLaneVolumeFlows" ) );
        }

        private void OnDirectionalVolumeFlowMappingCollectionChanged( object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs )
        {
            PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( "DirectionalVolumeFlowMapping" ) );
        }
    }
}
