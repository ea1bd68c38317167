/*
 * Pairs an export object with a name; the name is fixed at construction, while Data can be
 * replaced later.
 */
using Telririo.Evvotix.Export.SimConfig.Interfaces;

namespace Telririo.Evvotix.Export.SimConfig.Base
{
    public class SimOutputObject : ISimOutputObject
    {
        public SimOutputObject(object simObject, string name)
        {
            Name = name;
            Data = simObject;
        }

        public object Data { get; set; }

        public string Name { get; }
    }
}
