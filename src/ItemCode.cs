/*
 * Relations for moving through the tree; the values run from 10 to 18, so zero names none of them.
 */
namespace TerraExplorerX
{
    public enum ItemCode
    {
        SELECTED = 10,
        CHILD = 11,
        FIRSTVISIBLE = 12,
        NEXT = 13,
        NEXTVISIBLE = 14,
        PARENT = 15,
        PREVIOUS = 16,
        PREVIOUSVISIBLE = 17,
        ROOT = 18,
    }
}
