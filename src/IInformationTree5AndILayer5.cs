/*
 * Declares the COM interfaces that .NET code uses to call into the globe viewer's information tree
 * and its layers. The runtime supplies every method and accessor body, so each call goes straight
 * into the viewer's native code. IInformationTree5 works on tree items by integer ID: create and
 * lookup calls return IDs, and most other members take one to rename, move, show, lock, tag, edit
 * or delete an item. CreateLayer and GetLayer return an ILayer5 for a single layer, which adds
 * points, lines and polygons and exposes IDs aliased to the same LONG_PTR type as the tree's group
 * IDs. Strings cross as BSTRs and loosely typed values as VARIANTs boxed in object, so callers
 * cast results themselves.
 */
namespace TerraExplorerX {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with InterfaceIsIUnknown makes calls go through the vtable by slot, so member
    /// order here must match the native interface; reordering, inserting or removing a member
    /// shifts every later call to the wrong slot. The Guid is the IID the runtime queries for when
    /// a viewer object is cast to this type.
    /// </summary>
    [ComImport()]
    [Guid("84CE9D74-65AD-11D5-85C1-0001023952C1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IInformationTree5 : IInformationTree3 {
        
        /// <summary>
        /// Returns the new group's ID. ComAliasName only records the type-library name LONG_PTR and
        /// does not change marshaling: the value crosses as a 32-bit int. A caller that omits
        /// ParentGroupID passes 0.
        /// </summary>
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CreateGroup([In] [MarshalAs(UnmanagedType.BStr)] string GroupName, [In] [ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0);

        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CreateLockedGroup([In] [MarshalAs(UnmanagedType.BStr)] string GroupName, [In] [ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RenameGroup([In] [ComAliasName("TerraExplorerX.LONG_PTR")] int GroupID, [In] [MarshalAs(UnmanagedType.BStr)] string GroupName);

        /// <summary>
        /// Flags such as bExpand, bShow, bEnable and bLock are declared as int, not bool, so
        /// callers pass an integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExpandGroup([In] [ComAliasName("TerraExplorerX.LONG_PTR")] int GroupID, [In] int bExpand);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetItemName([In] int ItemID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteItem([In] [ComAliasName("TerraExplorerX.LONG_PTR")] int ItemID);

        /// <summary>
        /// Takes plain ints, unlike SetParentEx below, which passes the item ID as an in/out
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParent([In] int ItemID, [In] int ParentGroupID);

        /// <summary>
        /// The ItemCode selects which neighbour to return, and the result is an item ID of the same
        /// kind as ItemID, so it can be passed back in for the next step of a walk.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNextItem([In] int ItemID, [In] [ComAliasName("TerraExplorerX.ItemCode")] ItemCode Code);

        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int FindItem([In] [MarshalAs(UnmanagedType.BStr)] string PathName);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetTerraObjectID([In] int ItemID);

        /// <summary>
        /// A caller that omits GroupColor sends 16777215, which is 0xFFFFFF, all low 24 bits set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetGroupColor([In] int GroupID, [In] int GroupColor = 16777215);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetGroupColor([In] int GroupID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableRedraw([In] int bEnable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsGroup([In] int ItemID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetGroupVisibility([In] int GroupID, [In] int bShow);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SortGroup([In] [ComAliasName("TerraExplorerX.LONG_PTR")] int GroupID, [In] [ComAliasName("TerraExplorerX.SortType")] SortType SType = SortType.SORT_ALPHABETICALLY_AZ);

        /// <summary>
        /// Yaw defaults to 0, Pitch to -50 and Flags to 0 when omitted; X, Y, Height and Distance
        /// are always required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetGroupLocation([In] int GroupID, [In] double X, [In] double Y, [In] double Height, [In] double Distance, [In] double Yaw = 0, [In] double Pitch = -50, [In] int Flags = 0);

        /// <summary>
        /// Each of the seven results arrives as a boxed VARIANT in an object, so the caller must
        /// cast every one; the parameter names give the expected type (double for the first six,
        /// long for flags).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetGroupLocation([In] int GroupID, [Out] [MarshalAs(UnmanagedType.Struct)] out object doubleX, [Out] [MarshalAs(UnmanagedType.Struct)] out object doubleY, [Out] [MarshalAs(UnmanagedType.Struct)] out object doubleHeight, [Out] [MarshalAs(UnmanagedType.Struct)] out object doubleDistance, [Out] [MarshalAs(UnmanagedType.Struct)] out object doubleYaw, [Out] [MarshalAs(UnmanagedType.Struct)] out object doublePitch, [Out] [MarshalAs(UnmanagedType.Struct)] out object longFlags);

        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CreateLockedGroupEx([In] [MarshalAs(UnmanagedType.BStr)] string GroupName, [In] [ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0, [In] [ComAliasName("TerraExplorerX.GroupIconIndex")] GroupIconIndex Index = GroupIconIndex.GROUP_PLAIN);

        /// <summary>
        /// Pairs with GetActivationCode, which returns the code and parameter as out VARIANTs;
        /// ActivationParam is -1 when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetActivationCode([In] int GroupID, [In] [ComAliasName("TerraExplorerX.ActionCode")] ActionCode ACode, [In] int ActivationParam = -1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetActivationCode([In] int GroupID, [Out] [MarshalAs(UnmanagedType.Struct)] out object actioncodeACode, [Out] [MarshalAs(UnmanagedType.Struct)] out object intActivationParam);

        /// <summary>
        /// Stores one string per group. SetClientDataEx and GetClientDataEx below key the data by
        /// an extra Namespace string as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetClientData([In] int GroupID, [In] [MarshalAs(UnmanagedType.BStr)] string ClientData);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetClientData([In] int GroupID);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ITerraExplorerObject2 GetObject([In] int ItemID);

        /// <summary>
        /// The item ID travels as an in/out VARIANT, so the value in longItemID may differ after
        /// the call and should be read back rather than reused.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParentEx([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object longItemID, [In] int ParentGroupID);

        /// <summary>
        /// Method defaults to RELOAD_REFRESH; CenterX, CenterY and Radius default to 0 when
        /// omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReloadLayer([In] int GroupID, [In] [ComAliasName("TerraExplorerX.ReloadMethod")] ReloadMethod Method = ReloadMethod.RELOAD_REFRESH, [In] double CenterX = 0, [In] double CenterY = 0, [In] double Radius = 0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditItem([In] int ItemID);

        /// <summary>
        /// The items travel as one VARIANT that the parameter name says holds a SAFEARRAY; the
        /// runtime marshals whatever object is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditItems([In] [MarshalAs(UnmanagedType.Struct)] object SafeArrayItems);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFlyLayer([In] [MarshalAs(UnmanagedType.BStr)] string FlyFile, [In] [ComAliasName("TerraExplorerX.LONG_PTR")] int ParentGroupID = 0);

        /// <summary>
        /// Returns the group test as an int and hands back a second result through the boolLocked
        /// out VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsGroupEx([In] int ItemID, [Out] [MarshalAs(UnmanagedType.Struct)] out object boolLocked);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetGroupVisibility([In] int GroupID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveFlyLayer([In] [MarshalAs(UnmanagedType.BStr)] string FlyFile, [In] [ComAliasName("TerraExplorerX.LONG_PTR")] int GroupID);

        /// <summary>
        /// Returns the layer as an ILayer5 interface pointer wrapped by the runtime, so later calls
        /// on it go to the same native object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ILayer5 CreateLayer([In] [MarshalAs(UnmanagedType.BStr)] string layerName, [In] [MarshalAs(UnmanagedType.BStr)] string xmlLayerBaseInfo, [In] int lParentGroupID);

        /// <summary>
        /// ParentWindow is passed as a VARIANT, so any boxed value the caller supplies is
        /// forwarded; EndEdit follows as a separate call with no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditItemEx([In] int ItemID, [In] [ComAliasName("TerraExplorerX.EditItemFlags")] EditItemFlags Flags, [In] [MarshalAs(UnmanagedType.Struct)] object ParentWindow);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndEdit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetClientDataEx([In] int GroupID, [In] [MarshalAs(UnmanagedType.BStr)] string Namespace, [In] [MarshalAs(UnmanagedType.BStr)] string ClientData);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetClientDataEx([In] int GroupID, [In] [MarshalAs(UnmanagedType.BStr)] string Namespace);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ILayer5 GetLayer([In] int GroupID);

        /// <summary>
        /// Like SetParentEx, the ID is an in/out VARIANT that may be rewritten during the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsLayer([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ItemID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVisibility([In] int ItemID, [In] int bShow);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetVisibility([In] int ItemID);

        /// <summary>
        /// InterfaceName is an optional VARIANT; when omitted, the declared default value is sent.
        /// The result is a bare VARIANT, so the caller casts it to the interface it expects.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetObjectEx([In] int ItemID, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] [DefaultParameterValue("")] object InterfaceName);

        /// <summary>
        /// Same inputs as LoadFlyLayer, but returns an int and uses a plain int for ParentGroupID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int LoadFlyLayerEx([In] [MarshalAs(UnmanagedType.BStr)] string FlyFile, [In] int ParentGroupID = 0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockGroup([In] int GroupID, [In] int bLock);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectItem([In] int ItemID, [In] int Flags = 0, [In] int Reserved = 0);
    }

    /// <summary>
    /// With no InterfaceType attribute this interface defaults to dual, so the vtable order and the
    /// DispId on each property both have to match the native type library.
    /// </summary>
    [ComImport()]
    [Guid("84CE9D95-65AD-11D5-85C1-0001023952C1")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface ILayer5 : IInfoTreeItem5 {
        
        /// <summary>
        /// Within each DispId block, each read-write property is followed by a number two higher
        /// and each read-only one by a number one higher: ID 1610743808, ObjectType 09, ClientData
        /// 10, KeepAliveOnRelease 12, indexer 14.
        /// </summary>
        [DispId(1610743808)]
        string ID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610743809)]
        [ComAliasName("TerraExplorerX.ObjectTypeCode")]
        ObjectTypeCode ObjectType { [MethodImpl(MethodImplOptions.InternalCall)][return: ComAliasName("TerraExplorerX.ObjectTypeCode")] get; }

        [DispId(1610743810)]
        string ClientData { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Declared as an int with both a getter and a setter, rather than as a bool.
        /// </summary>
        [DispId(1610743812)]
        int KeepAliveOnRelease { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        
        /// <summary>
        /// IndexerName makes the C# indexer compile to a property named ClientDataEx, so
        /// layer["ns"] reads or writes the client data stored under that namespace through the same
        /// DispId.
        /// </summary>
        [DispId(1610743814)]
        [IndexerName("ClientDataEx")]
        string this[[In] [MarshalAs(UnmanagedType.BStr)] string Namespace] { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// SetParam and GetParam carry no DispId and pass values as VARIANTs keyed by an integer
        /// Code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParam([In] int Code, [In] [MarshalAs(UnmanagedType.Struct)] object Param);

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetParam([In] int Code);

        /// <summary>
        /// Opens a second DispId block, exactly 65536 above the first, and the same step pattern
        /// continues: Description 1610809344, ExistInBasicTree 46, InfoTreeItemID 48, GroupName 49,
        /// SaveInFlyFile 50.
        /// </summary>
        [DispId(1610809344)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1610809346)]
        int ExistInBasicTree { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        [DispId(1610809348)]
        [ComAliasName("TerraExplorerX.LONG_PTR")]
        int InfoTreeItemID { [MethodImpl(MethodImplOptions.InternalCall)][return: ComAliasName("TerraExplorerX.LONG_PTR")] get; }

        [DispId(1610809349)]
        string GroupName { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610809350)]
        int SaveInFlyFile { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Unlike SetProperty, SetValue also passes an explicit PropertyValueType alongside the
        /// boxed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [ComAliasName("TerraExplorerX.PropertyValueType")] PropertyValueType propValType, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Returns the value as a VARIANT and its type through shortPropValType, so both the result
        /// and the type need casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In] [MarshalAs(UnmanagedType.BStr)] string Name, [Out] [MarshalAs(UnmanagedType.Struct)] out object shortPropValType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load();

        /// <summary>
        /// When lLayerType is omitted, LAYER_ROOT is sent. The result carries the same LONG_PTR
        /// alias as the tree's group IDs.
        /// </summary>
        [return: ComAliasName("TerraExplorerX.LONG_PTR")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetGroupId([In] [ComAliasName("TerraExplorerX.LayerFolderType")] LayerFolderType lLayerType = LayerFolderType.LAYER_ROOT);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetFeatureType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFeature();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAnnotation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFeatureAndAnno();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStreamStatus([In] [ComAliasName("TerraExplorerX.StreamLayerStatus")] StreamLayerStatus StreamStatus);

        [return: ComAliasName("TerraExplorerX.StreamLayerStatus")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        StreamLayerStatus GetStreamStatus();

        /// <summary>
        /// Vertices go in as one VARIANT, and the result is a BSTR rather than a tree ID;
        /// CreatePolyline below has the same shape.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string CreatePolygon([In] [MarshalAs(UnmanagedType.Struct)] object SafeArrayVertices, [In] [MarshalAs(UnmanagedType.BStr)] string clientDataStr);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string CreatePolyline([In] [MarshalAs(UnmanagedType.Struct)] object SafeArrayVertices, [In] [MarshalAs(UnmanagedType.BStr)] string clientDataStr);

        /// <summary>
        /// Only X, Y and Z are required; Yaw, Pitch and Roll default to 0 and clientDataStr to an
        /// empty string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string CreatePoint([In] double X, [In] double Y, [In] double Z, [In] double Yaw = 0, [In] double Pitch = 0, [In] double Roll = 0, [In] [MarshalAs(UnmanagedType.BStr)] string clientDataStr = "");

        /// <summary>
        /// Both bounds are plain ints, passed to the layer in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVisibilityMinMax([In] int lMin, [In] int lMax);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayAs([In] [ComAliasName("TerraExplorerX.ObjectTypeCode")] ObjectTypeCode ObjectType);

        /// <summary>
        /// Takes no arguments and returns nothing, so this call itself reports no outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
    }
}
