namespace Telririo.Evvotix.Comm.SimAdapter.Model.SimSetup
{
    /// <summary>
    /// Chooses whether to run live or replay recorded Telririo, DDE or AN messages.
    /// </summary>
    public enum SimScenario
    {
        Simulation,
        PlayTelririoMessages,
        PlayDdeMessages,
        PlayAnMessages,
        AnswerWithAnMessages
    }

}
