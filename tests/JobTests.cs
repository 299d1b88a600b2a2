/*
 * One test for each job of the layer tree, as a caller drives it: through IInformationTree5 (and
 * IInformationTree4 for ReloadLayerEx) and ILayer5, on the viewer stand-in.
 */
namespace Tests
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using TerraExplorerX;
    using ViewerStandIn;
    using Xunit;

    public class JobTests
    {
        /// <summary>
        /// xUnit builds a new JobTests instance for each test, so every test starts on its own
        /// empty Viewer and never sees items another test created.
        /// </summary>
        private readonly IInformationTree5 tree = new Viewer();

        [Fact]
        public void GroupsAreCreatedRenamedLockedAndDeleted()
        {
            // Parent 0 puts the group at the top level, which is why FindItem can later find it by
            // the bare name "Roads".
            int roads = tree.CreateGroup("Roads", 0);
            int bridges = tree.CreateLockedGroup("Bridges", roads);
            int tunnels = tree.CreateLockedGroupEx("Tunnels", roads, GroupIconIndex.GROUP_LINE);
            tree.RenameGroup(tunnels, "Underpasses");

            Assert.Equal("Underpasses", tree.GetItemName(tunnels));
            Assert.Equal(1, tree.IsGroup(bridges));
            // IsGroupEx answers 1 for a group and returns the lock state through its out
            // parameter, boxed as a bool, so it is compared with true rather than 1.
            Assert.Equal(1, tree.IsGroupEx(tunnels, out object locked));
            Assert.Equal(true, locked);
            // Passing 0 unlocks the group, and the second IsGroupEx call reads back false.
            tree.LockGroup(tunnels, 0);
            tree.IsGroupEx(tunnels, out locked);
            Assert.Equal(false, locked);
            // Deleting Roads takes its children with it: its name no longer resolves, and Tunnels,
            // which was created under Roads, throws when asked for its name.
            tree.DeleteItem(roads);
            Assert.Equal(0, tree.FindItem("Roads"));
            Assert.Throws<COMException>(() => tree.GetItemName(tunnels));
        }

        [Fact]
        public void FindItemAndGetNextItemWalkTheTree()
        {
            // Builds Roads holding Bridges then Tunnels, with Rail after Roads at the top level,
            // so sibling, parent and visible-order walks each have one answer.
            int roads = tree.CreateGroup("Roads");
            int bridges = tree.CreateGroup("Bridges", roads);
            int tunnels = tree.CreateGroup("Tunnels", roads);
            int rail = tree.CreateGroup("Rail");
            tree.ExpandGroup(roads, 1);
            tree.SelectItem(tunnels);

            // Paths join names with a backslash, and a path that names no item gives 0 rather than
            // throwing.
            Assert.Equal(bridges, tree.FindItem("Roads\\Bridges"));
            Assert.Equal(0, tree.FindItem("Roads\\Ferries"));
            // With Roads expanded, the visible order is Roads, Bridges, Tunnels, Rail, so
            // NEXTVISIBLE steps out of Tunnels, the last child, onto Rail, and PREVIOUSVISIBLE
            // steps back into the group.
            Assert.Equal(roads, tree.GetNextItem(0, ItemCode.ROOT));
            Assert.Equal(bridges, tree.GetNextItem(roads, ItemCode.CHILD));
            Assert.Equal(tunnels, tree.GetNextItem(bridges, ItemCode.NEXT));
            Assert.Equal(bridges, tree.GetNextItem(tunnels, ItemCode.PREVIOUS));
            Assert.Equal(roads, tree.GetNextItem(tunnels, ItemCode.PARENT));
            Assert.Equal(tunnels, tree.GetNextItem(0, ItemCode.SELECTED));
            Assert.Equal(roads, tree.GetNextItem(0, ItemCode.FIRSTVISIBLE));
            Assert.Equal(rail, tree.GetNextItem(tunnels, ItemCode.NEXTVISIBLE));
            Assert.Equal(tunnels, tree.GetNextItem(rail, ItemCode.PREVIOUSVISIBLE));
            // NEXT from the last child of a group gives 0, which is also how the Names helper
            // below knows to stop.
            Assert.Equal(0, tree.GetNextItem(tunnels, ItemCode.NEXT));
            // Once Roads is collapsed its children leave the visible order, so NEXTVISIBLE from
            // Roads skips straight to Rail.
            tree.ExpandGroup(roads, 0);
            Assert.Equal(rail, tree.GetNextItem(roads, ItemCode.NEXTVISIBLE));
        }

        [Fact]
        public void ItemsMoveAndGroupsSort()
        {
            int roads = tree.CreateGroup("Roads");
            // Roads ends up holding the layer Signs and the group Rail; Bridges, created here, is
            // moved on into Rail below.
            ILayer5 signs = tree.CreateLayer("Signs", "<Layer/>", roads);
            int bridges = tree.CreateGroup("Bridges", roads);
            int rail = tree.CreateGroup("Rail");
            tree.SetParent(rail, roads);
            object moved = bridges;
            // SetParentEx takes the item by ref, and the test expects the same id to come back, so
            // a move does not give the item a new id.
            tree.SetParentEx(ref moved, rail);

            Assert.Equal(bridges, moved);
            Assert.Equal(rail, tree.GetNextItem(bridges, ItemCode.PARENT));
            // Moving Roads under Rail, its own child, would make a loop, and the call is expected
            // to throw.
            Assert.Throws<COMException>(() => tree.SetParent(roads, rail));
            tree.SortGroup(roads, SortType.SORT_ALPHABETICALLY_AZ);
            Assert.Equal("Rail,Signs", Names(roads));
            tree.SortGroup(roads, SortType.SORT_ALPHABETICALLY_ZA);
            Assert.Equal("Signs,Rail", Names(roads));
            // Sorting by type undoes the Z-A order here and puts the group Rail ahead of the layer
            // Signs.
            tree.SortGroup(roads, SortType.SORT_BY_TYPE);
            Assert.Equal("Rail,Signs", Names(roads));
            tree.SortGroup(roads, SortType.SORT_ALPHABETICALLY_ZA);
            // SORT_NO_SORT leaves the children in whatever order they already have: after the Z-A
            // sort they stay Signs,Rail.
            tree.SortGroup(roads, SortType.SORT_NO_SORT);
            Assert.Equal("Signs,Rail", Names(roads));
        }

        [Fact]
        public void LookIsStoredAndReadBack()
        {
            int roads = tree.CreateGroup("Roads");
            int bridges = tree.CreateGroup("Bridges", roads);
            // The changes are made between EnableRedraw(0) and EnableRedraw(1), and all of them
            // must still read back once redraw is turned on again.
            tree.EnableRedraw(0);
            tree.SetGroupColor(roads, 0x00FF00);
            // Group visibility and item visibility are set through different calls, and each is
            // read back through its own getter.
            tree.SetGroupVisibility(roads, 0);
            tree.SetVisibility(bridges, 0);
            tree.EnableRedraw(1);

            Assert.Equal(0x00FF00, tree.GetGroupColor(roads));
            Assert.Equal(0, tree.GetGroupVisibility(roads));
            Assert.Equal(0, tree.GetVisibility(bridges));
            tree.SetVisibility(bridges, 1);
            Assert.Equal(1, tree.GetVisibility(bridges));
        }

        [Fact]
        public void GroupLocationComesBackAsItWasSet()
        {
            int roads = tree.CreateGroup("Roads");
            // The arguments are x, y, height, distance, yaw, pitch and flags; height and distance
            // are passed as whole numbers.
            tree.SetGroupLocation(roads, 35.2, 31.7, 800, 1500, 90, -30, 4);
            tree.GetGroupLocation(roads, out object x, out object y, out object height, out object distance, out object yaw, out object pitch, out object flags);

            // Assert.Equal on object arrays also compares the boxed types, so 800 and 1500 must be
            // expected as doubles, while flags stays the int 4.
            Assert.Equal(new object[] { 35.2, 31.7, 800.0, 1500.0, 90.0, -30.0, 4 }, new[] { x, y, height, distance, yaw, pitch, flags });
        }

        [Fact]
        public void ActivationCodeComesBackAsItWasSet()
        {
            int roads = tree.CreateGroup("Roads");
            tree.SetActivationCode(roads, ActionCode.AC_JUMP, 3);
            // Both values come back as object, so the code is cast back to ActionCode and the
            // parameter is compared with a boxed int.
            tree.GetActivationCode(roads, out object code, out object param);

            Assert.Equal(ActionCode.AC_JUMP, (ActionCode)code);
            Assert.Equal(3, param);
        }

        [Fact]
        public void ClientDataIsKeptPlainAndByNamespace()
        {
            int roads = tree.CreateGroup("Roads");
            tree.SetClientData(roads, "plain");
            // Namespaced data is kept apart from the plain value and from other namespaces, so the
            // plain "plain" survives both SetClientDataEx calls.
            tree.SetClientDataEx(roads, "survey", "2026");
            tree.SetClientDataEx(roads, "owner", "city");

            Assert.Equal("plain", tree.GetClientData(roads));
            Assert.Equal("2026", tree.GetClientDataEx(roads, "survey"));
            Assert.Equal("city", tree.GetClientDataEx(roads, "owner"));
        }

        [Fact]
        public void ObjectsBehindItemsAreReturnedWithTheirIds()
        {
            int roads = tree.CreateGroup("Roads");
            ILayer5 signs = tree.CreateLayer("Signs", "<Layer/>", roads);
            ITerraExplorerObject2 roadsObject = tree.GetObject(roads);

            Assert.NotNull(roadsObject);
            // A null interface name must give the same object as GetObject, and asking for
            // "ILayer5" must return the very layer object CreateLayer handed out.
            Assert.Same(roadsObject, tree.GetObjectEx(roads, null));
            Assert.Same(signs, tree.GetObjectEx(signs.InfoTreeItemID, "ILayer5"));
            // A layer's terra object id is a separate value from its tree item id, and the group
            // and the layer have different terra ids.
            Assert.Equal(signs.ID, tree.GetTerraObjectID(signs.InfoTreeItemID));
            Assert.NotEqual(tree.GetTerraObjectID(roads), signs.ID);
        }

        [Fact]
        public void EditingStartsOnItemsAndEnds()
        {
            int roads = tree.CreateGroup("Roads");
            int rail = tree.CreateGroup("Rail");

            tree.EditItem(roads);
            tree.EndEdit();
            // EditItems opens one edit over both items, closed by a single EndEdit.
            tree.EditItems(new[] { roads, rail });
            tree.EndEdit();
            tree.EditItemEx(rail, EditItemFlags.EDIT_ITEM_VERTICES, null);
            tree.EndEdit();
            // After three edits each closed, one more EndEdit has no open edit to close and
            // throws.
            Assert.Throws<COMException>(() => tree.EndEdit());
            // A list holding 99, an id no call in this test created, makes EditItems throw even
            // though Roads is valid.
            Assert.Throws<COMException>(() => tree.EditItems(new[] { roads, 99 }));
        }

        [Fact]
        public void LayersAreCreatedFoundAndTold()
        {
            int roads = tree.CreateGroup("Roads");
            ILayer5 signs = tree.CreateLayer("Signs", "<Layer/>", roads);
            object layerId = signs.InfoTreeItemID;
            object groupId = roads;

            Assert.Equal(signs.InfoTreeItemID, tree.FindItem("Roads\\Signs"));
            Assert.Same(signs, tree.GetLayer(signs.InfoTreeItemID));
            // IsLayer takes the id by ref as an object; it gives 1 for the layer and 0 for the
            // group, and groupId must still hold Roads afterwards.
            Assert.Equal(1, tree.IsLayer(ref layerId));
            Assert.Equal(0, tree.IsLayer(ref groupId));
            Assert.Equal(roads, groupId);
            // GetLayer on a group id throws instead of returning null.
            Assert.Throws<COMException>(() => tree.GetLayer(roads));
        }

        [Fact]
        public void LayersHoldFeaturesAndChooseWhatTheyShow()
        {
            ILayer5 signs = tree.CreateLayer("Signs", "<Layer/>", 0);
            string point = signs.CreatePoint(35.2, 31.7, 0, clientDataStr: "stop");
            // Coordinates are flat x, y, z triples, so these six values are a line of two points.
            string line = signs.CreatePolyline(new[] { 35.0, 31.0, 0, 35.1, 31.1, 0 }, "lane");
            int features = signs.GetGroupId(LayerFolderType.LAYER_FEATURE);
            int annotation = signs.GetGroupId(LayerFolderType.LAYER_ANNOTATION);

            Assert.NotEqual(point, line);
            // With no folder type, GetGroupId returns the layer's own tree item; the feature
            // folder sits under it, with the annotation folder right after it.
            Assert.Equal(signs.InfoTreeItemID, signs.GetGroupId());
            Assert.Equal(signs.InfoTreeItemID, tree.GetNextItem(features, ItemCode.PARENT));
            Assert.Equal(features, tree.GetNextItem(annotation, ItemCode.PREVIOUS));
            // The feature types are listed in the order the features were made, joined by commas.
            Assert.Equal("Point,Polyline", signs.GetFeatureType());
            // The polyline was created second, so it is the feature folder's first child stepped
            // NEXT once.
            int lineItem = tree.GetNextItem(tree.GetNextItem(features, ItemCode.CHILD), ItemCode.NEXT);
            Assert.Equal(line, tree.GetTerraObjectID(lineItem));
            Assert.Equal("lane", tree.GetClientData(lineItem));
            // Two points are too few for a polygon, and one triple is too few for a polyline; both
            // calls throw.
            Assert.Throws<COMException>(() => signs.CreatePolygon(new[] { 35.0, 31.0, 0, 35.1, 31.1, 0 }, ""));
            Assert.Throws<COMException>(() => signs.CreatePolyline(new[] { 35.0, 31.0, 0 }, ""));
            // Each Set call switches the visibility of the feature and annotation folders, which
            // the tuples read as (feature, annotation).
            signs.SetAnnotation();
            Assert.Equal((0, 1), (tree.GetVisibility(features), tree.GetVisibility(annotation)));
            signs.SetFeature();
            Assert.Equal((1, 0), (tree.GetVisibility(features), tree.GetVisibility(annotation)));
            signs.SetFeatureAndAnno();
            Assert.Equal((1, 1), (tree.GetVisibility(features), tree.GetVisibility(annotation)));
        }

        [Fact]
        public void LayerPropertiesAreStoredAndReadBack()
        {
            ILayer5 signs = tree.CreateLayer("Signs", "<Layer/>", 0);
            signs.Description = "Road signs";
            signs.ClientData = "layer data";
            // The layer's indexer writes namespaced client data, which the tree reads back through
            // GetClientDataEx on the layer's item.
            signs["survey"] = "2026";
            signs.KeepAliveOnRelease = 1;
            signs.ExistInBasicTree = 0;
            signs.SaveInFlyFile = 0;
            signs.DisplayAs(ObjectTypeCode.OT_POLYGON);
            signs.SetParam(7, "seven");
            signs.SetProperty("Opacity", 0.5);
            signs.SetValue("Class", PropertyValueType.PROPERTY_CLASSIFICATION, "type");
            signs.SetStreamStatus(StreamLayerStatus.SLS_STREAM_PAUSED);
            signs.SetVisibilityMinMax(0, 5000);
            signs.Load();
            signs.Refresh();

            Assert.Equal("Road signs", signs.Description);
            Assert.Equal("layer data", tree.GetClientData(signs.InfoTreeItemID));
            Assert.Equal("2026", tree.GetClientDataEx(signs.InfoTreeItemID, "survey"));
            Assert.Equal((1, 0, 0), (signs.KeepAliveOnRelease, signs.ExistInBasicTree, signs.SaveInFlyFile));
            Assert.Equal("Signs", signs.GroupName);
            Assert.Equal(tree.GetTerraObjectID(signs.InfoTreeItemID), signs.ID);
            Assert.Equal(ObjectTypeCode.OT_POLYGON, signs.ObjectType);
            Assert.Equal("seven", signs.GetParam(7));
            Assert.Equal(0.5, signs.GetValue("Opacity", out object opacityType));
            // GetValue returns the value and hands out its value type boxed as a short, so the
            // expected enum values are cast to short.
            Assert.Equal((short)PropertyValueType.PROPERTY_VALUE, opacityType);
            Assert.Equal("type", signs.GetValue("Class", out object classType));
            Assert.Equal((short)PropertyValueType.PROPERTY_CLASSIFICATION, classType);
            Assert.Equal(StreamLayerStatus.SLS_STREAM_PAUSED, signs.GetStreamStatus());
            // After the item is deleted, the ILayer5 the test still holds can no longer refresh
            // and throws.
            tree.DeleteItem(signs.InfoTreeItemID);
            Assert.Throws<COMException>(() => signs.Refresh());
        }

        [Fact]
        public void FlyFilesCarryAGroupsWholeSubtree()
        {
            int roads = tree.CreateLockedGroup("Roads");
            tree.SetClientDataEx(roads, "survey", "2026");
            ILayer5 signs = tree.CreateLayer("Signs", "<Layer/>", roads);
            signs.Description = "Road signs";
            signs.CreatePoint(35.25, 31.75, 0, clientDataStr: "stop");
            // Scratch is marked to stay out of fly files, so the saved Roads must come back
            // holding only Signs.
            tree.CreateLayer("Scratch", "<Layer/>", roads).SaveInFlyFile = 0;
            int copies = tree.CreateGroup("Copies");
            // A GUID file name under the temp folder keeps runs from sharing a file, and the
            // finally block removes it even when an assertion fails.
            string fly = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".fly");
            try
            {
                tree.SaveFlyLayer(fly, roads);
                tree.LoadFlyLayer(fly, copies);
                // Loading with parent 0 puts a second copy at the top level, right after Copies,
                // and returns its id.
                int again = tree.LoadFlyLayerEx(fly, 0);

                int copy = tree.FindItem("Copies\\Roads");
                Assert.NotEqual(0, copy);
                Assert.Equal(again, tree.GetNextItem(copies, ItemCode.NEXT));
                // The loaded copy keeps the lock, the namespaced client data, the layer
                // description, the feature type and the point's client data.
                Assert.Equal(1, tree.IsGroupEx(copy, out object locked));
                Assert.Equal(true, locked);
                Assert.Equal("2026", tree.GetClientDataEx(copy, "survey"));
                Assert.Equal("Signs", Names(copy));
                ILayer5 layer = tree.GetLayer(tree.FindItem("Copies\\Roads\\Signs"));
                Assert.Equal("Road signs", layer.Description);
                Assert.Equal("Point", layer.GetFeatureType());
                Assert.Equal("stop", tree.GetClientData(tree.GetNextItem(layer.GetGroupId(LayerFolderType.LAYER_FEATURE), ItemCode.CHILD)));

                // A layer's feature folder can be saved alone as well; loading it gives a group
                // whose only child is named "Point".
                tree.SaveFlyLayer(fly, layer.GetGroupId(LayerFolderType.LAYER_FEATURE));
                Assert.Equal("Point", Names(tree.LoadFlyLayerEx(fly, copies)));
            }
            finally
            {
                File.Delete(fly);
            }
            // With the file deleted, loading from the path throws.
            Assert.Throws<COMException>(() => tree.LoadFlyLayer(fly, copies));
        }

        [Fact]
        public void LayersReloadByEachMethodAndFilter()
        {
            ILayer5 signs = tree.CreateLayer("Signs", "<Layer/>", 0);
            int roads = tree.CreateGroup("Roads");

            // Every value of ReloadMethod is passed once; each call must go through without
            // throwing.
            foreach (ReloadMethod method in Enum.GetValues<ReloadMethod>())
                tree.ReloadLayer(signs.InfoTreeItemID, method, 35, 31, 500);
            ((IInformationTree4)tree).ReloadLayerEx(signs.InfoTreeItemID, ReloadMethod.RELOAD_BY_AREA, 35, 31, 500, "type = 'stop'");
            Assert.Throws<COMException>(() => tree.ReloadLayer(roads));
            // Reloading a group and reloading with a method value of 9 are both expected to throw.
            Assert.Throws<COMException>(() => tree.ReloadLayer(signs.InfoTreeItemID, (ReloadMethod)9));
        }

        [Fact]
        public void RequestStatesConvertThroughInt()
        {
            // Each eRequestStatus name, turned into its int and then cast to
            // __MIDL_IBlockRequest_0001, must print the same name, so the two enums agree value
            // for value.
            foreach (string name in Enum.GetNames<eRequestStatus>())
                Assert.Equal(name, ((__MIDL_IBlockRequest_0001)(int)Enum.Parse<eRequestStatus>(name)).ToString());
        }

        private string Names(int group)
        {
            // Walks CHILD, then NEXT until 0 and joins the names with commas; an empty group gives
            // "".
            string names = "";
            for (int id = tree.GetNextItem(group, ItemCode.CHILD); id != 0; id = tree.GetNextItem(id, ItemCode.NEXT))
                names += (names.Length == 0 ? "" : ",") + tree.GetItemName(id);
            return names;
        }
    }
}
