using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace com.telririo.datamodel.ger.logic.model.Planning.Capacity.Hbs2015
{
    /// <summary>
    /// Note that this class will not be serialized right now.
    /// </summary>
    public class Hbs2015DirectionalVolumeFlowMapping : INotifyPropertyChanged
    {
        /// <summary>
        /// This class carries no [Serializable] attribute, unlike the classes that hold it.
        /// </summary>
        private string _legIdentifier;
        /// <summary>
        /// Stays null until assigned. The nullable type lets "no matching leg number" be told apart
        /// from 0.
        /// </summary>
        private int? _directionalVolumeFlowLegNumber;

        /// <summary>
        /// Use this event to get notified about value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The leg number in relation to the <see cref="DefaultIntersection" />.
        /// </summary>
        public string LegIdentifier
        {
            get { return _legIdentifier; }
            set
            {
                // Both setters raise PropertyChanged on every assignment, even if the value did
                // not change.
                _legIdentifier = value;
                OnPropertyChanged( "LegIdentifier" );
            }
        }

        /// <summary>
        /// The matching leg number in the <see cref="HbsDirectionalVolumeFlows" /> that correspond to the
        /// <see cref="DefaultIntersection" />.
        /// </summary>
        public int? DirectionalVolumeFlowLegNumber
        {
            get { return _directionalVolumeFlowLegNumber; }
            set
            {
                _directionalVolumeFlowLegNumber = value;
                OnPropertyChanged( "DirectionalVolumeFlowLegNumber" );
            }
        }

        private void OnPropertyChanged( [CallerMemberName] string propertyName = "" )
        {
            PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( propertyName ) );
        }
    }
}
