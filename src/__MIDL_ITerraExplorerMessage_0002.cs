/*
 * Message content kinds; the values skip 2, going from 1 straight to 3.
 */
namespace TerraExplorerX
{
    public enum __MIDL_ITerraExplorerMessage_0002
    {
        TYPE_TEXT = 0,
        TYPE_URL = 1,
        TYPE_SCRIPT = 3,
    }
}
