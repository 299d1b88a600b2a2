/*
 * Roof shapes for a building: flat is 0 and angular is 1.
 */
namespace TerraExplorerX
{
    public enum __MIDL_ITerrainBuilding2_0001
    {
        ROOFTOP_FLAT = 0,
        ROOFTOP_ANGULAR = 1,
    }
}
