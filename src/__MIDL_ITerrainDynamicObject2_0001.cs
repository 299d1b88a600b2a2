/*
 * Whether a dynamic object is a ground vehicle (0) or an aerial vehicle (1).
 */
namespace TerraExplorerX
{
    public enum __MIDL_ITerrainDynamicObject2_0001
    {
        DYNAMIC_GROUND_VEHICLE = 0,
        DYNAMIC_AERIAL_VEHICLE = 1,
    }
}
