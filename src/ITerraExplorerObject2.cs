/*
 * Declares the interface that GetObject returns for a tree item. No caller uses a member of it, so
 * it declares none. Its GUID was made for this project and is not the viewer's IID, which is not
 * known here; a cast of a viewer object to this interface therefore asks for an IID the viewer
 * does not hold.
 */
namespace TerraExplorerX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no InterfaceType attribute this interface defaults to dual, like ILayer5.
    /// </summary>
    [ComImport, Guid("FDBF9931-801B-47D9-8426-372A3E43524C"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface ITerraExplorerObject2
    {
    }
}
