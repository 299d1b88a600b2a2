/*
 * Part of the stand-in for the globe viewer, which is a whole host program these machines lack.
 * A Layer is a layer of the stand-in's tree, behind ILayer5. Its item holds its name and client
 * data, and two sub-groups under it hold its features and its annotation; points, polylines and
 * polygons become items of the feature group. The rest it keeps as it is set.
 */
namespace ViewerStandIn
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using TerraExplorerX;

    internal sealed class Layer : TreeObject, ILayer5
    {
        internal Viewer Viewer;
        internal Item Item;
        internal Item Features;
        internal Item Annotation;
        internal string Xml;
        private readonly Dictionary<int, object> parameters = new Dictionary<int, object>();
        private readonly Dictionary<string, (PropertyValueType Type, object Value)> values = new Dictionary<string, (PropertyValueType, object)>();
        private StreamLayerStatus streamStatus;
        private int visibleMin;
        private int visibleMax;

        string ILayer5.ID => Id;

        public ObjectTypeCode ObjectType { get; private set; }

        public string ClientData
        {
            get => Item.ClientData;
            set => Item.ClientData = value;
        }

        public int KeepAliveOnRelease { get; set; }

        [IndexerName("ClientDataEx")]
        public string this[string Namespace]
        {
            get => Item.ClientDataEx.TryGetValue(Namespace, out string data) ? data : "";
            set => Item.ClientDataEx[Namespace] = value;
        }

        public string Description { get; set; } = "";

        public int ExistInBasicTree { get; set; } = 1;

        public int InfoTreeItemID => Item.Id;

        public string GroupName => Item.Name;

        public int SaveInFlyFile { get; set; } = 1;

        public void SetParam(int Code, object Param) { parameters[Code] = Param; }

        public object GetParam(int Code)
        {
            return parameters.TryGetValue(Code, out object param) ? param : throw Viewer.Fail("No param " + Code);
        }

        public void SetProperty(string Name, object Value) { SetValue(Name, PropertyValueType.PROPERTY_VALUE, Value); }

        public void SetValue(string Name, PropertyValueType propValType, object Value) { values[Name] = (propValType, Value); }

        public object GetValue(string Name, out object shortPropValType)
        {
            if (!values.TryGetValue(Name, out var value))
                throw Viewer.Fail("No property " + Name);
            shortPropValType = (short)value.Type;
            return value.Value;
        }

        public void Load()
        {
            // The layer's data are its items, already in memory; a layer no longer in the tree fails.
            Viewer.ItemOf(Item.Id);
        }

        public void Refresh() { Load(); }

        public int GetGroupId(LayerFolderType lLayerType)
        {
            switch (lLayerType)
            {
                case LayerFolderType.LAYER_ROOT:
                    return Item.Id;
                case LayerFolderType.LAYER_FEATURE:
                    return Features.Id;
                case LayerFolderType.LAYER_ANNOTATION:
                    return Annotation.Id;
                default:
                    throw Viewer.Fail("Unknown layer folder " + lLayerType);
            }
        }

        public string GetFeatureType()
        {
            return string.Join(",", Features.Children.Select(c => c.Object).OfType<Feature>().Select(f => f.Kind).Distinct());
        }

        public void SetFeature() { Show(true, false); }

        public void SetAnnotation() { Show(false, true); }

        public void SetFeatureAndAnno() { Show(true, true); }

        /// <summary>
        /// This stub only stores the status for GetStreamStatus to return and starts, pauses or
        /// stops no stream, whereas the viewer acts on the layer's streaming.
        /// </summary>
        public void SetStreamStatus(StreamLayerStatus StreamStatus) { streamStatus = StreamStatus; }

        public StreamLayerStatus GetStreamStatus() { return streamStatus; }

        public string CreatePolygon(object SafeArrayVertices, string clientDataStr)
        {
            return AddFeature("Polygon", Vertices(SafeArrayVertices, 3), clientDataStr);
        }

        public string CreatePolyline(object SafeArrayVertices, string clientDataStr)
        {
            return AddFeature("Polyline", Vertices(SafeArrayVertices, 2), clientDataStr);
        }

        public string CreatePoint(double X, double Y, double Z, double Yaw, double Pitch, double Roll, string clientDataStr)
        {
            return AddFeature("Point", new[] { X, Y, Z, Yaw, Pitch, Roll }, clientDataStr);
        }

        public void SetVisibilityMinMax(int lMin, int lMax)
        {
            visibleMin = lMin;
            visibleMax = lMax;
        }

        public void DisplayAs(ObjectTypeCode ObjectType) { this.ObjectType = ObjectType; }

        private void Show(bool features, bool annotation)
        {
            Features.Visible = features;
            Annotation.Visible = annotation;
        }

        private string AddFeature(string kind, double[] values, string clientData)
        {
            Item item = Viewer.Add(kind, Features, new Feature { Kind = kind, Values = values }, false);
            item.ClientData = clientData ?? "";
            return item.Object.Id;
        }

        private static double[] Vertices(object vertices, int fewest)
        {
            if (vertices is double[] xyz && xyz.Length % 3 == 0 && xyz.Length / 3 >= fewest)
                return xyz;
            throw Viewer.Fail("Vertices must be at least " + fewest + " x, y, z triples");
        }
    }
}
