/*
 * Streaming state of a layer: not streamed, streaming, or paused.
 */
namespace TerraExplorerX
{
    public enum StreamLayerStatus
    {
        SLS_NOT_STREAMED_LAYER = 0,
        SLS_STREAMING = 1,
        SLS_STREAM_PAUSED = 2,
    }
}
