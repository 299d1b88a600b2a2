/*
 * A stand-in for the globe viewer, which is a whole host program these machines lack. It keeps
 * one layer tree in memory and implements every member of IInformationTree4 and IInformationTree5
 * (and so of versions 1 to 3) on it. The root is 0 and each new item takes the next int ID. It
 * draws nothing and talks to no network: calls that act on the screen only keep the state that
 * the other members read back. A call that fails in the viewer throws a COMException here, as the
 * viewer's failing HRESULT would reach a caller.
 */
namespace ViewerStandIn
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Linq;
    using TerraExplorerX;

    public sealed class Viewer : IInformationTree4, IInformationTree5
    {
        private const int E_INVALIDARG = unchecked((int)0x80070057);
        private readonly Dictionary<int, Item> items = new Dictionary<int, Item>();
        private int nextItemId;
        private int nextObjectId;
        private int selected;
        private int[] editing;

        public Viewer()
        {
            Add("", null, new TreeObject(), true);
        }

        public int CreateGroup(string GroupName, int ParentGroupID)
        {
            return Add(GroupName, GroupOf(ParentGroupID), new TreeObject(), true).Id;
        }

        public int CreateLockedGroup(string GroupName, int ParentGroupID)
        {
            return CreateLockedGroupEx(GroupName, ParentGroupID, GroupIconIndex.GROUP_PLAIN);
        }

        public int CreateLockedGroupEx(string GroupName, int ParentGroupID, GroupIconIndex Index)
        {
            Item group = Add(GroupName, GroupOf(ParentGroupID), new TreeObject(), true);
            group.Locked = true;
            group.Icon = Index;
            return group.Id;
        }

        public void RenameGroup(int GroupID, string GroupName) { ItemOf(GroupID).Name = GroupName; }

        public string GetItemName(int ItemID) { return ItemOf(ItemID).Name; }

        public void DeleteItem(int ItemID)
        {
            Item item = ItemOf(ItemID);
            if (item.Parent == null)
                throw Fail("The root cannot be deleted");
            item.Parent.Children.Remove(item);
            Forget(item);
        }

        public int IsGroup(int ItemID) { return ItemOf(ItemID).IsGroup ? 1 : 0; }

        public int IsGroupEx(int ItemID, out object boolLocked)
        {
            Item item = ItemOf(ItemID);
            boolLocked = item.Locked;
            return item.IsGroup ? 1 : 0;
        }

        public void LockGroup(int GroupID, int bLock) { GroupOf(GroupID).Locked = bLock != 0; }

        public int FindItem(string PathName)
        {
            Item item = items[0];
            foreach (string name in PathName.Split('\\', StringSplitOptions.RemoveEmptyEntries))
            {
                item = item.Children.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
                if (item == null)
                    return 0;
            }
            return item.Id;
        }

        public int GetNextItem(int ItemID, ItemCode Code)
        {
            Item item = ItemOf(ItemID);
            switch (Code)
            {
                case ItemCode.ROOT:
                case ItemCode.FIRSTVISIBLE:
                    return IdOf(items[0].Children.FirstOrDefault());
                case ItemCode.CHILD:
                    return IdOf(item.Children.FirstOrDefault());
                case ItemCode.PARENT:
                    return IdOf(item.Parent);
                case ItemCode.NEXT:
                    return Beside(item.Parent?.Children, item, 1);
                case ItemCode.PREVIOUS:
                    return Beside(item.Parent?.Children, item, -1);
                case ItemCode.NEXTVISIBLE:
                    return Beside(Walk(items[0], new List<Item>()), item, 1);
                case ItemCode.PREVIOUSVISIBLE:
                    return Beside(Walk(items[0], new List<Item>()), item, -1);
                case ItemCode.SELECTED:
                    return items.ContainsKey(selected) ? selected : 0;
                default:
                    throw Fail("Unknown item code " + Code);
            }
        }

        public void SelectItem(int ItemID, int Flags, int Reserved) { selected = ItemOf(ItemID).Id; }

        public void SetParent(int ItemID, int ParentGroupID)
        {
            Item item = ItemOf(ItemID);
            Item parent = GroupOf(ParentGroupID);
            for (Item up = parent; up != null; up = up.Parent)
                if (up == item)
                    throw Fail("An item cannot move under itself");
            item.Parent.Children.Remove(item);
            item.Parent = parent;
            parent.Children.Add(item);
        }

        public void SetParentEx(ref object longItemID, int ParentGroupID)
        {
            int id = Convert.ToInt32(longItemID);
            SetParent(id, ParentGroupID);
            longItemID = id;
        }

        public void SortGroup(int GroupID, SortType SType)
        {
            List<Item> children = ItemOf(GroupID).Children;
            IEnumerable<Item> sorted;
            switch (SType)
            {
                case SortType.SORT_ALPHABETICALLY_AZ:
                    sorted = children.OrderBy(c => c.Name, StringComparer.OrdinalIgnoreCase);
                    break;
                case SortType.SORT_ALPHABETICALLY_ZA:
                    sorted = children.OrderByDescending(c => c.Name, StringComparer.OrdinalIgnoreCase);
                    break;
                case SortType.SORT_BY_TYPE:
                    sorted = children.OrderBy(c => c.IsGroup ? 0 : c.Object is Layer ? 1 : 2);
                    break;
                case SortType.SORT_NO_SORT:
                    return;
                default:
                    throw Fail("Unknown sort type " + SType);
            }
            List<Item> order = sorted.ToList();
            children.Clear();
            children.AddRange(order);
        }

        public void ExpandGroup(int GroupID, int bExpand) { ItemOf(GroupID).Expanded = bExpand != 0; }

        public void SetGroupColor(int GroupID, int GroupColor) { ItemOf(GroupID).Color = GroupColor; }

        public int GetGroupColor(int GroupID) { return ItemOf(GroupID).Color; }

        public void SetGroupVisibility(int GroupID, int bShow) { SetVisibility(GroupID, bShow); }

        public int GetGroupVisibility(int GroupID) { return GetVisibility(GroupID); }

        public void SetVisibility(int ItemID, int bShow) { ItemOf(ItemID).Visible = bShow != 0; }

        public int GetVisibility(int ItemID) { return ItemOf(ItemID).Visible ? 1 : 0; }

        public void EnableRedraw(int bEnable)
        {
            // The stand-in draws nothing, so there is no redraw to hold back.
        }

        public void SetGroupLocation(int GroupID, double X, double Y, double Height, double Distance, double Yaw, double Pitch, int Flags)
        {
            Item group = ItemOf(GroupID);
            group.Location = new[] { X, Y, Height, Distance, Yaw, Pitch };
            group.LocationFlags = Flags;
        }

        public void GetGroupLocation(int GroupID, out object doubleX, out object doubleY, out object doubleHeight, out object doubleDistance, out object doubleYaw, out object doublePitch, out object longFlags)
        {
            Item group = ItemOf(GroupID);
            double[] l = group.Location;
            doubleX = l[0];
            doubleY = l[1];
            doubleHeight = l[2];
            doubleDistance = l[3];
            doubleYaw = l[4];
            doublePitch = l[5];
            longFlags = group.LocationFlags;
        }

        public void SetActivationCode(int GroupID, ActionCode ACode, int ActivationParam)
        {
            Item group = ItemOf(GroupID);
            group.ActionCode = ACode;
            group.ActivationParam = ActivationParam;
        }

        public void GetActivationCode(int GroupID, out object actioncodeACode, out object intActivationParam)
        {
            Item group = ItemOf(GroupID);
            actioncodeACode = group.ActionCode;
            intActivationParam = group.ActivationParam;
        }

        public void SetClientData(int GroupID, string ClientData) { ItemOf(GroupID).ClientData = ClientData; }

        public string GetClientData(int GroupID) { return ItemOf(GroupID).ClientData; }

        public void SetClientDataEx(int GroupID, string Namespace, string ClientData)
        {
            ItemOf(GroupID).ClientDataEx[Namespace] = ClientData;
        }

        public string GetClientDataEx(int GroupID, string Namespace)
        {
            return ItemOf(GroupID).ClientDataEx.TryGetValue(Namespace, out string data) ? data : "";
        }

        public ITerraExplorerObject2 GetObject(int ItemID) { return ItemOf(ItemID).Object; }

        /// <summary>
        /// InterfaceName is ignored here and the item's one object comes back for any name, null
        /// included, whereas the viewer returns the object through the interface that name asks
        /// for.
        /// </summary>
        public object GetObjectEx(int ItemID, object InterfaceName) { return ItemOf(ItemID).Object; }

        public string GetTerraObjectID(int ItemID) { return ItemOf(ItemID).Object.Id; }

        public void EditItem(int ItemID) { EditItemEx(ItemID, EditItemFlags.EDIT_ITEM_USE_PROPERTY, null); }

        public void EditItems(object SafeArrayItems)
        {
            int[] ids = ((Array)SafeArrayItems).Cast<object>().Select(Convert.ToInt32).ToArray();
            foreach (int id in ids)
                ItemOf(id);
            editing = ids;
        }

        public void EditItemEx(int ItemID, EditItemFlags Flags, object ParentWindow)
        {
            editing = new[] { ItemOf(ItemID).Id };
        }

        public void EndEdit()
        {
            if (editing == null)
                throw Fail("No item is being edited");
            editing = null;
        }

        public ILayer5 CreateLayer(string layerName, string xmlLayerBaseInfo, int lParentGroupID)
        {
            Layer layer = new Layer { Xml = xmlLayerBaseInfo };
            layer.Item = Add(layerName, GroupOf(lParentGroupID), layer, false);
            layer.Features = Add("Features", layer.Item, new TreeObject(), true);
            layer.Annotation = Add("Annotation", layer.Item, new TreeObject(), true);
            layer.Viewer = this;
            return layer;
        }

        public ILayer5 GetLayer(int GroupID) { return LayerOf(GroupID); }

        public int IsLayer(ref object ItemID)
        {
            int id = Convert.ToInt32(ItemID);
            ItemID = id;
            return ItemOf(id).Object is Layer ? 1 : 0;
        }

        public void ReloadLayer(int GroupID, ReloadMethod Method, double CenterX, double CenterY, double Radius)
        {
            ReloadLayerEx(GroupID, Method, CenterX, CenterY, Radius, "");
        }

        public void ReloadLayerEx(int GroupID, ReloadMethod Method, double CenterX, double CenterY, double Radius, string Filter)
        {
            if (!Enum.IsDefined(Method))
                throw Fail("Unknown reload method " + Method);
            LayerOf(GroupID).Load();
        }

        public void SaveFlyLayer(string FlyFile, int GroupID)
        {
            new XDocument(new XElement("Fly", Save(ItemOf(GroupID)))).Save(FlyFile);
        }

        public void LoadFlyLayer(string FlyFile, int ParentGroupID) { LoadFlyLayerEx(FlyFile, ParentGroupID); }

        public int LoadFlyLayerEx(string FlyFile, int ParentGroupID)
        {
            Item parent = GroupOf(ParentGroupID);
            if (!File.Exists(FlyFile))
                throw new COMException("No fly file " + FlyFile, unchecked((int)0x80070002));
            return Load(XDocument.Load(FlyFile).Root.Element("Item"), parent).Id;
        }

        internal Item Add(string name, Item parent, TreeObject obj, bool group)
        {
            obj.Id = "Object" + nextObjectId++;
            Item item = new Item { Id = nextItemId++, Name = name, Parent = parent, IsGroup = group, Object = obj };
            items.Add(item.Id, item);
            parent?.Children.Add(item);
            return item;
        }

        internal Item ItemOf(int id)
        {
            return items.TryGetValue(id, out Item item) ? item : throw Fail("No item " + id);
        }

        internal static COMException Fail(string message)
        {
            return new COMException(message, E_INVALIDARG);
        }

        private Item GroupOf(int id)
        {
            Item item = ItemOf(id);
            return item.IsGroup ? item : throw Fail("Item " + id + " is not a group");
        }

        private Layer LayerOf(int id)
        {
            return ItemOf(id).Object as Layer ?? throw Fail("Item " + id + " is not a layer");
        }

        private static int IdOf(Item item) { return item?.Id ?? 0; }

        // The ID of the item step places from item in list, or 0 where list lacks either one.
        private static int Beside(List<Item> list, Item item, int step)
        {
            return list != null && list.Contains(item) ? IdOf(list.ElementAtOrDefault(list.IndexOf(item) + step)) : 0;
        }

        private static List<Item> Walk(Item group, List<Item> shown)
        {
            foreach (Item child in group.Children)
            {
                shown.Add(child);
                if (child.Expanded)
                    Walk(child, shown);
            }
            return shown;
        }

        private void Forget(Item item)
        {
            items.Remove(item.Id);
            foreach (Item child in item.Children)
                Forget(child);
        }

        private XElement Save(Item item)
        {
            XElement e = new XElement("Item", new XAttribute("name", item.Name), new XAttribute("group", item.IsGroup),
                new XAttribute("locked", item.Locked), new XAttribute("icon", item.Icon), new XAttribute("clientData", item.ClientData),
                item.ClientDataEx.Select(d => new XElement("Data", new XAttribute("ns", d.Key), d.Value)));
            if (item.Object is Layer layer)
                e.Add(new XAttribute("layer", layer.Xml ?? ""), new XAttribute("description", layer.Description));
            if (item.Object is Feature feature)
                e.Add(new XAttribute("feature", feature.Kind), new XAttribute("values", string.Join(" ", feature.Values.Select(XmlConvert.ToString))));
            if (item.Parent?.Object is Layer owner && (item == owner.Features || item == owner.Annotation))
                e.Add(new XAttribute("role", item == owner.Features ? "features" : "annotation"));
            e.Add(item.Children.Where(c => (c.Object as Layer)?.SaveInFlyFile != 0).Select(Save));
            return e;
        }

        private Item Load(XElement e, Item parent)
        {
            Item item;
            string role = parent.Object is Layer ? (string)e.Attribute("role") : null;
            if ((string)e.Attribute("layer") != null)
            {
                Layer layer = (Layer)CreateLayer((string)e.Attribute("name"), (string)e.Attribute("layer"), parent.Id);
                layer.Description = (string)e.Attribute("description");
                item = layer.Item;
            }
            else if (role == "features")
                item = ((Layer)parent.Object).Features;
            else if (role == "annotation")
                item = ((Layer)parent.Object).Annotation;
            else if ((string)e.Attribute("feature") != null)
                item = Add((string)e.Attribute("name"), parent, new Feature { Kind = (string)e.Attribute("feature"), Values = ((string)e.Attribute("values")).Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(XmlConvert.ToDouble).ToArray() }, false);
            else
                item = Add((string)e.Attribute("name"), parent, new TreeObject(), (bool)e.Attribute("group"));
            item.Name = (string)e.Attribute("name");
            item.Locked = (bool)e.Attribute("locked");
            item.Icon = Enum.Parse<GroupIconIndex>((string)e.Attribute("icon"));
            item.ClientData = (string)e.Attribute("clientData");
            foreach (XElement d in e.Elements("Data"))
                item.ClientDataEx[(string)d.Attribute("ns")] = d.Value;
            foreach (XElement child in e.Elements("Item"))
                Load(child, item);
            return item;
        }
    }
}
