/*
 * Tiling modes; TILES_PER_SIDE and TILES_PER_AXIS both equal 0, and -1 is undefined.
 */
namespace TerraExplorerX
{
    public enum __MIDL___MIDL_itf_TerraExplorerX_0000_0000_0004
    {
        TM_UNDEFINED = -1,
        TM_TILES_PER_SIDE = 0,
        TM_TILES_PER_AXIS = 0,
        TM_METERS_PER_TILE = 1,
    }
}
