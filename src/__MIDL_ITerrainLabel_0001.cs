/*
 * Line kinds for a label: none, line to ground, or custom.
 */
namespace TerraExplorerX
{
    public enum __MIDL_ITerrainLabel_0001
    {
        LINE_TYPE_NONE = 0,
        LINE_TYPE_TO_GROUND = 1,
        LINE_TYPE_CUSTOM = 2,
    }
}
