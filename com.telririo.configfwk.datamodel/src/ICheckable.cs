namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// provides methods for self consistency check of GerConfigObject
    /// </summary>
    public interface ICheckable
    {

        /// <summary>
        /// check the integrity of the object per se.
        /// </summary>
        /// <param name="usecase">for optional checker: use case specification</param>
        /// <param name="checkResults">list of failed checks</param>
        /// <param name="recursive">check recursive child objects or not</param>
        /// <returns>true if check passed, false if failed</returns>
        bool check(CheckUseCase usecase, CheckList checkResults, bool recursive);
    }
}
