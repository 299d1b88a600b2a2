/*
 * Two point cloud data fields, intensity and RGB, as 0 and 1.
 */
namespace TerraExplorerX
{
    public enum __MIDL_ITerrainPointCloudModel5_0001
    {
        CPT_DF_INTENSITY = 0,
        CPT_DF_RGB = 1,
    }
}
