/*
 * Three choices, none, opaque or transparent, numbered 0 to 2.
 */
namespace TerraExplorerX
{
    public enum __MIDL_IObjectManager_0001
    {
        FT_NONE = 0,
        FT_OPAQUE = 1,
        FT_TRANSPARENT = 2,
    }
}
