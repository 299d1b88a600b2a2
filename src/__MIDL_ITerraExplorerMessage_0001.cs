/*
 * Places a client message can appear: upper left, lower left, main, message bar, floating, or
 * popup.
 */
namespace TerraExplorerX
{
    public enum __MIDL_ITerraExplorerMessage_0001
    {
        CLIENT_UPPER_LEFT = 0,
        CLIENT_LOWER_LEFT = 1,
        CLIENT_MAIN = 2,
        CLIENT_MESSAGE_BAR = 3,
        CLIENT_FLOAT = 4,
        CLIENT_POPUP = 5,
    }
}
