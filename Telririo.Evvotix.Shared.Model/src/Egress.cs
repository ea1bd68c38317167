namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// Ausfahrt
    /// </summary>
    public class Egress : Link
    {
    }
}
