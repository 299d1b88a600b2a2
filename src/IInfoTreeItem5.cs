/*
 * Declares IInfoTreeItem5, the base of ILayer5. No caller uses a member of it, so it declares
 * none, and ILayer5's own members keep their order. Its GUID was made for this project and is not
 * the viewer's IID, which is not known here.
 */
namespace TerraExplorerX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute this interface defaults to dual, like ILayer5.
    /// </summary>
    [ComImport, Guid("04B7BF75-22B6-4003-A32D-BA7A04448319"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IInfoTreeItem5
    {
    }
}
