/*
 * Sphere shapes: whole, upper or lower half, and either half with a base.
 */
namespace TerraExplorerX
{
    public enum __MIDL_ITerrainSphere_0001
    {
        SPHERE_NORMAL = 0,
        SPHERE_UPPER_HALF = 1,
        SPHERE_LOWER_HALF = 2,
        SPHERE_UPPER_HALF_BASE = 3,
        SPHERE_LOWER_HALF_BASE = 4,
    }
}
