/*
 * Label modes: decal, or axis with text-up and automatic pitch variants.
 */
namespace TerraExplorerX
{
    public enum __MIDL___MIDL_itf_TerraExplorerX_0000_0000_0008
    {
        LM_DECAL = 0,
        LM_AXIS = 1,
        LM_AXIS_TEXTUP = 2,
        LM_AXIS_AUTOPITCH = 3,
        LM_AXIS_AUTOPITCH_TEXTUP = 4,
    }
}
