/*
 * Signal program with only the number, name and ConfigID of BaseObject.
 */
namespace Telririo.Evvotix.Shared.Model
{
    public class Signalprogramm : BaseObject
    {
    }
}
