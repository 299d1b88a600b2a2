/*
 * Edit targets: the item as set by its property, the item, its vertices, or a building roof.
 */
namespace TerraExplorerX
{
    public enum EditItemFlags
    {
        EDIT_ITEM_USE_PROPERTY = 0,
        EDIT_ITEM = 1,
        EDIT_ITEM_VERTICES = 2,
        EDIT_ITEM_BUILDING_ROOF = 3,
    }
}
