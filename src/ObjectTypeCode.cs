/*
 * Object types numbered 0 to 31 without gaps, with 0 as undefined. They cover flat shapes, solids,
 * models, labels, locations, routes, messages and dynamic objects, as well as imagery and
 * elevation layers, terrain video, point clouds, terrain modifiers and terrain holes.
 */
namespace TerraExplorerX
{
    public enum ObjectTypeCode
    {
        OT_UNDEFINED = 0,
        OT_POLYLINE = 1,
        OT_POLYGON = 2,
        OT_RECTANGLE = 3,
        OT_REGULAR_POLYGON = 4,
        OT_CIRCLE = 5,
        OT_3D_POLYGON = 6,
        OT_BUILDING = 7,
        OT_BOX = 8,
        OT_PYRAMID = 9,
        OT_CYLINDER = 10,
        OT_CONE = 11,
        OT_ELLIPSE = 12,
        OT_ARC = 13,
        OT_ARROW = 14,
        OT_3D_ARROW = 15,
        OT_SPHERE = 16,
        OT_MODEL = 17,
        OT_LABEL = 18,
        OT_LOCATION = 19,
        OT_TREE_HOTLINK = 20,
        OT_ROUTE = 21,
        OT_MESSAGE = 22,
        OT_DYNAMIC = 23,
        OT_IMAGE_LABEL = 24,
        OT_THREAT_DOME = 25,
        OT_IMAGERY_LAYER = 26,
        OT_TERRAIN_VIDEO = 27,
        OT_POINT_CLOUD = 28,
        OT_ELEVATION_LAYER = 29,
        OT_TERRAIN_MODIFIER = 30,
        OT_TERRAIN_HOLE = 31,
    }
}
