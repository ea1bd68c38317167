/*
 * Holds an application name, application version, change date and verification flag. All four are
 * set once in the constructor, and the private setters keep them read-only to callers. ChangeDate
 * stays an unparsed string.
 */
namespace com.telririo.datamodel.ger.logic.model
{
    public class Signature
    {
        public string ApplicationName { get; private set; }
        public string ApplicationVersion { get; private set; }
        public string ChangeDate { get; private set; }
        public bool IsVerified { get; private set; }

        public Signature(string applicationName, string applicationVersion, string changeDate, bool isVerified)
        {
            ApplicationName = applicationName;
            ApplicationVersion = applicationVersion;
            ChangeDate = changeDate;
            IsVerified = isVerified;
        }
    }
}
