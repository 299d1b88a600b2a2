/*
 * Sort orders for tree items: A to Z, Z to A, by type, or none.
 */
namespace TerraExplorerX
{
    public enum SortType
    {
        SORT_ALPHABETICALLY_AZ = 0,
        SORT_ALPHABETICALLY_ZA = 1,
        SORT_BY_TYPE = 2,
        SORT_NO_SORT = 3,
    }
}
