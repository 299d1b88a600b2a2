/*
 * Reload choices: refresh, reload at view, reload entirely, or reload by area.
 */
namespace TerraExplorerX
{
    public enum ReloadMethod
    {
        RELOAD_REFRESH = 0,
        RELOAD_AT_VIEW = 1,
        RELOAD_ENTIRE = 2,
        RELOAD_BY_AREA = 3,
    }
}
