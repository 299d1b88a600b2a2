/*
 * The library's one example: a caller that holds the viewer only through IInformationTree5 (and
 * IInformationTree4 for ReloadLayerEx) and runs each job once, printing what comes back. The
 * viewer here is the in-memory stand-in from stubs/, since the real one is a host program.
 */
namespace Example
{
    using System;
    using System.IO;
    using TerraExplorerX;
    using ViewerStandIn;

    /// <summary>
    /// Runs the jobs in order on one tree, and later jobs use the IDs and names earlier ones made,
    /// so removing or reordering a job changes what the later lines print.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // With this Viewer the root is 0 and each new item takes the next int, never reused,
            // so Roads, Bridges, Underpasses and Scratch get 1 to 4, and Rail still gets 5 after
            // Scratch is deleted.
            IInformationTree5 tree = new Viewer();

            // 1. Groups
            int roads = tree.CreateGroup("Roads");
            int bridges = tree.CreateLockedGroup("Bridges", roads);
            int tunnels = tree.CreateLockedGroupEx("Tunnels", roads, GroupIconIndex.GROUP_LINE);
            int scratch = tree.CreateGroup("Scratch", tunnels);
            tree.RenameGroup(tunnels, "Underpasses");
            tree.DeleteItem(scratch);
            tree.LockGroup(bridges, 0);
            // The lock comes back through an out object, a boxed bool with this Viewer, so
            // Underpasses prints True while Bridges prints False after LockGroup with 0.
            tree.IsGroupEx(tunnels, out object locked);
            Console.WriteLine($"1 groups: {tree.GetItemName(tunnels)} IsGroup={tree.IsGroup(tunnels)} locked={locked} bridges locked after LockGroup 0: {Locked(tree, bridges)}");

            // 2. Finding and walking
            tree.ExpandGroup(roads, 1);
            // Selecting Bridges is what SELECTED reads back below.
            tree.SelectItem(bridges);
            // FindItem walks from the root matching names without regard to case, and gives 0 for
            // Roads\\Ferries. With Roads expanded the visible walk is Roads, Bridges, Underpasses,
            // so NEXTVISIBLE from Roads is 2 and PREVIOUSVISIBLE from Bridges is 1. Underpasses is
            // the last child of Roads, so its NEXT gives 0 rather than failing.
            Console.WriteLine($"2 find: Roads\\Bridges={tree.FindItem("Roads\\Bridges")} missing={tree.FindItem("Roads\\Ferries")} ROOT={tree.GetNextItem(0, ItemCode.ROOT)} CHILD={tree.GetNextItem(roads, ItemCode.CHILD)} "
                + $"NEXT={tree.GetNextItem(bridges, ItemCode.NEXT)} PREVIOUS={tree.GetNextItem(tunnels, ItemCode.PREVIOUS)} PARENT={tree.GetNextItem(bridges, ItemCode.PARENT)} SELECTED={tree.GetNextItem(0, ItemCode.SELECTED)} "
                + $"FIRSTVISIBLE={tree.GetNextItem(0, ItemCode.FIRSTVISIBLE)} NEXTVISIBLE={tree.GetNextItem(roads, ItemCode.NEXTVISIBLE)} PREVIOUSVISIBLE={tree.GetNextItem(bridges, ItemCode.PREVIOUSVISIBLE)} none={tree.GetNextItem(tunnels, ItemCode.NEXT)}");

            // 3. Moving and sorting
            int rail = tree.CreateGroup("Rail");
            tree.SetParent(rail, roads);
            object moved = bridges;
            // The ID goes by ref object, hence the local moved; it comes back as the int 2.
            // Bridges moves to the root, which leaves Roads holding Underpasses and Rail before
            // Signs is added.
            tree.SetParentEx(ref moved, 0);
            // Adds three items, the layer (6) and its Features (7) and Annotation (8) groups under
            // it.
            ILayer5 signs = tree.CreateLayer("Signs", "<Layer/>", roads);
            tree.SortGroup(roads, SortType.SORT_ALPHABETICALLY_ZA);
            // Z-A ignores case, giving [Underpasses,Signs,Rail].
            string za = Names(tree, roads);
            tree.SortGroup(roads, SortType.SORT_BY_TYPE);
            tree.SortGroup(roads, SortType.SORT_NO_SORT);
            // By type puts groups before the layer and keeps their order, giving
            // [Underpasses,Rail,Signs]; SORT_NO_SORT then leaves that order as it is.
            string byType = Names(tree, roads);
            tree.SortGroup(roads);
            Console.WriteLine($"3 move and sort: SetParentEx gave back {moved}, Bridges now under {tree.GetNextItem(bridges, ItemCode.PARENT)}; Z-A {za}; by type {byType}; A-Z {Names(tree, roads)}");

