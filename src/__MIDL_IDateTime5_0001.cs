/*
 * Time modes in which each nonzero value is a separate bit, so values joined with OR stay
 * distinguishable.
 */
namespace TerraExplorerX
{
    public enum __MIDL_IDateTime5_0001
    {
        MODE_TIME_NONE = 0,
        MODE_FIXED_TIME = 1,
        MODE_TIME = 2,
        MODE_RANGE_PROJECT = 4,
        MODE_RANGE_CUSTOM = 8,
        MODE_ADJUST_FOR_GROUP = 16,
    }
}
