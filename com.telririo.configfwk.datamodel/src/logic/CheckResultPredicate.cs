namespace com.telririo.configfwk.datamodel.logic
{
    /// <summary>
    /// Predicate class (set of functions that check a CheckResult for a certain condition) for the
    /// <see cref="ConfigObjectCheckResult"/>.
    /// </summary>
    public class CheckResultPredicate
    {
        /// <summary>
        /// Checks if the <see cref="CheckResult"/> is of the Severity <see cref="CheckSeverity.INFO"/>.
        /// </summary>
        /// <returns>If <see cref="CheckResult.Checkseverity"/> is <see cref="CheckSeverity.INFO"/> it returns true, otherwise it returns false.</returns>
        public static bool IsInfo(CheckResult checkResult)
        {
            // Each check compares the severity for exact equality, so a result of higher severity
            // does not match a lower check. IsErrorOrAbove is the only method that covers more
            // than one level.
            return checkResult.Checkseverity == CheckSeverity.INFO;
        }

        /// <summary>
        /// Checks if the <see cref="CheckResult"/> is of the Severity <see cref="CheckSeverity.WARNING"/>
        /// </summary>
        /// <returns>If <see cref="CheckResult.Checkseverity"/> is <see cref="CheckSeverity.WARNING"/> it returns true, otherwise it returns false.</returns>
        public static bool IsWarning(CheckResult checkResult)
        {
            return checkResult.Checkseverity == CheckSeverity.WARNING;
        }

        /// <summary>
        /// Checks if the <see cref="CheckResult"/> is of the Severity <see cref="CheckSeverity.ERROR"/>
        /// </summary>
        /// <returns>If <see cref="CheckResult.Checkseverity"/> is <see cref="CheckSeverity.ERROR"/> it returns true, otherwise it returns false.</returns>
        public static bool IsError(CheckResult checkResult)
        {
            return checkResult.Checkseverity == CheckSeverity.ERROR;
        }

        /// <summary>
        /// Checks if the <see cref="CheckResult"/> is of the Severity <see cref="CheckSeverity.CRITICALERROR"/>
        /// </summary>
        /// <returns>If <see cref="CheckResult.Checkseverity"/> is <see cref="CheckSeverity.CRITICALERROR"/> it returns true, otherwise it returns false.</returns>
        public static bool IsCriticalError(CheckResult checkResult)
        {
            return checkResult.Checkseverity == CheckSeverity.CRITICALERROR;
        }

        /// <summary>
        /// Checks if the <see cref="CheckResult"/> is of the Severity <see cref="CheckSeverity.ERROR"/> or higher (e.g. <see cref="CheckSeverity.CRITICALERROR"/>)
        /// </summary>
        /// <returns>If <see cref="CheckResult.Checkseverity"/> is <see cref="CheckSeverity.ERROR"/> or <see cref="CheckSeverity.CRITICALERROR"/> it returns true, otherwise it returns false.</returns>
        public static bool IsErrorOrAbove(CheckResult checkResult)
        {
            // Both error levels are listed explicitly rather than compared with >=. A severity
            // added above CRITICALERROR would not be matched unless it is added here.
            return checkResult.Checkseverity == CheckSeverity.ERROR
                   || checkResult.Checkseverity == CheckSeverity.CRITICALERROR;
        }
    }
}
