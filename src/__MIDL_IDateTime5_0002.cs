/*
 * Chooses the time zone: the computer's own, UTC, or one specific zone.
 */
namespace TerraExplorerX
{
    public enum __MIDL_IDateTime5_0002
    {
        TIME_ZONE_TYPE_MY_COMPUTER = 0,
        TIME_ZONE_TYPE_UTC = 1,
        TIME_ZONE_TYPE_SPECIFIC = 2,
    }
}
