/*
 * Edit targets: the item as set by its property, the item, its vertices, or a building roof.
 */
namespace TerraExplorerX
{
    public enum __MIDL___MIDL_itf_TerraExplorerX_0000_0000_0009
    {
        EDIT_ITEM_USE_PROPERTY = 0,
        EDIT_ITEM = 1,
        EDIT_ITEM_VERTICES = 2,
        EDIT_ITEM_BUILDING_ROOF = 3,
    }
}
