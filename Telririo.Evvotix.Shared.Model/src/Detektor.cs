/*
 * Detector listing the lanes it covers, each wrapped in a DetektorFsReferenz holding one BaseRef.
 */
using System.Collections.Generic;

namespace Telririo.Evvotix.Shared.Model
{
    public class Detektor : BaseObject
    {
        public IEnumerable<DetektorFsReferenz> FahrstreifenRefList { get; set; }
    }

    public class DetektorFsReferenz
    {
        public BaseRef FahrstreifenRef { get; set; }
    }
}
