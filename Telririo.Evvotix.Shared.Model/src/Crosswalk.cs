/*
 * Crosswalk with signal group references and a width field that stays null until set.
 */
using System.Collections.Generic;

namespace Telririo.Evvotix.Shared.Model
{
    /// <summary>
    /// Fuhrtendaten.
    /// </summary>
    public class Crosswalk : BaseObject
    {
        public List<BaseRef> SignalgruppenRefList { get; set; }
        public int? Width_m = null;
    }
}
