namespace Telririo.Evvotix.Export.SimConfig.SimConfigObjects.Conversion
{
    /// <summary>
    /// Converts one kind of objects into its collection of the shared SimObjects; run by
    /// SimConfigObjectsConverter, which skips it when the precondition fails.
    /// </summary>
    public abstract class AbstractSimObjectsConverter
    {
        internal abstract bool CheckPrecondition();

        public abstract void Convert();
    }
}
