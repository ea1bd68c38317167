namespace com.telririo.configfwk.datamodel.logic
{
    /// <summary>
    /// Predicate class (set of functions that check a CheckResult for a certain condition) for the
    /// <see cref="ConfigObjectCheckResult"/>.
    /// </summary>
    public class CheckResultPredicate
    {
        /// <summary>
        /// Checks if the <see cref="CheckResult"/> is of the Severity <see cref="CheckSeverity.INFO_0"/>.
        /// </summary>
        /// <returns>If <see cref="CheckResult.Checkseverity"/> is <see cref="CheckSeverity.INFO_0"/> it returns true, otherwise it returns false.</returns>
        public static bool IsInfo(CheckResult checkResult)
        {
            // Each check compares the severity for exact equality, so a result of higher severity
            // does not match a lower check. IsErrorOrAbove is the only method that covers more
            // than one level.
            return checkResult.Checkseverity == CheckSeverity.INFO_0;
        }

        /// <summary>
        /// Checks if the <see cref="CheckResult"/> is of the Severity <see cref="CheckSeverity.WARNING_1"/>
        /// </summary>
        /// <returns>If <see cref="CheckResult.Checkseverity"/> is <see cref="CheckSeverity.WARNING_1"/> it returns true, otherwise it returns false.</returns>
        public static bool IsWarning(CheckResult checkResult)
        {
            return checkResult.Checkseverity == CheckSeverity.WARNING_1;
        }

        /// <summary>
        /// Checks if the <see cref="CheckResult"/> is of the Severity <see cref="CheckSeverity.ERROR_2"/>
        /// </summary>
        /// <returns>If <see cref="CheckResult.Checkseverity"/> is <see cref="CheckSeverity.ERROR_2"/> it returns true, otherwise it returns false.</returns>
        public static bool IsError(CheckResult checkResult)
        {
            return checkResult.Checkseverity == CheckSeverity.ERROR_2;
        }

        /// <summary>
        /// Checks if the <see cref="CheckResult"/> is of the Severity <see cref="CheckSeverity.CRITICALERROR_3"/>
        /// </summary>
        /// <returns>If <see cref="CheckResult.Checkseverity"/> is <see cref="CheckSeverity.CRITICALERROR_3"/> it returns true, otherwise it returns false.</returns>
        public static bool IsCriticalError(CheckResult checkResult)
        {
            return checkResult.Checkseverity == CheckSeverity.CRITICALERROR_3;
        }

        /// <summary>
        /// Checks if the <see cref="CheckResult"/> is of the Severity <see cref="CheckSeverity.ERROR_2"/> or higher (e.g. <see cref="CheckSeverity.CRITICALERROR_3"/>)
        /// </summary>
        /// <returns>If <see cref="CheckResult.Checkseverity"/> is <see cref="CheckSeverity.ERROR_2"/> or <see cref="CheckSeverity.CRITICALERROR_3"/> it returns true, otherwise it returns false.</returns>
        public static bool IsErrorOrAbove(CheckResult checkResult)
        {
            // Both error levels are listed explicitly rather than compared with >=. A severity
            // added above CRITICALERROR_3 would not be matched unless it is added here.
            return checkResult.Checkseverity == CheckSeverity.ERROR_2
                   || checkResult.Checkseverity == CheckSeverity.CRITICALERROR_3;
        }
    }
}
