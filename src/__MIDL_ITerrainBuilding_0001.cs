/*
 * Two building styles: terrain stretching at 0 and polygons at 1.
 */
namespace TerraExplorerX
{
    public enum __MIDL_ITerrainBuilding_0001
    {
        BS_STRETCH_TERRAIN = 0,
        BS_POLYGONS = 1,
    }
}
