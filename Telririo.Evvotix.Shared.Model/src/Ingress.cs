namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// Zufahrt
    /// </summary>
    public class Ingress : Link
    {
    }
}
