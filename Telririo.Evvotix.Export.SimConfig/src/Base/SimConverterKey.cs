/*
 * Keys naming four export areas: geometry, sim objects, AP values and OD matrices.
 */
namespace Telririo.Evvotix.Export.SimConfig.Base
{
    public enum SimConverterKey
    {
        Geometry,
        SimObjects,
        ApValues,
        OdMatrices
    }
}
