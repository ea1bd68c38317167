namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// The entry point that runs the checks for an object; it is the type of
    /// GerConfigObject.Checker, which the list Check extension calls.
    /// </summary>
    public interface IValidation
    {
        /// <summary>
        /// Tries to validate a given object after specific aspects
        /// </summary>
        /// <param name="obj">the object to check (must be GerConfigObject or ICheckable)</param>
        /// <param name="usecase">for optional checker: use case specification</param>
        /// <param name="checkResults">list of checkresults</param>
        /// <param name="recursive">check recursive child objects or not</param>
        /// <returns>true if check passed, false if failed</returns>
        bool Check(object obj, CheckUseCase usecase, CheckList checkResults, bool recursive);
    }

}
