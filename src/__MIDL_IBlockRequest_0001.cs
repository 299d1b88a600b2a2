/*
 * Lists the states of a block data request as twelve values, 0 to 11, with no gaps; eRequestStatus
 * has the same names and values.
 */
namespace TerraExplorerX
{
    public enum __MIDL_IBlockRequest_0001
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
