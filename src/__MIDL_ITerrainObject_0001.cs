/*
 * Height modes where the HSC_ and HS_ names share values in pairs, so 0, 1 and 2 each have two
 * names, while 999 is the default.
 */
namespace TerraExplorerX
{
    public enum __MIDL_ITerrainObject_0001
    {
        HSC_TERRAIN_RELATIVE = 0,
        HS_POLYGON_TERRAIN_RELATIVE = 0,
        HSC_PIVOT_RELATIVE = 1,
        HS_POLYGON_PIVOT_RELATIVE = 1,
        HSC_ON_TERRAIN = 2,
        HS_ON_TERRAIN = 2,
        HSC_TERRAIN_ABSOLUTE = 3,
        HSC_DEFAULT = 999,
    }
}
