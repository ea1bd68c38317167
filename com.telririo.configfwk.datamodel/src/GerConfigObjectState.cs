/*
 * Names the states of a configuration object; apart from DummyObject and OnlyDefaultValues, each
 * value is a distinct power of two.
 */
namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// State values of a configuration object
    /// </summary>
    public enum GerConfigObjectState
    {
        DummyObject = -1,
        /// <summary>
        /// Zero, so it is the default of an uninitialized field of this type.
        /// </summary>
        OnlyDefaultValues = 0,
        Configured = 1,
        Proofed = 2,
        ProofDataIntegrity = 4,
        PartialConfigured = 8,
        MarkedForSupplyDeleteAction = 16,
        ObjectInEditorValid = 32,
        IdzGeschuetzt = 64,
        IdzMasterGeschuetzt = 128,
        IdzGesperrt = 256,
        IdzReadOnly = 1024,
        IdzVersorgtInGeraet = 2048,
        IdzIstInDLLDefiniert = 32768,
    }
}
