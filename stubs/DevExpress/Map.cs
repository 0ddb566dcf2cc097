// Stand-in for the DevExpress WinForms suite (DevExpress.XtraMap): no registry serves it. Plain WinForms code with the
// type names the program uses and only the members it calls; not the real library. MapControl draws the items of its
// vector layers (one dot per record of a ListSourceDataAdapter, placed by latitude/longitude around CenterPoint at
// ZoomLevel) on a plain background; tile providers fetch nothing (no outside address is reached).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraMap
{
    public enum MapItemType { Unknown, Custom, Dot, Ellipse, Line, Path, Pie, Polygon, Polyline, Pushpin, Rectangle, Callout, Bubble, Spline }

    /// <summary>
    /// GeoPoint is a struct here, so assigning or passing it copies the value; in DevExpress it is
    /// a class derived from CoordPoint.
    /// </summary>
    public struct GeoPoint
    {
        public GeoPoint(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "{0}, {1}", Latitude, Longitude); }
    }

    public class RouteWaypoint
    {
        public RouteWaypoint(string description, GeoPoint location) { Description = description; Location = location; }
        public string Description { get; set; }
        public GeoPoint Location { get; set; }
    }

    public interface IMapDataAdapter { }

    public class MapItemMappingInfo
    {
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string Text { get; set; }
        public string Type { get; set; }
    }

    public class MapItemAttributeMapping
    {
        public MapItemAttributeMapping() { }
        public MapItemAttributeMapping(string name, string member) { Name = name; Member = member; }
        public string Name { get; set; }
        public string Member { get; set; }
    }
    public class MapItemAttributeMappingCollection : List<MapItemAttributeMapping> { }

    public abstract class MapItemPropertyMappingBase { }
    public class MapItemFillMapping : MapItemPropertyMappingBase { public Color DefaultValue { get; set; } = Color.Orange; public string Member { get; set; } }
    public class MapItemStrokeMapping : MapItemPropertyMappingBase { public Color DefaultValue { get; set; } = Color.Black; public string Member { get; set; } }
    public class MapItemStrokeWidthMapping : MapItemPropertyMappingBase { public int DefaultValue { get; set; } = 1; public string Member { get; set; } }
    public class MapDotSizeMapping : MapItemPropertyMappingBase { public double DefaultValue { get; set; } = 5; public string Member { get; set; } }
    public class MapItemPropertyMappingCollection : List<MapItemPropertyMappingBase> { }

    /// <summary>Makes one map item per record of DataSource, reading its place and text through Mappings.</summary>
    public class ListSourceDataAdapter : IMapDataAdapter
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public MapItemMappingInfo Mappings { get; } = new MapItemMappingInfo();
        public MapItemAttributeMappingCollection AttributeMappings { get; } = new MapItemAttributeMappingCollection();
        public MapItemPropertyMappingCollection PropertyMappings { get; } = new MapItemPropertyMappingCollection();
        /// <summary>
        /// DefaultMapItemType is stored but ignored: every record becomes a MapDot that OnPaint
        /// draws as a dot or an image, whereas DevExpress creates items of the chosen type, such as
        /// pushpins or polygons.
        /// </summary>
        public MapItemType DefaultMapItemType { get; set; } = MapItemType.Dot;

        internal IEnumerable<MapDot> Items()
        {
            IEnumerable rows = DataSource is DataTable t ? t.DefaultView : DataSource as DataView ?? DataSource as IEnumerable;
            if (rows == null) yield break;
            foreach (var o in rows)
            {
                double lat, lon;
                if (!TryDouble(Value(o, Mappings.Latitude), out lat) || !TryDouble(Value(o, Mappings.Longitude), out lon)) continue;
                var dot = new MapDot { Location = new GeoPoint(lat, lon), Text = Convert.ToString(Value(o, Mappings.Text)) };
                foreach (var a in AttributeMappings) if (!string.IsNullOrEmpty(a.Name)) dot.Attributes[a.Name] = Value(o, a.Member);
                yield return dot;
            }
        }
        static object Value(object o, string member)
        {
            if (string.IsNullOrEmpty(member) || o == null) return null;
            if (o is DataRowView rv) return rv.Row.Table.Columns.Contains(member) ? rv[member] : null;
            var p = TypeDescriptor.GetProperties(o)[member];
            return p?.GetValue(o);
        }
        static bool TryDouble(object v, out double d)
        {
            d = 0;
            if (v == null || v is DBNull) return false;
            try { d = Convert.ToDouble(v, CultureInfo.InvariantCulture); return true; } catch (FormatException) { return false; } catch (InvalidCastException) { return false; }
        }
        internal T Mapping<T>() where T : MapItemPropertyMappingBase { return PropertyMappings.OfType<T>().FirstOrDefault(); }
    }

    internal class MapDot
    {
        public GeoPoint Location;
        public string Text;
        public readonly Dictionary<string, object> Attributes = new Dictionary<string, object>();
        public RectangleF Bounds;
    }

    public abstract class MapDataProviderBase { }
    /// <summary>Names the OpenStreetMap tile source; the stand-in downloads no tiles.</summary>
    public class OpenStreetMapDataProvider : MapDataProviderBase
    {
        public string TileUriTemplate { get; set; }
    }

    public abstract class LayerBase
    {
        internal MapControl owner;
        public bool Visible { get; set; } = true;
        public string Name { get; set; }
    }
    public class ImageTilesLayer : LayerBase
    {
        public MapDataProviderBase DataProvider { get; set; }
    }
    public class VectorItemsLayer : LayerBase
    {
        public IMapDataAdapter Data { get; set; }
        public int ItemImageIndex { get; set; } = -1;
        public string ToolTipPattern { get; set; }
        /// <summary>
        /// EnableHighlighting is ignored: no item changes its look under the mouse here, unlike
        /// DevExpress, which highlights the hovered item when this is true.
        /// </summary>
        public bool EnableHighlighting { get; set; } = true;
    }

    public class LayerCollection : IEnumerable<LayerBase>, IEnumerable
    {
        readonly MapControl owner;
        readonly List<LayerBase> list = new List<LayerBase>();
        internal LayerCollection(MapControl owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public LayerBase this[int index] { get { return list[index]; } }
        public void Add(LayerBase layer) { if (layer == null) return; layer.owner = owner; list.Add(layer); owner.Invalidate(); }
        public void Remove(LayerBase layer) { if (list.Remove(layer)) owner.Invalidate(); }
        public void Clear() { list.Clear(); owner.Invalidate(); }
        public IEnumerator<LayerBase> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A plain map: dots of the vector layers in a Web-Mercator projection around CenterPoint.</summary>
    public class MapControl : Control, ISupportInitialize
    {
        readonly ToolTip tip = new ToolTip();
        readonly List<KeyValuePair<MapDot, VectorItemsLayer>> drawn = new List<KeyValuePair<MapDot, VectorItemsLayer>>();
        GeoPoint center; double zoom = 1; object lastTipItem;

        public MapControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.FromArgb(232, 238, 242);
            Layers = new LayerCollection(this);
        }

        public LayerCollection Layers { get; private set; }
        public GeoPoint CenterPoint { get { return center; } set { center = value; Invalidate(); } }
        /// <summary>
        /// ZoomLevel clamps only to 0–20 and ignores MinZoomLevel and MaxZoomLevel, which only the
        /// mouse-wheel handler applies; DevExpress keeps ZoomLevel within those two properties.
        /// </summary>
        public double ZoomLevel { get { return zoom; } set { zoom = Math.Max(0, Math.Min(20, value)); Invalidate(); } }
        public double MinZoomLevel { get; set; } = 1;
        public double MaxZoomLevel { get; set; } = 20;
        public object ImageList { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        static PointF Project(GeoPoint p, double scale)
        {
            double x = (p.Longitude + 180.0) / 360.0 * scale;
            double lat = Math.Max(-85.0511, Math.Min(85.0511, p.Latitude)) * Math.PI / 180.0;
            double y = (1 - Math.Log(Math.Tan(lat) + 1 / Math.Cos(lat)) / Math.PI) / 2 * scale;
            return new PointF((float)x, (float)y);
        }

        Image ItemImage(int index)
        {
            if (index < 0) return null;
            if (ImageList is ImageCollection ic) return ic.Images[index];
            if (ImageList is System.Windows.Forms.ImageList il && index < il.Images.Count) return il.Images[index];
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            double scale = 256 * Math.Pow(2, zoom);
            var c = Project(center, scale);
            float ox = Width / 2f - c.X, oy = Height / 2f - c.Y;
            using (var pen = new Pen(Color.FromArgb(210, 218, 224)))
                for (int i = 0; i < Math.Max(Width, Height); i += 64) { g.DrawLine(pen, i, 0, i, Height); g.DrawLine(pen, 0, i, Width, i); }
            drawn.Clear();
            foreach (var layer in Layers.OfType<VectorItemsLayer>().Where(l => l.Visible))
            {
                var adapter = layer.Data as ListSourceDataAdapter;
                if (adapter == null) continue;
                // Only the DefaultValue of each property mapping is read and its Member is never
                // used, so every item of a layer gets the same fill, stroke and size, whereas
                // DevExpress takes per-item values from the data field named by Member.
                var fill = adapter.Mapping<MapItemFillMapping>()?.DefaultValue ?? Color.Orange;
                var stroke = adapter.Mapping<MapItemStrokeMapping>()?.DefaultValue ?? Color.Black;
                var strokeWidth = adapter.Mapping<MapItemStrokeWidthMapping>()?.DefaultValue ?? 1;
                var size = (float)(adapter.Mapping<MapDotSizeMapping>()?.DefaultValue ?? 8);
                var image = ItemImage(layer.ItemImageIndex);
                foreach (var dot in adapter.Items())
                {
                    var p = Project(dot.Location, scale);
                    float x = p.X + ox, y = p.Y + oy;
                    if (image != null && adapter.Mapping<MapItemFillMapping>() == null)
                    {
                        int w = Math.Min(image.Width, 32), h = Math.Min(image.Height, 32);
                        dot.Bounds = new RectangleF(x - w / 2f, y - h, w, h);
                        g.DrawImage(image, dot.Bounds);
                    }
                    else
                    {
                        dot.Bounds = new RectangleF(x - size / 2, y - size / 2, size, size);
                        using (var b = new SolidBrush(fill)) g.FillEllipse(b, dot.Bounds);
                        using (var pen = new Pen(stroke, strokeWidth)) g.DrawEllipse(pen, dot.Bounds);
                    }
                    if (!string.IsNullOrEmpty(dot.Text)) TextRenderer.DrawText(g, dot.Text, Font, new Point((int)(x + size), (int)(y - Font.Height / 2)), ForeColor);
                    drawn.Add(new KeyValuePair<MapDot, VectorItemsLayer>(dot, layer));
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!ShowToolTips) return;
            var hit = drawn.LastOrDefault(d => d.Key.Bounds.Contains(e.Location));
            if (hit.Key == lastTipItem) return;
            lastTipItem = hit.Key;
            if (hit.Key == null || string.IsNullOrEmpty(hit.Value.ToolTipPattern)) { tip.SetToolTip(this, ""); return; }
            var text = Regex.Replace(hit.Value.ToolTipPattern, @"\{(\w+)\}", m =>
            {
                object v; return hit.Key.Attributes.TryGetValue(m.Groups[1].Value, out v) ? Convert.ToString(v) : m.Value;
            });
            tip.SetToolTip(this, text);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            ZoomLevel = Math.Max(MinZoomLevel, Math.Min(MaxZoomLevel, zoom + (e.Delta > 0 ? 1 : -1)));
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}
