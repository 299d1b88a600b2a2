/*
 * Part of the stand-in for the globe viewer, which is a whole host program these machines lack.
 * An Item is one entry of the stand-in's tree, with what the viewer keeps for it; a TreeObject is
 * the object behind an item, and a Feature is a point, polyline or polygon of a layer.
 */
namespace ViewerStandIn
{
    using System.Collections.Generic;
    using TerraExplorerX;

    internal sealed class Item
    {
        internal int Id;
        internal string Name;
        internal Item Parent;
        internal readonly List<Item> Children = new List<Item>();
        internal bool IsGroup;
        internal bool Locked;
        internal bool Expanded;
        internal bool Visible = true;
        internal int Color;
        internal GroupIconIndex Icon;
        internal string ClientData = "";
        internal readonly Dictionary<string, string> ClientDataEx = new Dictionary<string, string>();
        internal double[] Location = new double[6];
        internal int LocationFlags;
        internal ActionCode ActionCode;
        internal int ActivationParam;
        internal TreeObject Object;
    }

    internal class TreeObject : ITerraExplorerObject2
    {
        internal string Id;
    }

    internal sealed class Feature : TreeObject
    {
        internal string Kind;
        internal double[] Values;
    }
}
