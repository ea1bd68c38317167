namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// Severity setting of checker (severity of result)
    /// </summary>
    public enum CheckSeverity
    {
        /// <summary>
        /// Declared from least to most severe, so the underlying values rise with severity from
        /// INFO at 0 to CRITICALERROR at 3.
        /// </summary>
        INFO, WARNING, ERROR, CRITICALERROR
    }

    /// <summary>
    /// specifies different use cases which can be used to rule the use of optional checkers
    /// </summary>
    public enum CheckUseCase
    {
        All,
        Local_SW,
        Local_HW,
        Central,
        Net,
        Motion,
        Intersection_OCIT,
        NetOptimization,
        Intersection_xml,
        /// <summary>
        /// Explicit value: the members before this take 0 to 8, the value 9 is skipped, and the
        /// members after it continue from 11 upward.
        /// </summary>
        QueueLengthEstimation = 10,
        Intersection_AWP,
        References,
        Model,
        GenericValueRanges,
        GenericRangeCheck,
        Intersection_sxController,
        /// <summary>
        /// The checks run before the meta model editors synchronize their data.
        /// </summary>
        CHECK_BEFORE_SYNCHRONIZE,
        /// <summary>
        /// Modes of the immediate check of an edited value: a valid value is accepted (and an
        /// invalid one corrected), a valid value is still refused, or the result is only recorded.
        /// </summary>
        CorrectImmediate,
        WarnOvverideImmediate,
        CheckOnly

    }

    public enum CheckFieldType
    {
        Numeric,
        String,
        Enum,
        Reference
    }

    /// <summary>
    /// Lists all possible check code ids
    /// </summary>
    public enum CheckerCodes
    {
        /// <summary>
        /// Info is set to -1 so it sits outside the run of real check codes, which starts at
        /// Unknown with 0.
        /// </summary>
        Info = -1,	/* special case info comment */

        /// <summary>
        /// The members after Info are numbered implicitly, so inserting one shifts the value of
        /// every member that follows it.
        /// </summary>
        Unknown,
        IllegalNumber,
        DuplicateNumber,
        DuplicateName,
        DuplicateShortName,
        NoDomaene,
        NoProjektAllgemeines,

        DuplicateGuiNumber,
        EmptyList,
        MissingRef,
        MissingObject,
        InvalidReference,
        LogicalMistake,
        IsDummyObject,
        ValueNotInitialized,
        ValueNotValid,
        DuplicateIdentifier,
        MultipleTALogicFile,
        MultipleTLComponents,
    }
}
