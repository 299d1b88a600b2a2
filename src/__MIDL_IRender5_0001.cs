/*
 * Heading display modes; each ACTIVEHUD value is its plain counterpart plus 4, so HM_COMPASS 1
 * pairs with HM_ACTIVEHUD_COMPASS 5.
 */
namespace TerraExplorerX
{
    public enum __MIDL_IRender5_0001
    {
        HM_NONE = 0,
        HM_COMPASS = 1,
        HM_GRAPHIC = 2,
        HM_TEXT = 3,
        HM_ACTIVEHUD = 4,
        HM_ACTIVEHUD_COMPASS = 5,
        HM_ACTIVEHUD_GRAPHIC = 6,
        HM_ACTIVEHUD_TEXT = 7,
    }
}
