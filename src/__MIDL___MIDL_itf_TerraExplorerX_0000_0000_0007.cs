/*
 * Six directions that give each of three axes in both orders: down-up, right-left, and front-back.
 */
namespace TerraExplorerX
{
    public enum __MIDL___MIDL_itf_TerraExplorerX_0000_0000_0007
    {
        DOWN_UP = 0,
        UP_DOWN = 1,
        RIGHT_LEFT = 2,
        LEFT_RIGHT = 3,
        FRONT_BACK = 4,
        BACK_FRONT = 5,
    }
}
