/*
 * Motion models: ground vehicle, airplane, helicopter, or hover, numbered 0 to 3.
 */
namespace TerraExplorerX
{
    public enum __MIDL___MIDL_itf_TerraExplorerX_0000_0000_0005
    {
        MOTION_GROUND_VEHICLE = 0,
        MOTION_AIRPLANE = 1,
        MOTION_HELICOPTER = 2,
        MOTION_HOVER = 3,
    }
}
