namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// Reduzierte Richtung
    /// </summary>
    public class OevRichtung : BaseObject
    {
    }
}
