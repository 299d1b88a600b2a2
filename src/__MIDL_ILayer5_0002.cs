/*
 * Two property modes for a layer, plain value or classification.
 */
namespace TerraExplorerX
{
    public enum __MIDL_ILayer5_0002
    {
        PROPERTY_VALUE = 0,
        PROPERTY_CLASSIFICATION = 1,
    }
}
