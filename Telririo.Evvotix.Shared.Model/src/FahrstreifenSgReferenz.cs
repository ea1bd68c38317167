/*
 * Pairs one signal group reference with three lists of FzZuordnung entries, each naming one
 * OevTyp; Turn keeps a list of these.
 */
using System.Collections.Generic;

namespace Telririo.Evvotix.Shared.Model
{
    public class FahrstreifenSgReferenz
    {
        public ObjectRef SignalgruppeRef { set; get; }
        /// <summary>
        /// All three lists start null, so readers must check before iterating.
        /// </summary>
        public List<FzZuordnung> FzZuordnungKfzList { get; set; }
        public List<FzZuordnung> FzZuordnungOevList { get; set; }
        public List<FzZuordnung> FzZuordnungRadList { get; set; }
    }

    /// <summary>
    /// Fahrzeugtypeinschränkung auf Fahrstreifenebene.
    /// </summary>
    public class FzZuordnung
    {
        public OevTyp Typ { get; set; }
    }
}
