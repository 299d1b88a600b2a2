/*
 * Model types: normal, animation, or progressive, numbered 0 to 2.
 */
namespace TerraExplorerX
{
    public enum __MIDL_ITerrainModel5_0001
    {
        MT_NORMAL = 0,
        MT_ANIMATION = 1,
        MT_PROGRESSIVE = 2,
    }
}
