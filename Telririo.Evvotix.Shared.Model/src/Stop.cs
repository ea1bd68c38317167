namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// POI (Haltestelle)
    /// </summary>
    public class Stop : BaseObject
    {
        /// Zehnerstelle: OevTyp
        /// Typ Haltestellenebene: Haltestelle|Gleissperre|Stoppschild
        public object Typ { get; set; }
    }
}
