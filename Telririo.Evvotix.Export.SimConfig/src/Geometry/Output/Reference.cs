/*
 * Holds a single id, null unless set, used for a lane's left and right.
 */
namespace Telririo.Evvotix.Export.SimConfig.Geometry.Output
{
    public class Reference
    {
        public string id { get; set; }
    }
}
