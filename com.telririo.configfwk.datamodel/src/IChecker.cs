namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// A single named check that can be switched off and whose severity can be changed.
    /// </summary>
    public interface IChecker
    {
        string Name { get; }

        bool Enabled { get; set; }

        CheckSeverity Severity { get; set; }

        /// <param name="theObj">the object to check</param>
        /// <param name="usecase">for optional checker: use case specification</param>
        /// <param name="checkResults">list of checkresults</param>
        /// <param name="recursive">check recursive child objects or not</param>
        /// <returns>true if check passed, false if failed</returns>
        bool run(object theObj, CheckUseCase usecase, CheckList checkResults, bool recursive);
    }
}
