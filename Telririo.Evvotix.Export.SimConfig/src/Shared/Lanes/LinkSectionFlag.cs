/*
 * Approach and exit section flags with the explicit values 100 and 1000.
 */
namespace Telririo.Evvotix.Export.SimConfig.Shared.Lanes
{
    public enum LinkSectionFlag
    {
        Approach = 100,
        Exit = 1000
    }
}
