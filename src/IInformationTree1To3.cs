/*
 * Declares three COM interfaces that let managed code call the viewer's layer tree by vtable.
 * IInformationTree2 extends IInformationTree, and IInformationTree3 extends IInformationTree2, so
 * IInformationTree3 is the largest of the three. A caller casts a COM object to one of these
 * interfaces, and each call then goes straight to the native method in the matching slot. The
 * managed side keeps no state of its own. Items are named across calls only by the int values
 * these methods return and take, so an int from FindItem or CreateGroup is what later calls pass
 * as ItemID or GroupID.
 */
namespace TerraExplorerX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the IID that a cast to this interface asks the COM object for. With
    /// InterfaceIsIUnknown, the runtime calls methods by vtable slot in the order they are declared
    /// here, not by name. Reordering, inserting or removing a member shifts every later slot and
    /// calls the wrong native method. Because PreserveSig is not set, a failing HRESULT is thrown
    /// as an exception, and each declared return value is the method's out-retval parameter.
    /// </summary>
    [ComImport, Guid("84CE9D21-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IInformationTree
    {
        /// <summary>
        /// ParentGroupID is an optional C# parameter, so a call like CreateGroup("Roads") sends 0
        /// as the parent. The group name is marshalled as a BSTR that the marshaller allocates for
        /// the call and frees afterward.
        /// </summary>
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CreateGroup([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0);
        /// <summary>
        /// Has the same signature as CreateGroup and reaches a different native method only because
        /// it sits in the next vtable slot.
        /// </summary>
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CreateLockedGroup([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0);
        /// <summary>
        /// A null C# string is sent as a null BSTR, and how the native side treats that is not
        /// decided here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RenameGroup([In, ComAliasName("TerraExplorerX.LONG_PTR")] int GroupID, [In, MarshalAs(UnmanagedType.BStr)] string GroupName);
        /// <summary>
        /// bExpand is a plain 32-bit int passed through unchanged. A C# bool does not convert to it
        /// implicitly, so callers must pass an int themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExpandGroup([In, ComAliasName("TerraExplorerX.LONG_PTR")] int GroupID, [In] int bExpand);
        /// <summary>
        /// The marshaller turns the returned BSTR into a managed string and then frees the native
        /// BSTR, so the caller owns only the managed copy.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetItemName([In] int ItemID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteItem([In, ComAliasName("TerraExplorerX.LONG_PTR")] int ItemID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetParent([In] int ItemID, [In] int ParentGroupID);
        /// <summary>
        /// The ItemCode enum travels as its underlying integer value, so a value cast from an int
        /// outside the enum's members is still sent as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetNextItem([In] int ItemID, [In, ComAliasName("TerraExplorerX.ItemCode")] TerraExplorerX.ItemCode Code);
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int FindItem([In, MarshalAs(UnmanagedType.BStr)] string PathName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetTerraObjectID([In] int ItemID);
        /// <summary>
        /// When GroupColor is omitted, the compiler puts 0xffffff into the call. The value is not
        /// checked on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetGroupColor([In] int GroupID, [In] int GroupColor = 0xffffff);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetGroupColor([In] int GroupID);
        /// <summary>
        /// bEnable follows the same int-not-bool convention as ExpandGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnableRedraw([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsGroup([In] int ItemID);
    }

    /// <summary>
    /// Declares a second interface under its own IID. For an IUnknown-based interop interface, the
    /// runtime lays out slots only from members declared in the interface itself, so every
    /// IInformationTree method is declared again here with new, in exactly the same order, before
    /// the added methods. Dropping one of these declarations would shift each added method into the
    /// wrong slot.
    /// </summary>
    [ComImport, Guid("84CE9D39-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IInformationTree2 : IInformationTree
    {
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int CreateGroup([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0);
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int CreateLockedGroup([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void RenameGroup([In, ComAliasName("TerraExplorerX.LONG_PTR")] int GroupID, [In, MarshalAs(UnmanagedType.BStr)] string GroupName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void ExpandGroup([In, ComAliasName("TerraExplorerX.LONG_PTR")] int GroupID, [In] int bExpand);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new string GetItemName([In] int ItemID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void DeleteItem([In, ComAliasName("TerraExplorerX.LONG_PTR")] int ItemID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetParent([In] int ItemID, [In] int ParentGroupID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int GetNextItem([In] int ItemID, [In, ComAliasName("TerraExplorerX.ItemCode")] TerraExplorerX.ItemCode Code);
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int FindItem([In, MarshalAs(UnmanagedType.BStr)] string PathName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new string GetTerraObjectID([In] int ItemID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetGroupColor([In] int GroupID, [In] int GroupColor = 0xffffff);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int GetGroupColor([In] int GroupID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void EnableRedraw([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int IsGroup([In] int ItemID);
        /// <summary>
        /// This is the first method new to IInformationTree2. Its slot comes directly after
        /// IsGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetGroupVisibility([In] int GroupID, [In] int bShow);
        /// <summary>
        /// When SType is omitted, SORT_ALPHABETICALLY_AZ is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SortGroup([In, ComAliasName("TerraExplorerX.LONG_PTR")] int GroupID, [In, ComAliasName("TerraExplorerX.SortType")] SortType SType = SortType.SORT_ALPHABETICALLY_AZ);
        /// <summary>
        /// The optional trailing values are fixed into each caller's compiled call, so
        /// SetGroupLocation(id, x, y, h, d) sends Yaw 0.0, Pitch -50.0 and Flags 0. Changing a
        /// default here only affects callers once they are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetGroupLocation([In] int GroupID, [In] double X, [In] double Y, [In] double Height, [In] double Distance, [In] double Yaw = 0.0, [In] double Pitch = -50.0, [In] int Flags = 0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetGroupLocation([In] int GroupID, [MarshalAs(UnmanagedType.Struct)] out object doubleX, [MarshalAs(UnmanagedType.Struct)] out object doubleY, [MarshalAs(UnmanagedType.Struct)] out object doubleHeight, [MarshalAs(UnmanagedType.Struct)] out object doubleDistance, [MarshalAs(UnmanagedType.Struct)] out object doubleYaw, [MarshalAs(UnmanagedType.Struct)] out object doublePitch, [MarshalAs(UnmanagedType.Struct)] out object longFlags);
        /// <summary>
        /// Like CreateLockedGroup, but with a third optional argument. When Index is omitted,
        /// GROUP_PLAIN is sent.
        /// </summary>
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CreateLockedGroupEx([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0, [In, ComAliasName("TerraExplorerX.GroupIconIndex")] TerraExplorerX.GroupIconIndex Index = TerraExplorerX.GroupIconIndex.GROUP_PLAIN);
        /// <summary>
        /// When ActivationParam is omitted, the call sends -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetActivationCode([In] int GroupID, [In, ComAliasName("TerraExplorerX.ActionCode")] TerraExplorerX.ActionCode ACode, [In] int ActivationParam = -1);
        /// <summary>
        /// Both results are boxed VARIANTs. actioncodeACode must be converted back to an integer or
        /// to the enum by the caller, for example (ActionCode)Convert.ToInt32(actioncodeACode).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetActivationCode([In] int GroupID, [MarshalAs(UnmanagedType.Struct)] out object actioncodeACode, [MarshalAs(UnmanagedType.Struct)] out object intActivationParam);
        /// <summary>
        /// ClientData is sent as a BSTR. GetClientData returns a string read back for the same
        /// GroupID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetClientData([In] int GroupID, [In, MarshalAs(UnmanagedType.BStr)] string ClientData);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetClientData([In] int GroupID);
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. The native
        /// object stays referenced until that wrapper is collected or released with
        /// Marshal.ReleaseComObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ITerraExplorerObject2 GetObject([In] int ItemID);
        /// <summary>
        /// longItemID is marshalled both ways as a VARIANT. The caller passes a boxed value in, and
        /// whatever the native side writes back replaces the caller's variable after the call.
        /// Callers must therefore read the variable again and convert it, as with the out results
        /// of GetGroupLocation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetParentEx([In, Out, MarshalAs(UnmanagedType.Struct)] ref object longItemID, [In] int ParentGroupID);
        /// <summary>
        /// If only GroupID is given, the call sends RELOAD_REFRESH and then 0.0 for CenterX,
        /// CenterY and Radius.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReloadLayer([In] int GroupID, [In, ComAliasName("TerraExplorerX.ReloadMethod")] TerraExplorerX.ReloadMethod Method = TerraExplorerX.ReloadMethod.RELOAD_REFRESH, [In] double CenterX = 0.0, [In] double CenterY = 0.0, [In] double Radius = 0.0);
    }

    /// <summary>
    /// Declares a third interface under its own IID. It repeats every IInformationTree2 member with
    /// new in the same order, for the same slot-layout reason as IInformationTree2. Only the
    /// members after ReloadLayer are new here.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("84CE9D61-65AD-11D5-85C1-0001023952C1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInformationTree3 : IInformationTree2
    {
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int CreateGroup([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0);
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int CreateLockedGroup([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void RenameGroup([In, ComAliasName("TerraExplorerX.LONG_PTR")] int GroupID, [In, MarshalAs(UnmanagedType.BStr)] string GroupName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void ExpandGroup([In, ComAliasName("TerraExplorerX.LONG_PTR")] int GroupID, [In] int bExpand);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new string GetItemName([In] int ItemID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void DeleteItem([In, ComAliasName("TerraExplorerX.LONG_PTR")] int ItemID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetParent([In] int ItemID, [In] int ParentGroupID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int GetNextItem([In] int ItemID, [In, ComAliasName("TerraExplorerX.ItemCode")] TerraExplorerX.ItemCode Code);
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int FindItem([In, MarshalAs(UnmanagedType.BStr)] string PathName);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new string GetTerraObjectID([In] int ItemID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetGroupColor([In] int GroupID, [In] int GroupColor = 0xffffff);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int GetGroupColor([In] int GroupID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void EnableRedraw([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int IsGroup([In] int ItemID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetGroupVisibility([In] int GroupID, [In] int bShow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SortGroup([In, ComAliasName("TerraExplorerX.LONG_PTR")] int GroupID, [In, ComAliasName("TerraExplorerX.SortType")] SortType SType = SortType.SORT_ALPHABETICALLY_AZ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetGroupLocation([In] int GroupID, [In] double X, [In] double Y, [In] double Height, [In] double Distance, [In] double Yaw = 0.0, [In] double Pitch = -50.0, [In] int Flags = 0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void GetGroupLocation([In] int GroupID, [MarshalAs(UnmanagedType.Struct)] out object doubleX, [MarshalAs(UnmanagedType.Struct)] out object doubleY, [MarshalAs(UnmanagedType.Struct)] out object doubleHeight, [MarshalAs(UnmanagedType.Struct)] out object doubleDistance, [MarshalAs(UnmanagedType.Struct)] out object doubleYaw, [MarshalAs(UnmanagedType.Struct)] out object doublePitch, [MarshalAs(UnmanagedType.Struct)] out object longFlags);
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int CreateLockedGroupEx([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In, ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0, [In, ComAliasName("TerraExplorerX.GroupIconIndex")] TerraExplorerX.GroupIconIndex Index = TerraExplorerX.GroupIconIndex.GROUP_PLAIN);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetActivationCode([In] int GroupID, [In, ComAliasName("TerraExplorerX.ActionCode")] TerraExplorerX.ActionCode ACode, [In] int ActivationParam = -1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void GetActivationCode([In] int GroupID, [MarshalAs(UnmanagedType.Struct)] out object actioncodeACode, [MarshalAs(UnmanagedType.Struct)] out object intActivationParam);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetClientData([In] int GroupID, [In, MarshalAs(UnmanagedType.BStr)] string ClientData);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new string GetClientData([In] int GroupID);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new ITerraExplorerObject2 GetObject([In] int ItemID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetParentEx([In, Out, MarshalAs(UnmanagedType.Struct)] ref object longItemID, [In] int ParentGroupID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void ReloadLayer([In] int GroupID, [In, ComAliasName("TerraExplorerX.ReloadMethod")] TerraExplorerX.ReloadMethod Method = TerraExplorerX.ReloadMethod.RELOAD_REFRESH, [In] double CenterX = 0.0, [In] double CenterY = 0.0, [In] double Radius = 0.0);
        /// <summary>
        /// This is the first slot new to IInformationTree3. It takes a single item value, while
        /// EditItems takes many at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EditItem([In] int ItemID);
        /// <summary>
        /// SafeArrayItems is marshalled as a VARIANT. A managed array stored in the object, such as
        /// new int[] { a, b }, becomes a VARIANT holding a SAFEARRAY of 4-byte integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EditItems([In, MarshalAs(UnmanagedType.Struct)] object SafeArrayItems);
        /// <summary>
        /// Both arguments go in, and nothing comes back except an exception on a failing HRESULT.
        /// When ParentGroupID is omitted, 0 is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFlyLayer([In, MarshalAs(UnmanagedType.BStr)] string FlyFile, [In, ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0);
        /// <summary>
        /// Returns an int in the same way IsGroup does and also fills boolLocked as a boxed
        /// VARIANT. Convert it, for example with Convert.ToBoolean, rather than unboxing it
        /// directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IsGroupEx([In] int ItemID, [MarshalAs(UnmanagedType.Struct)] out object boolLocked);
        /// <summary>
        /// This is the last vtable slot of IInformationTree3. Any member added to this interface
        /// must go after it, so that the earlier slots keep their positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetGroupVisibility([In] int GroupID);
    }
}
