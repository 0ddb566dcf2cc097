// Stand-in for the DevExpress WinForms suite (DevExpress.XtraCharts): no registry serves it. Plain WinForms code with
// the type names the program uses and only the members it calls; not the real library. ChartControl draws its series
// with System.Windows.Forms.DataVisualization's Chart (where the runtime implements it; on Mono, whose DataVisualization
// is not implemented, it paints plain bars/lines/pies itself); SaveToFile/LoadFromStream keep the stand-in's own XML of
// the series, ExportToImage writes the drawn chart.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DV = System.Windows.Forms.DataVisualization.Charting;

namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Bar, StackedBar, FullStackedBar, SideBySideStackedBar, SideBySideFullStackedBar, Pie, Doughnut, Funnel, Point, Bubble,
        Line, StepLine, Spline, ScatterLine, SwiftPlot, Area, StepArea, SplineArea, StackedArea, StackedSplineArea, FullStackedArea,
        FullStackedSplineArea, RangeArea, Stock, CandleStick, SideBySideRangeBar, RangeBar, SideBySideGantt, Gantt,
        PolarPoint, PolarLine, PolarArea, RadarPoint, RadarLine, RadarArea, Pie3D, Doughnut3D, Bar3D, StackedBar3D,
        FullStackedBar3D, ManhattanBar, SideBySideStackedBar3D, SideBySideFullStackedBar3D, Line3D, StackedLine3D,
        FullStackedLine3D, StepLine3D, Area3D, StackedArea3D, FullStackedArea3D, StepArea3D, Spline3D, SplineArea3D,
        StackedSplineArea3D, FullStackedSplineArea3D, Funnel3D
    }
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }

    public class SeriesLabelBase : ISupportInitialize
    {
        public bool Visible { get; set; } = true;
        public bool LineVisible { get; set; }
        /// <summary>
        /// TextPattern, LineVisible and this label's Visible are only stored and never read here;
        /// only a series' LabelsVisibility shows values. DevExpress uses TextPattern to format each
        /// label's text.
        /// </summary>
        public string TextPattern { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class SideBySideBarSeriesLabel : SeriesLabelBase { }
    public class PointSeriesLabel : SeriesLabelBase { }
    public class PieSeriesLabel : SeriesLabelBase { }

    public class ScrollingRange
    {
        public bool SideMarginsEnabled { get; set; } = true;
    }
    public class AxisRange
    {
        public ScrollingRange ScrollingRange { get; } = new ScrollingRange();
        public bool SideMarginsEnabled { get; set; } = true;
        public bool Auto { get; set; } = true;
        /// <summary>
        /// Auto, MinValue and MaxValue are only stored: the value axis here always scales from the
        /// data, whereas DevExpress's AxisRange applies a set minimum and maximum.
        /// </summary>
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
    }
    public class AxisTitle
    {
        public string Text { get; set; }
        public bool Visible { get; set; }
    }
    public class Axis
    {
        public AxisRange Range { get; } = new AxisRange();
        public string VisibleInPanesSerializable { get; set; }
        public AxisTitle Title { get; } = new AxisTitle();
        public bool Visible { get; set; } = true;
    }
    public class AxisX : Axis { }
    public class AxisY : Axis { }

    public class Diagram : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        /// <summary>
        /// Rotated is stored but never read by the drawing here, while DevExpress's
        /// XYDiagram.Rotated swaps the axes so bars run horizontally.
        /// </summary>
        public bool Rotated { get; set; }
    }
    public class SimpleDiagram : Diagram { }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values ?? new double[0]; }
        public SeriesPoint(object argument, params object[] values) { Argument = argument; Values = (values ?? new object[0]).Select(v => v == null || v is DBNull ? 0 : Convert.ToDouble(v)).ToArray(); }
        public object Argument { get; set; }
        public double[] Values { get; set; } = new double[0];
    }
    public class SeriesPointCollection : IEnumerable<SeriesPoint>, IEnumerable
    {
        readonly List<SeriesPoint> list = new List<SeriesPoint>();
        internal Action changed;
        public int Count { get { return list.Count; } }
        public SeriesPoint this[int index] { get { return list[index]; } }
        public int Add(SeriesPoint point) { list.Add(point); changed?.Invoke(); return list.Count - 1; }
        public void AddRange(SeriesPoint[] points) { list.AddRange(points); changed?.Invoke(); }
        public void Clear() { list.Clear(); changed?.Invoke(); }
        public IEnumerator<SeriesPoint> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class SeriesBase
    {
        internal Action changed;
        ViewType viewType = ViewType.Bar;
        public SeriesLabelBase Label { get; set; } = new SideBySideBarSeriesLabel();
        public ViewType ViewType { get { return viewType; } set { viewType = value; changed?.Invoke(); } }
        public string ArgumentDataMember { get; set; }
        public string[] ValueDataMembersSerializable { get; set; } = new string[0];
        /// <summary>
        /// ArgumentScaleType and ValueScaleType are never read here. DevExpress uses them to place
        /// arguments as numbers or dates instead of as categories.
        /// </summary>
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public bool LabelsVisibility { get; set; }
    }

    public class Series : SeriesBase, ISupportInitialize
    {
        string name = "";
        public Series() { Points.changed = () => changed?.Invoke(); }
        public Series(string name, ViewType viewType) : this() { this.name = name ?? ""; ViewType = viewType; }
        public string Name { get { return name; } set { name = value ?? ""; changed?.Invoke(); } }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public object DataSource { get; set; }
        public bool Visible { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
        public override string ToString() { return name; }
    }

    public class SeriesCollection : IEnumerable<Series>, IEnumerable
    {
        readonly ChartControl owner;
        readonly List<Series> list = new List<Series>();
        internal SeriesCollection(ChartControl owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public Series this[int index] { get { return list[index]; } }
        public Series this[string name] { get { return list.Find(s => s.Name == name); } }
        public int Add(Series s) { if (s == null) return -1; list.Add(s); s.changed = owner.Redraw; owner.Redraw(); return list.Count - 1; }
        public void AddRange(Series[] series) { if (series != null) foreach (var s in series) Add(s); }
        public void Remove(Series s) { if (list.Remove(s)) owner.Redraw(); }
        public void Clear() { list.Clear(); owner.Redraw(); }
        public Series[] ToArray() { return list.ToArray(); }
        public IEnumerator<Series> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class ChartTitle
    {
        public string Text { get; set; }
    }

    /// <summary>A chart drawn by DataVisualization's Chart from the Series (points, or rows of DataSource).</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        DV.Chart chart;
        int updating;
        object dataSource;

        public ChartControl()
        {
            try
            {
                chart = new DV.Chart { Dock = DockStyle.Fill };
                chart.ChartAreas.Add(new DV.ChartArea("Default"));
                chart.Legends.Add(new DV.Legend("Default"));
                Controls.Add(chart);
            }
            catch (NotImplementedException) { UsePlainPainting(); }
            catch (NotSupportedException) { UsePlainPainting(); }
            Series = new SeriesCollection(this);
            SeriesTemplate.changed = Redraw;
        }

        public SeriesCollection Series { get; private set; }
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); } }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        /// <summary>
        /// SeriesDataMember and SeriesTemplate never create series here: only series added to
        /// Series are drawn. DevExpress builds one series from the template for each distinct
        /// SeriesDataMember value in DataSource.
        /// </summary>
        public string SeriesDataMember { get; set; }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public List<ChartTitle> Titles { get; } = new List<ChartTitle>();
        public object DataSource { get { return dataSource; } set { dataSource = value; Redraw(); } }

        public void BeginInit() { updating++; }
        public void EndInit() { if (updating > 0) updating--; Redraw(); }
        public void RefreshData() { Redraw(); }

        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); if (chart != null) chart.ContextMenuStrip = ContextMenuStrip; }

        void UsePlainPainting()
        {
            if (chart != null) { Controls.Remove(chart); try { chart.Dispose(); } catch (Exception) { } }
            chart = null;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Invalidate();
        }

        /// <summary>One series to draw: its name, type and (argument, value) points.</summary>
        List<KeyValuePair<string, KeyValuePair<ViewType, List<KeyValuePair<string, double>>>>> SeriesData()
        {
            var result = new List<KeyValuePair<string, KeyValuePair<ViewType, List<KeyValuePair<string, double>>>>>();
            foreach (var s in Series)
            {
                if (!s.Visible) continue;
                var pts = s.Points.Select(p => new KeyValuePair<string, double>(Convert.ToString(p.Argument), p.Values.Length > 0 ? p.Values[0] : 0)).ToList();
                var rows = Rows(s.DataSource ?? dataSource);
                var valueMember = s.ValueDataMembersSerializable.FirstOrDefault();
                if (rows != null && !string.IsNullOrEmpty(s.ArgumentDataMember) && !string.IsNullOrEmpty(valueMember))
                    foreach (var r in rows)
                    {
                        var v = r.Row[valueMember];
                        pts.Add(new KeyValuePair<string, double>(Convert.ToString(r.Row[s.ArgumentDataMember]), v == null || v is DBNull ? 0 : Convert.ToDouble(v)));
                    }
                result.Add(new KeyValuePair<string, KeyValuePair<ViewType, List<KeyValuePair<string, double>>>>(s.Name, new KeyValuePair<ViewType, List<KeyValuePair<string, double>>>(s.ViewType, pts)));
            }
            return result;
        }

        static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Teal, Color.Chocolate, Color.SlateGray };

        /// <summary>Plain drawing of the series: columns, lines or a pie (first series) with a legend.</summary>
        void PaintPlain(Graphics g, Rectangle bounds)
        {
            g.Clear(BackColor);
            var data = SeriesData();
            if (data.Count == 0) return;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var font = Font;
            int legendW = 120;
            var plot = new Rectangle(bounds.X + 40, bounds.Y + 10 + (Titles.Count > 0 ? 20 : 0), Math.Max(10, bounds.Width - 50 - legendW), Math.Max(10, bounds.Height - 40 - (Titles.Count > 0 ? 20 : 0)));
            if (Titles.Count > 0) TextRenderer.DrawText(g, Titles[0].Text ?? "", font, new Rectangle(bounds.X, bounds.Y + 2, bounds.Width, 18), ForeColor, TextFormatFlags.HorizontalCenter);
            var pieType = data[0].Value.Key;
            if (pieType == ViewType.Pie || pieType == ViewType.Doughnut || pieType == ViewType.Pie3D || pieType == ViewType.Doughnut3D)
            {
                var pts = data[0].Value.Value;
                double total = pts.Sum(p => Math.Abs(p.Value));
                float start = 0; int d = Math.Min(plot.Width, plot.Height);
                var pie = new Rectangle(plot.X, plot.Y, d, d);
                for (int i = 0; i < pts.Count; i++)
                {
                    float sweep = total == 0 ? 0 : (float)(Math.Abs(pts[i].Value) / total * 360);
                    using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(b, pie, start, sweep);
                    start += sweep;
                }
                for (int i = 0; i < pts.Count; i++) Legend(g, bounds, i, pts[i].Key, font);
                return;
            }
            var args = data.SelectMany(x => x.Value.Value.Select(p => p.Key)).Distinct().ToList();
            var all = data.SelectMany(x => x.Value.Value.Select(p => p.Value)).ToList();
            double max = Math.Max(0, all.Count == 0 ? 1 : all.Max()), min = Math.Min(0, all.Count == 0 ? 0 : all.Min());
            if (max - min <= 0) max = min + 1;
            Func<double, float> y = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            using (var axis = new Pen(Color.Gray)) { g.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom); g.DrawLine(axis, plot.Left, y(0), plot.Right, y(0)); }
            TextRenderer.DrawText(g, max.ToString("G4"), font, new Point(bounds.X, plot.Top - 6), ForeColor);
            float slot = args.Count == 0 ? plot.Width : plot.Width / (float)args.Count;
            int barSeries = data.Count(x => !IsLine(x.Value.Key));
            int bi = 0;
            for (int si = 0; si < data.Count; si++)
            {
                var color = Palette[si % Palette.Length];
                var pts = data[si].Value.Value;
                if (IsLine(data[si].Value.Key))
                {
                    var line = pts.Select(p => new PointF(plot.Left + slot * (args.IndexOf(p.Key) + 0.5f), y(p.Value))).ToArray();
                    using (var pen = new Pen(color, 2)) if (line.Length > 1) g.DrawLines(pen, line);
                    using (var b = new SolidBrush(color)) foreach (var p in line) g.FillEllipse(b, p.X - 3, p.Y - 3, 6, 6);
                }
                else
                {
                    float w = slot * 0.8f / Math.Max(1, barSeries);
                    using (var b = new SolidBrush(color))
                        foreach (var p in pts)
                        {
                            float x = plot.Left + slot * args.IndexOf(p.Key) + slot * 0.1f + w * bi;
                            float top = Math.Min(y(p.Value), y(0)), h = Math.Abs(y(p.Value) - y(0));
                            g.FillRectangle(b, x, top, Math.Max(1, w - 1), Math.Max(1, h));
                        }
                    bi++;
                }
                Legend(g, bounds, si, data[si].Key, font);
            }
            for (int i = 0; i < args.Count; i++)
                TextRenderer.DrawText(g, args[i], font, new Rectangle((int)(plot.Left + slot * i), plot.Bottom + 2, (int)slot, 16), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
        }
        static bool IsLine(ViewType v)
        {
            return v == ViewType.Line || v == ViewType.Spline || v == ViewType.StepLine || v == ViewType.ScatterLine || v == ViewType.Point || v == ViewType.Line3D || v == ViewType.Spline3D || v == ViewType.SwiftPlot;
        }
        void Legend(Graphics g, Rectangle bounds, int i, string text, Font font)
        {
            int x = bounds.Right - 115, y = bounds.Y + 12 + i * 18;
            using (var b = new SolidBrush(Palette[i % Palette.Length])) g.FillRectangle(b, x, y + 3, 10, 10);
            TextRenderer.DrawText(g, text ?? "", font, new Rectangle(x + 14, y, 100, 16), ForeColor, TextFormatFlags.EndEllipsis);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (chart == null) PaintPlain(e.Graphics, ClientRectangle);
        }

        static DV.SeriesChartType ChartTypeOf(ViewType v)
        {
            switch (v)
            {
                case ViewType.Pie: case ViewType.Pie3D: return DV.SeriesChartType.Pie;
                case ViewType.Doughnut: case ViewType.Doughnut3D: return DV.SeriesChartType.Doughnut;
                case ViewType.Line: case ViewType.Line3D: case ViewType.ScatterLine: case ViewType.SwiftPlot: return DV.SeriesChartType.Line;
                case ViewType.StepLine: case ViewType.StepLine3D: return DV.SeriesChartType.StepLine;
                case ViewType.Spline: case ViewType.Spline3D: return DV.SeriesChartType.Spline;
                case ViewType.Area: case ViewType.Area3D: case ViewType.StepArea: return DV.SeriesChartType.Area;
                case ViewType.SplineArea: return DV.SeriesChartType.SplineArea;
                case ViewType.StackedArea: return DV.SeriesChartType.StackedArea;
                case ViewType.FullStackedArea: return DV.SeriesChartType.StackedArea100;
                case ViewType.StackedBar: return DV.SeriesChartType.StackedColumn;
                case ViewType.FullStackedBar: return DV.SeriesChartType.StackedColumn100;
                case ViewType.Point: return DV.SeriesChartType.Point;
                case ViewType.Bubble: return DV.SeriesChartType.Bubble;
                case ViewType.Funnel: case ViewType.Funnel3D: return DV.SeriesChartType.Funnel;
                case ViewType.RadarLine: return DV.SeriesChartType.Radar;
                case ViewType.Stock: return DV.SeriesChartType.Stock;
                case ViewType.CandleStick: return DV.SeriesChartType.Candlestick;
                // Every view type not listed, such as Gantt, RangeBar, Bar3D or the polar types,
                // is drawn as a plain column here. DevExpress draws each in its own style.
                default: return DV.SeriesChartType.Column;
            }
        }

        /// <summary>Redraws the DataVisualization chart from the series.</summary>
        internal void Redraw()
        {
            if (updating > 0) return;
            if (chart == null) { Invalidate(); return; }
            try { RedrawChart(); }
            catch (NotImplementedException) { UsePlainPainting(); }
        }

        void RedrawChart()
        {
            chart.Series.Clear();
            foreach (var s in Series)
            {
                if (!s.Visible) continue;
                var dv = new DV.Series(string.IsNullOrEmpty(s.Name) ? "Series " + (chart.Series.Count + 1) : UniqueName(s.Name))
                {
                    ChartType = ChartTypeOf(s.ViewType), ChartArea = "Default", Legend = "Default", IsValueShownAsLabel = s.LabelsVisibility
                };
                // Only the first of a point's values is drawn, so Stock, CandleStick and Bubble
                // points lose their other values here, while DevExpress uses all of them.
                foreach (var p in s.Points) dv.Points.AddXY(p.Argument ?? "", p.Values.Length > 0 ? p.Values[0] : 0);
                var rows = Rows(s.DataSource ?? dataSource);
                var valueMember = s.ValueDataMembersSerializable.FirstOrDefault();
                if (rows != null && !string.IsNullOrEmpty(s.ArgumentDataMember) && !string.IsNullOrEmpty(valueMember))
                    foreach (var r in rows)
                    {
                        var v = r.Row[valueMember];
                        dv.Points.AddXY(Convert.ToString(r.Row[s.ArgumentDataMember]), v == null || v is DBNull ? 0 : Convert.ToDouble(v));
                    }
                chart.Series.Add(dv);
            }
            if (Diagram is XYDiagram xy) chart.ChartAreas[0].AxisX.Title = xy.AxisX.Title.Visible ? xy.AxisX.Title.Text ?? "" : "";
            chart.Titles.Clear();
            foreach (var t in Titles) chart.Titles.Add(t.Text ?? "");
        }

        string UniqueName(string name)
        {
            string n = name; int i = 1;
            while (chart.Series.IndexOf(n) >= 0) n = name + " (" + (++i) + ")";
            return n;
        }

        static IEnumerable<DataRowView> Rows(object source)
        {
            if (source is DataTable t) return t.DefaultView.Cast<DataRowView>();
            if (source is DataView v) return v.Cast<DataRowView>();
            return null;
        }

        // ----- persistence and images -----
        const string XmlRoot = "ChartStandInLayout";

        public void SaveToFile(string path) { using (var fs = File.Create(path)) SaveToStream(fs); }
        public void SaveToStream(Stream stream)
        {
            var doc = new XmlDocument();
            var top = (XmlElement)doc.AppendChild(doc.CreateElement(XmlRoot));
            foreach (var s in Series)
            {
                var el = (XmlElement)top.AppendChild(doc.CreateElement("Series"));
                el.SetAttribute("Name", s.Name);
                el.SetAttribute("ViewType", s.ViewType.ToString());
                el.SetAttribute("ArgumentDataMember", s.ArgumentDataMember ?? "");
                el.SetAttribute("ValueDataMembers", string.Join(";", s.ValueDataMembersSerializable ?? new string[0]));
                el.SetAttribute("LabelsVisibility", s.LabelsVisibility ? "true" : "false");
                foreach (var p in s.Points)
                {
                    var pe = (XmlElement)el.AppendChild(doc.CreateElement("Point"));
                    pe.SetAttribute("Argument", Convert.ToString(p.Argument, System.Globalization.CultureInfo.InvariantCulture));
                    pe.SetAttribute("Values", string.Join(";", p.Values.Select(v => v.ToString("R", System.Globalization.CultureInfo.InvariantCulture))));
                }
            }
            doc.Save(stream);
        }
        public void LoadFromFile(string path) { if (File.Exists(path)) using (var fs = File.OpenRead(path)) LoadFromStream(fs); }
        /// <summary>Reads XML written by SaveToFile/SaveToStream; other content is ignored.</summary>
        public void LoadFromStream(Stream stream)
        {
            var doc = new XmlDocument { XmlResolver = null };
            try { doc.Load(stream); } catch (XmlException) { return; }
            // Any XML whose root is not this stub's own element is ignored without error and
            // leaves the series unchanged. Layouts written by DevExpress's ChartControl therefore
            // load nothing here.
            if (doc.DocumentElement == null || doc.DocumentElement.Name != XmlRoot) return;
            BeginInit();
            try
            {
                Series.Clear();
                foreach (XmlElement el in doc.DocumentElement.SelectNodes("Series"))
                {
                    ViewType vt;
                    var s = new Series(el.GetAttribute("Name"), Enum.TryParse(el.GetAttribute("ViewType"), out vt) ? vt : ViewType.Bar);
                    s.ArgumentDataMember = el.GetAttribute("ArgumentDataMember");
                    s.ValueDataMembersSerializable = el.GetAttribute("ValueDataMembers").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    s.LabelsVisibility = el.GetAttribute("LabelsVisibility") == "true";
                    foreach (XmlElement pe in el.SelectNodes("Point"))
                        s.Points.Add(new SeriesPoint(pe.GetAttribute("Argument"), pe.GetAttribute("Values").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                            .Select(v => double.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray()));
                    Series.Add(s);
                }
            }
            finally { EndInit(); }
        }

        public void ExportToImage(string path, ImageFormat format)
        {
            using (var fs = File.Create(path)) ExportToImage(fs, format);
        }
        /// <summary>The drawn chart as the picture of a PDF page, of an RTF document or of an XLSX sheet.</summary>
        public void ExportToPdf(string path)
        {
            var page = new DevExpress.StandInSupport.DocPage();
            using (var ms = new MemoryStream())
            {
                ExportToImage(ms, ImageFormat.Png);
                using (var img = Image.FromStream(ms))
                {
                    page.Items.Add(new DevExpress.StandInSupport.DocImage { Image = img, Rect = new RectangleF(50, 50, page.Width - 100, (page.Width - 100) * img.Height / img.Width) });
                    var doc = new DevExpress.StandInSupport.DocDocument();
                    doc.Pages.Add(page);
                    DevExpress.StandInSupport.DocRender.ToPdf(doc, path);
                }
            }
        }
        public void ExportToRtf(string path)
        {
            using (var ms = new MemoryStream())
            {
                ExportToImage(ms, ImageFormat.Png);
                int w = Math.Max(1, Width), h = Math.Max(1, Height);
                File.WriteAllText(path, "{\\rtf1\\ansi{\\pict\\pngblip\\picw" + w + "\\pich" + h + "\\picwgoal" + w * 15 + "\\pichgoal" + h * 15 + " "
                    + BitConverter.ToString(ms.ToArray()).Replace("-", "") + "}\\par}", System.Text.Encoding.ASCII);
            }
        }
        public void ExportToXlsx(string path)
        {
            using (var ms = new MemoryStream())
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                ExportToImage(ms, ImageFormat.Png);
                ms.Position = 0;
                wb.Worksheets.Add("Chart").AddPicture(ms).MoveTo(wb.Worksheet(1).Cell(1, 1));
                wb.SaveAs(path);
            }
        }
        public void ExportToImage(Stream stream, ImageFormat format)
        {
            using (var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                if (chart != null) chart.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                else using (var g = Graphics.FromImage(bmp)) PaintPlain(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
                bmp.Save(stream, format);
            }
        }
    }
}

namespace DevExpress.XtraCharts.Wizard
{
    public class InitializePageEventArgs : EventArgs
    {
        public InitializePageEventArgs(ChartControl chart) { Chart = chart; }
        public ChartControl Chart { get; set; }
    }
    public delegate void InitializePageEventHandler(object sender, InitializePageEventArgs e);

    /// <summary>The chart designer: the stand-in has none, so ShowDialog changes nothing.</summary>
    public class ChartWizard
    {
        public ChartWizard(ChartControl chart) { Chart = chart; }
        public ChartControl Chart { get; private set; }
        /// <summary>
        /// Always returns false without showing any dialog, whereas the real ChartWizard opens the
        /// chart designer for the user to edit the chart.
        /// </summary>
        public bool ShowDialog() { return false; }
    }
}
