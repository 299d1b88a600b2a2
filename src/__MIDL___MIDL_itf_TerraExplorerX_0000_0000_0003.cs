/*
 * Interaction modes: free flight, COM client, controlled flight, edit, and MI_MEASURAMENT.
 */
namespace TerraExplorerX
{
    public enum __MIDL___MIDL_itf_TerraExplorerX_0000_0000_0003
    {
        MI_FREE_FLIGHT = 0,
        MI_COM_CLIENT = 1,
        MI_CONTROLLED_FLIGHT = 2,
        MI_EDIT = 3,
        MI_MEASURAMENT = 4,
    }
}