            // 4. Look
            tree.SetGroupColor(roads);
            tree.SetGroupVisibility(rail, 0);
            tree.SetVisibility(bridges, 0);
            tree.EnableRedraw(1);
            // :X6 prints the colour as at least six upper-case hex digits.
            Console.WriteLine($"4 look: colour {tree.GetGroupColor(roads):X6}, Rail shown {tree.GetGroupVisibility(rail)}, Bridges shown {tree.GetVisibility(bridges)}");

            // 5. A group's camera location
            tree.SetGroupLocation(roads, 35.2, 31.7, 800, 1500);
            // Each value comes back as an object; x, y, height and distance are the four given
            // above, and yaw, pitch and flags are what that call was left to pass.
            tree.GetGroupLocation(roads, out object x, out object y, out object height, out object distance, out object yaw, out object pitch, out object flags);
            Console.WriteLine($"5 location: {x} {y} {height} {distance} yaw {yaw} pitch {pitch} flags {flags}");

            // 6. Activation code
            tree.SetActivationCode(roads, ActionCode.AC_FLYTO);
            tree.GetActivationCode(roads, out object code, out object param);
            // code arrives as an object, so it is cast back to ActionCode for printing.
            Console.WriteLine($"6 activation: {(ActionCode)code} param {param}");

            // 7. Client data
            tree.SetClientData(roads, "plain");
            // A namespaced value is kept apart from the plain client data, so both survive and
            // each reads back on its own.
            tree.SetClientDataEx(roads, "survey", "2026");
            Console.WriteLine($"7 client data: {tree.GetClientData(roads)}, survey={tree.GetClientDataEx(roads, "survey")}");

            // 8. The object behind an item
            ITerraExplorerObject2 roadsObject = tree.GetObject(roads);
            // GetObjectEx on the layer's item gives the Layer itself here, so the cast holds and
            // asLayer.ID is Object6, while GetTerraObjectID of Roads gives Object1.
            ILayer5 asLayer = (ILayer5)tree.GetObjectEx(signs.InfoTreeItemID, "ILayer5");
            Console.WriteLine($"8 objects: Roads object ID {tree.GetTerraObjectID(roads)}, GetObjectEx same object {ReferenceEquals(roadsObject, tree.GetObjectEx(roads, null))}, layer ID {asLayer.ID}");

            // 9. Editing
            tree.EditItem(roads);
            tree.EndEdit();
            tree.EditItems(new[] { roads, rail });
            tree.EndEdit();
            tree.EditItemEx(bridges, EditItemFlags.EDIT_ITEM, null);
            tree.EndEdit();
            Console.WriteLine("9 editing: EditItem, EditItems and EditItemEx each ended with EndEdit");

            // 10. Layers
            object layerId = signs.InfoTreeItemID;
            object groupId = roads;
            // IsLayer takes its ID by ref object, hence the two locals; it gives 1 for the layer's
            // item and 0 for Roads.
            Console.WriteLine($"10 layers: {signs.GroupName} item {signs.InfoTreeItemID}, GetLayer same {ReferenceEquals(tree.GetLayer(signs.InfoTreeItemID), signs)}, IsLayer {tree.IsLayer(ref layerId)}/{tree.IsLayer(ref groupId)}");

            // 11. Layer content
            string point = signs.CreatePoint(35.21, 31.77, 0, clientDataStr: "stop");
            string line = signs.CreatePolyline(new[] { 35.0, 31.0, 0, 35.1, 31.1, 0 }, "lane");
            string area = signs.CreatePolygon(new[] { 35.0, 31.0, 0, 35.1, 31.0, 0, 35.1, 31.1, 0 }, "zone");
            signs.SetAnnotation();
            // SetAnnotation hides the Features group and shows Annotation, so this prints 0 and 1;
            // GetFeatureType lists each kind once, Point,Polyline,Polygon.
            Console.WriteLine($"11 content: {point} {line} {area} kinds {signs.GetFeatureType()}; groups {signs.GetGroupId()}/{signs.GetGroupId(LayerFolderType.LAYER_FEATURE)}/{signs.GetGroupId(LayerFolderType.LAYER_ANNOTATION)}; "
                + $"after SetAnnotation features shown {tree.GetVisibility(signs.GetGroupId(LayerFolderType.LAYER_FEATURE))}, annotation shown {tree.GetVisibility(signs.GetGroupId(LayerFolderType.LAYER_ANNOTATION))}");
            // Shows both groups again, so the later jobs see the features visible.
            signs.SetFeatureAndAnno();

