/*
 * Two property modes for a layer, plain value or classification.
 */
namespace TerraExplorerX
{
    public enum PropertyValueType
    {
        PROPERTY_VALUE = 0,
        PROPERTY_CLASSIFICATION = 1,
    }
}
