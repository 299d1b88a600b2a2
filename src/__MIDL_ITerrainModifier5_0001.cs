/*
 * Three blending choices for a terrain modifier: replace, below, or above.
 */
namespace TerraExplorerX
{
    public enum __MIDL_ITerrainModifier5_0001
    {
        EB_REPLACE = 0,
        EB_BELOW = 1,
        EB_ABOVE = 2,
    }
}
