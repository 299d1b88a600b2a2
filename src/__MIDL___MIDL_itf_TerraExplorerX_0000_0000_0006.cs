/*
 * What a dynamic object shows: a 3D model, a text label, an image label, or virtual.
 */
namespace TerraExplorerX
{
    public enum __MIDL___MIDL_itf_TerraExplorerX_0000_0000_0006
    {
        DYNAMIC_3D_MODEL = 0,
        DYNAMIC_TEXT_LABEL = 1,
        DYNAMIC_IMAGE_LABEL = 2,
        DYNAMIC_VIRTUAL = 3,
    }
}