            // 12. Layer properties
            signs.Description = "Road signs";
            signs.ClientData = "layer data";
            // Stores under a namespace of the layer's item, as SetClientDataEx does; an unset
            // namespace reads back as an empty string.
            signs["survey"] = "signs 2026";
            signs.KeepAliveOnRelease = 1;
            signs.DisplayAs(ObjectTypeCode.OT_POLYGON);
            signs.SetParam(7, "seven");
            signs.SetProperty("Opacity", 0.5);
            signs.SetValue("Class", PropertyValueType.PROPERTY_CLASSIFICATION, "type");
            signs.SetStreamStatus(StreamLayerStatus.SLS_STREAMING);
            signs.SetVisibilityMinMax(0, 5000);
            signs.Load();
            signs.Refresh();
            // GetValue hands the type back as a boxed short, which is why the print unboxes to
            // short before casting; SetProperty stores Opacity as PROPERTY_VALUE.
            object opacity = signs.GetValue("Opacity", out object opacityType);
            object kind = signs.GetValue("Class", out object kindType);
            Console.WriteLine($"12 properties: {signs.Description}, {signs.ClientData}, survey={signs["survey"]}, keep {signs.KeepAliveOnRelease}, basic {signs.ExistInBasicTree}, fly {signs.SaveInFlyFile}, {signs.GroupName}, {signs.ID}, {signs.ObjectType}, "
                + $"param 7={signs.GetParam(7)}, Opacity={opacity} ({(PropertyValueType)(short)opacityType}), Class={kind} ({(PropertyValueType)(short)kindType}), {signs.GetStreamStatus()}");

            // 13. Fly files
            string fly = Path.Combine(Path.GetTempPath(), "example-roads.fly");
            // The file holds Roads and its whole subtree, the layer with its features included.
            tree.SaveFlyLayer(fly, roads);
            int copies = tree.CreateGroup("Copies");
            tree.LoadFlyLayer(fly, copies);
            // Each load adds a new copy of Roads under Copies (12). The first copy takes items 13
            // to 21, so again is 22. FindItem below follows the first Roads under Copies.
            int again = tree.LoadFlyLayerEx(fly, copies);
            File.Delete(fly);
            Console.WriteLine($"13 fly files: loaded {tree.GetItemName(again)} ({again}) with {Names(tree, again)}; Copies\\Roads\\Signs\\Features holds {Names(tree, tree.FindItem("Copies\\Roads\\Signs\\Features"))}");

            // 14. Reload
            foreach (ReloadMethod method in Enum.GetValues<ReloadMethod>())
                tree.ReloadLayer(signs.InfoTreeItemID, method);
            ((IInformationTree4)tree).ReloadLayerEx(signs.InfoTreeItemID, ReloadMethod.RELOAD_BY_AREA, 35.1, 31.1, 500, "type = 'stop'");
            // Every ReloadMethod was passed once above, and this Viewer throws on an undefined
            // method or an ID that is not a layer, so reaching this line means none failed.
            Console.WriteLine("14 reload: ReloadLayer with each method, then ReloadLayerEx with a filter");

            // 15. Request states
            eRequestStatus status = eRequestStatus.RS_FETCHING;
            // The cast through int picks the __MIDL_IBlockRequest_0001 member with the same
            // number, or the bare number if none has it; casting back always gives RS_FETCHING.
            __MIDL_IBlockRequest_0001 block = (__MIDL_IBlockRequest_0001)(int)status;
            Console.WriteLine($"15 request states: {status} -> {block} -> {(eRequestStatus)(int)block}");
        }

        /// <summary>
        /// Reads the lock flag from IsGroupEx's out object and drops its group result.
        /// </summary>
        private static object Locked(IInformationTree5 tree, int id)
        {
            tree.IsGroupEx(id, out object locked);
            return locked;
        }

        /// <summary>
        /// Lists a group's children in tree order as [a,b,c], stepping CHILD then NEXT until
        /// GetNextItem gives 0; a group with no children gives [].
        /// </summary>
        private static string Names(IInformationTree5 tree, int group)
        {
            string names = "";
            for (int id = tree.GetNextItem(group, ItemCode.CHILD); id != 0; id = tree.GetNextItem(id, ItemCode.NEXT))
                names += (names.Length == 0 ? "" : ",") + tree.GetItemName(id);
            return "[" + names + "]";
        }
    }
}
