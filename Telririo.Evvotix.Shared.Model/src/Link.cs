/*
 * Shared base of Ingress and Egress holding Abschnitt sections.
 */
using System.Collections.Generic;

namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// Ausfahrt oder Zufahrt
    /// </summary>
    public class Link : BaseObject
    {
        public List<Abschnitt> AbschnittList { get; set; }

        /// <summary>
        /// Returns a new empty list on each call, ignoring nr and order.
        /// </summary>
        public List<Lane> getFahrstreifenList(object nr, bool order = false)
        {
            return new List<Lane>();
        }
    }
}
