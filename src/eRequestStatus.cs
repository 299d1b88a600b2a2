/*
 * Request states with the same twelve names and values as __MIDL_IBlockRequest_0001, so either one
 * converts to the other through int unchanged.
 */
namespace TerraExplorerX
{
    public enum eRequestStatus
    {
        RS_FREE = 0,
        RS_NEW = 1,
        RS_QUERYING_DENSITY = 2,
        RS_DENSITY_OVERFLOW = 3,
        RS_DENSITY_NOT_AVAILABLE = 4,
        RS_DENSITY_AVAILABLE = 5,
        RS_FETCHING = 6,
        RS_AVAILABLE = 7,
        RS_SPAWNING = 8,
        RS_PARITALLY_SPAWNED = 9,
        RS_DONE = 10,
        RS_UNAVAILABLE = 11,
    }
}
