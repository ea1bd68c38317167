/*
 * Copies the intersection number into the shared SimObjects. Its precondition holds only for a
 * non-null number, so a missing number is never written over an existing value.
 */
namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Conversion
{
    using Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Output;

    /// <summary>
    /// Sets the intersection number of the simulation objects.
    /// </summary>
    public class SimIntersectionConverter : AbstractSimObjectsConverter
    {
        private readonly int? _intersectionNumber;
        private readonly SimObjects _simObjects;

        public SimIntersectionConverter(int? intersectionNumber, SimObjects simObjects)
        {
            _intersectionNumber = intersectionNumber;
            _simObjects = simObjects;
        }

        internal override bool CheckPrecondition()
        {
            return _intersectionNumber != null;
        }

        public override void Convert()
        {
            // Runs only after CheckPrecondition passed, so the value assigned is never null here.
            _simObjects.IntersectionNumber = _intersectionNumber;
        }
    }
}
