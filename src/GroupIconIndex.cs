/*
 * Kinds of tree group, numbered 0 to 14 without gaps, with 0 the plain group and every other value
 * tied to one named kind.
 */
namespace TerraExplorerX
{
    public enum GroupIconIndex
    {
        GROUP_PLAIN = 0,
        GROUP_SHP = 1,
        GROUP_SDE = 2,
        GROUP_DXF = 3,
        GROUP_ORA = 4,
        GROUP_ASC = 5,
        GROUP_BMP = 6,
        GROUP_BUILDING = 7,
        GROUP_FLY = 8,
        GROUP_LINE = 9,
        GROUP_LINEOFSIGHT = 10,
        GROUP_OBJ = 11,
        GROUP_POINT = 12,
        GROUP_POLYGON = 13,
        GROUP_TXT = 14,
    }
}
