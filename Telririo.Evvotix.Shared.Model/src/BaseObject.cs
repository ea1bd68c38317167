/*
 * Base class giving each model object a number, a name and a public ConfigID field.
 */
namespace Telririo.Evvotix.Shared.Model
{
    public class BaseObject
    {
        public int Nr { get; set; }
        public string Name { get; set; }
#pragma warning disable 3001
#pragma warning disable 3003

        public string ConfigID;

#pragma warning restore 3003
#pragma warning restore 3001
    }
}
