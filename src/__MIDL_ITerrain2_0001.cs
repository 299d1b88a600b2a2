/*
 * Three terrain accuracy levels: normal, best from memory, and best from MPT.
 */
namespace TerraExplorerX
{
    public enum __MIDL_ITerrain2_0001
    {
        ACCURACY_NORMAL = 0,
        ACCURACY_BEST_FROM_MEMORY = 1,
        ACCURACY_BEST_FROM_MPT = 2,
    }
}
