/*
 * How a building face is filled, with -1 marking it undefined.
 */
namespace TerraExplorerX
{
    public enum __MIDL_ITerrainBuilding2_0002
    {
        FACE_UNDEFINED = -1,
        FACE_COLOR = 0,
        FACE_TEXTURE = 1,
        FACE_TERRAIN_TEXTURE = 2,
    }
}
