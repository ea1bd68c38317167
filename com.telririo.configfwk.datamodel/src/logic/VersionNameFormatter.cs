using com.telririo.configfwk.datamodel.Properties;

namespace com.telririo.configfwk.datamodel.logic
{
    /// <summary>
    /// A static class holding methods to generate version and element names.
    /// Method names are indipendent from arguments
    /// </summary>
    public static class VersionNameFormatter
    {
        /// <summary>
        /// A static class property that sets whether versions of the application are shown.
        /// </summary>
        public static bool ShowVersionInformation
        {
            set { _showVersionInformation = value; }
            get { return _showVersionInformation; }
        }
        /// <summary>
        /// Defaults to true, so version numbers are shown until a caller turns them off. This is
        /// process-wide static state shared by every caller.
        /// </summary>
        private static bool _showVersionInformation = true;

        /// <summary>
        /// A static class property that sets whether to show prefix and numbers for e.g. Datenhaltung.
        /// </summary>
        public static bool ShowNumbersAndPrefix { get; set; }

        /// <summary>
        /// A static method that gets a name-string for a specification of type element
        /// </summary>
        /// <param name="prefix">Prefix of the element type.</param>
        /// <param name="nr">Version number.</param>
        /// <param name="name">Name of the element.</param>
        /// <returns>Name string for a specification of type element.</returns>
        public static string GetVersionedElementName(string prefix, int nr, string name)
        {
            var result = "";
            if (ShowNumbersAndPrefix)
            {
                // The prefix and number are joined without a separator. For example, prefix
                // "GER-O" with nr 12 and name "Signal" gives "GER-O12 Signal".
                result = prefix + nr + " ";             
            }
            return result + name;
        }

        /// <summary>
        /// A static method that gets a name-string for a specification of type version.
        /// </summary>
        /// <param name="prefix">Prefix of the element type.</param>
        /// <param name="nr">Element number.</param>
        /// <param name="name">Name of the element.</param>
        /// <param name="verNr">Version number of the element.</param>
        /// <param name="workflowStateString">Worflow state of the element.</param>
        /// <returns>A name-string for a specification of type version.</returns>
        public static string GetVersionName(string prefix, int nr, string name, int verNr, string workflowStateString)
        {
            // The five-argument overload reads both static flags, giving four formats. For
            // example, with prefix "P", nr 3, verNr 2, state "Test" and name "X", both flags on
            // give "P3 #2 (Test) X".
            if (_showVersionInformation)
            {
                if (ShowNumbersAndPrefix)
                {
                    return string.Format("{0}{1} #{2} ({3}) {4}", prefix, nr, verNr, workflowStateString, name);
                }
                else
                {
                    return string.Format("#{0} ({1}) {2}", verNr, workflowStateString, name);
                }
            }
            else
            {
                if (ShowNumbersAndPrefix)
                {
                    return string.Format("{0}{1} ({2}) {3}", prefix, nr, workflowStateString, name);
                }
                // With both flags off, the name comes first and the state follows it, unlike the
                // other branches, which put the state before the name.
                return string.Format("{0} ({1})", name, workflowStateString);
            }
        }

        /// <summary>
        /// A static method that gets a name-string for a specification of type version.
        /// </summary>
        /// <param name="name">Element name.</param>
        /// <param name="verNr">Version number of the element.</param>
        /// <param name="workflowStateString">Workflow state of the element.</param>
        /// <returns>A name-string for a specification of type version.</returns>
        public static string GetVersionName(string name, int verNr, string workflowStateString)
        {
            // This overload ignores ShowNumbersAndPrefix, so no prefix or number is ever produced
            // here.
            if (_showVersionInformation)
            {
                return string.Format("#{0} ({1}) {2}", verNr, workflowStateString, name);
            }
            else
            {
                return string.Format("{0} ({1})", name, workflowStateString);
            }
        }

        /// <summary>
        /// A static method that gets a short name-string for a specification of type version.
        /// </summary>
        /// <param name="shortName">Element short name.</param>
        /// <param name="verNr">Version number of the element.</param>
        /// <param name="workflowStateString">Workflow state of the element.</param>
        /// <returns>The short name-string for a specification of type version.</returns>
        public static string GetVersionShortName(string shortName, int verNr, string workflowStateString)
        {
            // Only the first character of the workflow state is shown. An empty state string makes
            // Substring(0, 1) throw ArgumentOutOfRangeException, and a null one throws
            // NullReferenceException.
            if (_showVersionInformation)
            {
                return string.Format("#{0} ({1}) {2}", verNr, workflowStateString.Substring(0, 1), shortName);
            }
            else
            {
                // In this branch the state initial comes before the short name, while the
                // five-argument overload with both flags off puts the short name first.
                return string.Format("{0} ({1})", workflowStateString.Substring(0, 1), shortName);
            }
        }

        /// <summary>
        /// A static method that gets a name-string for a specification of type version.
        /// </summary>
        /// <param name="prefix">Element prefix.</param>
        /// <param name="nr">Element number.</param>
        /// <param name="shortName">Element short name.</param>
        /// <param name="verNr">Version number of the element.</param>
        /// <param name="workflowStateString">Workflow state of the element.</param>
        /// <returns>The short name-string for a specification of type version.</returns>
        public static string GetVersionShortName(string prefix, int nr, string shortName, int verNr, string workflowStateString)
        {
            if (_showVersionInformation)
            {
                if (ShowNumbersAndPrefix)
                {
                    return string.Format("{0}{1} #{2} ({3}) {4}", prefix, nr, verNr,
                                           workflowStateString.Substring(0, 1), shortName);
                }
                else
                {
                    return string.Format("#{0} ({1}) {2}", verNr, workflowStateString.Substring(0, 1), shortName);
                }
            }
            else
            {
                if (ShowNumbersAndPrefix)
                {
                    return string.Format("{0}{1} ({2}) {3}", prefix, nr, workflowStateString.Substring(0, 1), shortName);
                }
                // Here the short name comes before the state initial, mirroring the long-name
                // overload.
                return string.Format("{0} ({1})", shortName, workflowStateString.Substring(0, 1));
            }
        }

        /// <summary>
        /// A static method that converts a dotted version name (up to four parts of 0..255) into an integer.
        /// </summary>
        /// <param name="versionName">Version name of the element.</param>
        /// <returns>Element version number, or -1 if the version name is not valid.</returns>
        public static int VersionNameToInt(string versionName)
        {
            var result = 0;
            var parts = versionName.Split('.');
            var partCount = parts.Length;
            // An empty string splits into one empty part, which passes this count check and then
            // fails to parse.
            if (partCount <= 4 && partCount > 0)
            {
                byte shiftBitsCount = 0;
                for (var i = partCount - 1; i >= 0; i--)
                {
                    // Non-numeric or empty parts, a value over 255, or a first part over 127 in a
                    // four-part name (which would not fit a positive int) produce -1. Negative values
                    // pass the <= 255 check.
                    int val;
                    if (int.TryParse(parts[i], out val) && val <= 255 && (shiftBitsCount < 24 || val <= 127))
                    {
                        result += val << shiftBitsCount;
                        shiftBitsCount += 8;
                    }
                    else
                    {
                        result = -1;
                        break;
                    }
                }
            }
            else
            {
                result = -1;
            }
            return result;
        }
    }
}
