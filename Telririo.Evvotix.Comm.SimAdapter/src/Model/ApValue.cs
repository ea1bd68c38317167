/*
 * Holds one integer value addressed by a code and an instance; ApValues keys these objects by the
 * (code, instance) pair and changes Value in place.
 */
namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    public class ApValue
    {
        public ApValue(int code, int instance, int value)
        {
            Code = code;
            Instance = instance;
            Value = value;
        }

        public int Code { get; set; }
        public int Instance { get; set; }
        public int Value { get; set; }
    }
}
