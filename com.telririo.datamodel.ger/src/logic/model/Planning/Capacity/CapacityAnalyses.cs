using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using Telririo.Annotations;
using Telririo.Common.Attribute;
using Telririo.Framework;
using Telririo.Framework.Collections.Specialized;
using com.telririo.datamodel.ger.logic.model.Planning.Capacity.Hbs2015;


namespace com.telririo.datamodel.ger.logic.model.Planning.Capacity
{
    /// <summary>
    /// Name of all capacity analysis that are done in RenbeTro.
    /// <para>
    /// For instance, Simulation e.g.VISSIG would be new capacity analysis. It would contain information about the
    /// simulation such as
    /// input parameter and standard results
    /// </para>
    /// </summary>
    [Serializable]
    public sealed class CapacityAnalyses : INotifyPropertyChanged
    {
        private NotifyingCollection<Hbs2015CapacityAnalysis> _hbs2015;

        /// <summary>
        /// All Analyses done using the Hbs 2015.
        /// </summary>
        [NotNull]
        public NotifyingCollection<Hbs2015CapacityAnalysis> Hbs2015
        {
            // A first read assigns through the setter, so an empty collection is created and
            // subscribed. This setter raises no PropertyChanged, so the first read stays silent.
            get { return _hbs2015 ?? (Hbs2015 = new NotifyingCollection<Hbs2015CapacityAnalysis>()); }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException( "value" );
                }

                // Detaches from the replaced collection so that it no longer forwards its events
                // through this instance.
                if (_hbs2015 != null)
                {
                    _hbs2015.CollectionChanged -= OnHbs2015CollectionChanged;
                    _hbs2015.ItemPropertyChanged -= OnHbs2015ItemPropertyChanged;
                }

                // Replacing the whole collection raises no notification itself. Only later
                // additions, removals and item changes in the new collection do.
                _hbs2015 = value;
                _hbs2015.CollectionChanged += OnHbs2015CollectionChanged;
                _hbs2015.ItemPropertyChanged += OnHbs2015ItemPropertyChanged;
            }
        }

        /// <summary>
        /// Instantiates a new <see cref="CapacityAnalyses" /> instance.
        /// </summary>
        public CapacityAnalyses()
        {
            Hbs2015 = new NotifyingCollection<Hbs2015CapacityAnalysis>();
        }

        public CapacityAnalyses( IEnumerable<Hbs2015CapacityAnalysis> hbs2015CapacityAnalyses )
        {
            Hbs2015 = new NotifyingCollection<Hbs2015CapacityAnalysis>( hbs2015CapacityAnalyses );
        }

        /// <summary>
        /// Register a listener to changed in this <see cref="CapacityAnalyses" /> instance.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnHbs2015CollectionChanged( object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs )
        {
            // Any add, remove, move, reset or replace in the collection is reported as a single
            // change named "Hbs2015", without the collection details.
            PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( "Hbs2015" ) );
        }

        private void OnHbs2015ItemPropertyChanged( Hbs2015CapacityAnalysis sender, PropertyChangedEventArgs propertyChangedEventArgs )
        {
            // The event is forwarded with the changed analysis as its sender, not this container.
            // Listeners must therefore check the sender and must not assume it is a
            // CapacityAnalyses.
            PropertyChanged?.Invoke( sender, propertyChangedEventArgs );
        }
    }
}
