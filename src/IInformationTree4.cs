/*
 * Declares the managed side of a COM interface that drives the viewer's information tree. It
 * extends IInformationTree3 with calls for groups, items, camera locations, activation codes,
 * client data and layer loading. Because the interface is imported, each call goes to the COM
 * object behind it: strings travel as BSTRs and loose values as VARIANTs. No method uses
 * PreserveSig, so a failing HRESULT from any call reaches the caller as a managed exception,
 * usually a COMException.
 */
namespace TerraExplorerX {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the interface identity the runtime asks the COM object for. With ComImport,
    /// declaration order fixes each method's vtable slot, so inserting, removing or reordering
    /// members here sends calls to the wrong native function.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("84CE9D67-65AD-11D5-85C1-0001023952C1")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IInformationTree4 : IInformationTree3 {
        
        /// <summary>
        /// The C# compiler fills in default parameter values at the call site, so
        /// CreateGroup("Roads") sends ParentGroupID 0 across the boundary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        int CreateGroup([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In] [ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        int CreateLockedGroup([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In] [ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RenameGroup([In] [ComAliasName("TerraExplorerX.LONG_PTR")] int GroupID, [In, MarshalAs(UnmanagedType.BStr)] string GroupName);
        
        /// <summary>
        /// The flag is a plain int, not a bool, so the caller supplies the numeric value that
        /// crosses to the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExpandGroup([In] [ComAliasName("TerraExplorerX.LONG_PTR")] int GroupID, [In] int bExpand);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string, and the marshaler releases the native
        /// copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetItemName([In] int ItemID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteItem([In] [ComAliasName("TerraExplorerX.LONG_PTR")] int ItemID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetParent([In] int ItemID, [In] int ParentGroupID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNextItem([In] int ItemID, [In] [ComAliasName("TerraExplorerX.ItemCode")] ItemCode Code);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        int FindItem([In, MarshalAs(UnmanagedType.BStr)] string PathName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTerraObjectID([In] int ItemID);
        
        /// <summary>
        /// When GroupColor is omitted, the compiler passes 16777215 as written here; the value is
        /// an ordinary int with no conversion on the way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGroupColor([In] int GroupID, [In] int GroupColor = 16777215);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetGroupColor([In] int GroupID);
        
        /// <summary>
        /// Like ExpandGroup and SetGroupVisibility, this takes its switch as an int rather than a
        /// bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableRedraw([In] int bEnable);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsGroup([In] int ItemID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGroupVisibility([In] int GroupID, [In] int bShow);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SortGroup([In] [ComAliasName("TerraExplorerX.LONG_PTR")] int GroupID, [In] [ComAliasName("TerraExplorerX.SortType")] SortType SType = SortType.SORT_ALPHABETICALLY_AZ);
        
        /// <summary>
        /// Leaving off the trailing arguments, as in SetGroupLocation(id, x, y, h, d), sends Yaw 0,
        /// Pitch -50 and Flags 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGroupLocation([In] int GroupID, [In] double X, [In] double Y, [In] double Height, [In] double Distance, [In] double Yaw = 0, [In] double Pitch = -50, [In] int Flags = 0);
        
        /// <summary>
        /// Each out value arrives as a VARIANT boxed in an object, so the caller must cast or
        /// convert every one before using it as a number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetGroupLocation([In] int GroupID, [Out, MarshalAs(UnmanagedType.Struct)] out object doubleX, [Out, MarshalAs(UnmanagedType.Struct)] out object doubleY, [Out, MarshalAs(UnmanagedType.Struct)] out object doubleHeight, [Out, MarshalAs(UnmanagedType.Struct)] out object doubleDistance, [Out, MarshalAs(UnmanagedType.Struct)] out object doubleYaw, [Out, MarshalAs(UnmanagedType.Struct)] out object doublePitch, [Out, MarshalAs(UnmanagedType.Struct)] out object longFlags);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        int CreateLockedGroupEx([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In] [ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0, [In] [ComAliasName("TerraExplorerX.GroupIconIndex")] GroupIconIndex Index = GroupIconIndex.GROUP_PLAIN);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetActivationCode([In] int GroupID, [In] [ComAliasName("TerraExplorerX.ActionCode")] ActionCode ACode, [In] int ActivationParam = -1);
        
        /// <summary>
        /// Both results come back as boxed VARIANT values, so the caller unboxes them before
        /// comparing them with ActionCode members or ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetActivationCode([In] int GroupID, [Out, MarshalAs(UnmanagedType.Struct)] out object actioncodeACode, [Out, MarshalAs(UnmanagedType.Struct)] out object intActivationParam);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetClientData([In] int GroupID, [In, MarshalAs(UnmanagedType.BStr)] string ClientData);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClientData([In] int GroupID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITerraExplorerObject2 GetObject([In] int ItemID);
        
        /// <summary>
        /// The item ID travels as an in/out VARIANT by reference, so the object the caller holds
        /// after the call may differ from the one passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetParentEx([In, Out, MarshalAs(UnmanagedType.Struct)] ref object longItemID, [In] int ParentGroupID);
        
        /// <summary>
        /// With only GroupID given, the call sends RELOAD_REFRESH with CenterX, CenterY and Radius
        /// all 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReloadLayer([In] int GroupID, [In] [ComAliasName("TerraExplorerX.ReloadMethod")] ReloadMethod Method = ReloadMethod.RELOAD_REFRESH, [In] double CenterX = 0, [In] double CenterY = 0, [In] double Radius = 0);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EditItem([In] int ItemID);
        
        /// <summary>
        /// The argument is marshaled as a VARIANT, so a managed array placed in the object reaches
        /// the COM side wrapped as a SAFEARRAY inside that VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EditItems([In, MarshalAs(UnmanagedType.Struct)] object SafeArrayItems);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadFlyLayer([In, MarshalAs(UnmanagedType.BStr)] string FlyFile, [In] [ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0);
        
        /// <summary>
        /// The int return and the boxed out value are separate results, and the second must be
        /// unboxed by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsGroupEx([In] int ItemID, [Out, MarshalAs(UnmanagedType.Struct)] out object boolLocked);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetGroupVisibility([In] int GroupID);
        
        /// <summary>
        /// Takes the same parameters and defaults as ReloadLayer, plus a trailing Filter string
        /// marshaled as a BSTR, so existing ReloadLayer argument lists carry over unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReloadLayerEx([In] int GroupID, [In] [ComAliasName("TerraExplorerX.ReloadMethod")] ReloadMethod Method = ReloadMethod.RELOAD_REFRESH, [In] double CenterX = 0, [In] double CenterY = 0, [In] double Radius = 0, [In, MarshalAs(UnmanagedType.BStr)] string Filter = "");
    }
}
