/*
 * Layer item kinds, numbered from 100: root, feature, and annotation.
 */
namespace TerraExplorerX
{
    public enum __MIDL___MIDL_itf_TerraExplorerX_0000_0000_0010
    {
        LAYER_ROOT = 100,
        LAYER_FEATURE = 101,
        LAYER_ANNOTATION = 102,
    }
}
