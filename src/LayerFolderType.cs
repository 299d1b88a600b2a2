/*
 * Layer item kinds, numbered from 100: root, feature, and annotation.
 */
namespace TerraExplorerX
{
    public enum LayerFolderType
    {
        LAYER_ROOT = 100,
        LAYER_FEATURE = 101,
        LAYER_ANNOTATION = 102,
    }
}
