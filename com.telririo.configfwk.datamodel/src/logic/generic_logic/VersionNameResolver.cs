/*
 * Builds localized version labels in the form "guiNr prefix:versionNr (state) name". The prefix is
 * the NLS translation of "Version" or "VersionShortcut", and the state is the translation of the
 * workflow state's enum name.
 */
namespace com.telririo.configfwk.datamodel.logic.generic_logic
{
    /// <summary>
    /// Internal version resolver class for Element naming.
    /// </summary>
    internal class VersionNameResolver
    {
        public string GetVersionName(ItsWorkflowState workflowState, int guiNr, int versionNr, string name)
        {
            return CreateVersionString(workflowState, guiNr, versionNr, name, GerCoreObject.NlsTranslate("Version"));
        }

        /// <summary>
        /// Differs from GetVersionName only in the translation key for the prefix; the name itself
        /// is not shortened.
        /// </summary>
        public string GetShortVersionName(ItsWorkflowState workflowState, int guiNr, int versionNr, string name)
        {
            return CreateVersionString(workflowState, guiNr, versionNr, name, GerCoreObject.NlsTranslate("VersionShortcut"));
        }

        private string CreateVersionString(ItsWorkflowState workflowState, int guiNr, int versionNr, string name, string versionPrefix)
        {
            var stateString = GerCoreObject.NlsTranslate(workflowState.ToString());
            // With guiNr 3, versionNr 2 and name "Main", the result is "3 {prefix}:2 ({state})
            // Main".
            return string.Format("{0} {1}:{2} ({3}) {4}", guiNr, versionPrefix, versionNr, stateString, name);
        }
    }
}
