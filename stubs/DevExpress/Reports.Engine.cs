// Stand-in for the DevExpress WinForms suite (no registry serves it; not the real library): lays a report's
// bands out on pages. A simple top-to-bottom flow: margins and page header/footer on every page, the report
// header once, the detail band once per data row (detail report bands after it, per their own lists), the
// report footer once; controls at their LocationFloat/SizeF, labels growing to fit their text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.StandInSupport;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal static class ReportEngine
    {
        private sealed class Frame
        {
            public XtraReportBase Owner;
            public string Member = "";
            public IList Rows;
            public object Current;
            public int Index;
        }

        private sealed class Block
        {
            public float Height;
            public readonly List<DocItem> Items = new List<DocItem>();
            public Band Band;
            public bool AtBottom;
            public bool PageBreakBefore;
        }

        private sealed class Context
        {
            public object RootData;
            public readonly List<Frame> Frames = new List<Frame>();
        }

        private static readonly object NotFound = new object();

        // ---------------- data ----------------

        internal static object Unwrap(object ds)
        {
            if (ds is DevExpress.DataAccess.ObjectBinding.ObjectDataSource ods) ds = ods.DataSource;
            if (ds is Type) return null; // a design-time schema: no data
            if (ds is System.Windows.Forms.BindingSource bs)
                return bs.DataSource is Type ? null : string.IsNullOrEmpty(bs.DataMember) ? Unwrap(bs.DataSource) : bs.List;
            return ds;
        }

        private static IList ToList(object obj)
        {
            switch (obj)
            {
                case null: return null;
                case DataSet set: return set.Tables.Count > 0 ? ToList(set.Tables[0]) : new ArrayList();
                case DataTable table: return table.DefaultView.Cast<DataRowView>().ToList();
                case DataView view: return view.Cast<DataRowView>().ToList();
                case IListSource src: return ToList(src.GetList());
                case string s: return new ArrayList { s };
                case IList list: return list;
                case IEnumerable e: return e.Cast<object>().ToList();
                default: return new ArrayList { obj };
            }
        }

        private static bool IsList(object obj) => obj is DataTable || obj is DataView || obj is DataSet || obj is IListSource || (obj is IEnumerable && !(obj is string) && !(obj is byte[]));

        private static bool TryMember(object obj, string name, out object value)
        {
            value = null;
            switch (obj)
            {
                case null: return false;
                case DataSet set:
                    if (set.Tables.Contains(name)) { value = set.Tables[name]; return true; }
                    return false;
                case DataRowView drv:
                    return TryMember(drv.Row, name, out value);
                case DataRow row:
                    if (row.Table.Columns.Contains(name)) { value = row.RowState == DataRowState.Deleted ? null : row[name]; return true; }
                    foreach (DataRelation rel in row.Table.ChildRelations)
                        if (string.Equals(rel.RelationName, name, StringComparison.OrdinalIgnoreCase)) { value = row.GetChildRows(rel); return true; }
                    return false;
                case IDictionary dict:
                    if (dict.Contains(name)) { value = dict[name]; return true; }
                    return false;
            }
            var prop = TypeDescriptor.GetProperties(obj).Find(name, true);
            if (prop != null) { value = prop.GetValue(obj); return true; }
            var field = obj.GetType().GetField(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
            if (field != null) { value = field.GetValue(obj); return true; }
            return false;
        }

        /// <summary>The current item of a list reached at 'prefix': the current row of the frame bound to it, else the first.</summary>
        private static object AsItem(object obj, string prefix, Context ctx)
        {
            if (!IsList(obj)) return obj;
            if (obj is DataTable && !string.IsNullOrEmpty(prefix))
                foreach (var f in ctx.Frames) if (string.Equals(f.Member, prefix, StringComparison.OrdinalIgnoreCase)) return f.Current;
            foreach (var f in ctx.Frames) if (string.Equals(f.Member, prefix, StringComparison.OrdinalIgnoreCase) && f.Rows != null && f.Rows.Count > 0 && (f.Owner == null || prefix.Length > 0)) return f.Current;
            var list = ToList(obj);
            return list != null && list.Count > 0 ? list[0] : null;
        }

        private static object Walk(object obj, string path, Context ctx, string prefix = "")
        {
            if (string.IsNullOrEmpty(path)) return obj;
            object cur = obj;
            foreach (var seg in path.Split('.'))
            {
                cur = AsItem(cur, prefix, ctx);
                if (cur == null) return NotFound;
                // a DataTable root named like the first segment: "Table.Column"
                if (cur is DataRowView drv && string.Equals(drv.Row.Table.TableName, seg, StringComparison.OrdinalIgnoreCase) && !drv.Row.Table.Columns.Contains(seg))
                { prefix = prefix.Length == 0 ? seg : prefix + "." + seg; continue; }
                object next;
                if (!TryMember(cur, seg, out next)) return NotFound;
                cur = next;
                prefix = prefix.Length == 0 ? seg : prefix + "." + seg;
            }
            return cur;
        }

        private static object Resolve(string path, Context ctx)
        {
            // "Member." (no field after the dot) names nothing
            if (string.IsNullOrEmpty(path) || path.EndsWith(".")) return NotFound;
            for (int i = ctx.Frames.Count - 1; i >= 0; i--)
            {
                var f = ctx.Frames[i];
                if (f.Current == null) continue;
                if (f.Member.Length == 0)
                {
                    var v = Walk(f.Current, path, ctx);
                    if (v != NotFound) return v;
                }
                else if (path.StartsWith(f.Member + ".", StringComparison.OrdinalIgnoreCase))
                {
                    var v = Walk(f.Current, path.Substring(f.Member.Length + 1), ctx, f.Member);
                    if (v != NotFound) return v;
                }
                else if (string.Equals(path, f.Member, StringComparison.OrdinalIgnoreCase)) return f.Current;
            }
            return Walk(ctx.RootData, path, ctx);
        }

        private static IList ListOf(XtraReportBase rb, Context ctx)
        {
            object src = rb.DataSource != null ? Unwrap(rb.DataSource) : ctx.RootData;
            if (src == null) return null;
            string member = rb.DataMember ?? "";
            if (member.Length == 0) return ToList(src);
            if (src is DataSet set && set.Tables.Contains(member)) return ToList(set.Tables[member]);
            object v = Resolve(member, ctx) is var r && r != NotFound && IsList(r) ? r : Walk(src, member, ctx);
            return v == NotFound ? new ArrayList() : (ToList(v) ?? new ArrayList());
        }

        // ---------------- text ----------------

        private static string Format(object value, string format)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(format)) return DocRender.FormatValue(value);
            try
            {
                if (format.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, format, value);
                return value is IFormattable f ? f.ToString(format, CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            catch (FormatException) { return DocRender.FormatValue(value); }
        }

        private static decimal? Number(object v)
        {
            if (v == null || v == DBNull.Value) return null;
            if (v is string s) { decimal d; return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d) || decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : (decimal?)null; }
            try { return Convert.ToDecimal(v, CultureInfo.InvariantCulture); } catch { return null; }
        }

        private static object Summary(XRLabel label, XRBinding binding, Context ctx)
        {
            // Whatever its Running setting other than None, a summary here covers the rows of the
            // innermost frame it matches, up to the current row when the label sits in that
            // frame's own detail band. This stub does not restart a Page or Group summary on each
            // page or group, as XtraReports does.
            var s = label.Summary;
            string path = binding.DataMember ?? "";
            Frame frame = null;
            for (int i = ctx.Frames.Count - 1; i >= 0 && frame == null; i--)
            {
                var f = ctx.Frames[i];
                if (f.Rows == null) continue;
                if (f.Member.Length == 0 || path.StartsWith(f.Member + ".", StringComparison.OrdinalIgnoreCase)) frame = f;
            }
            if (frame == null) return null;
            string rest = frame.Member.Length == 0 ? path : path.Substring(frame.Member.Length + 1);
            bool running = label.Band is DetailBand && label.Band.Parent == frame.Owner;
            int count = running ? Math.Min(frame.Rows.Count, frame.Index + 1) : frame.Rows.Count;
            var values = new List<object>();
            for (int i = 0; i < count; i++)
            {
                var v = Walk(frame.Rows[i], rest, ctx, frame.Member);
                if (v == NotFound) v = null;
                values.Add(v);
            }
            var nums = values.Select(Number).Where(n => n.HasValue).Select(n => n.Value).ToList();
            switch (s.Func)
            {
                case SummaryFunc.Count: return values.Count(v => v != null && v != DBNull.Value);
                case SummaryFunc.DCount: return values.Where(v => v != null && v != DBNull.Value).Distinct().Count();
                case SummaryFunc.RecordNumber: return count;
                case SummaryFunc.Avg: return nums.Count == 0 ? (object)null : nums.Average();
                case SummaryFunc.Min: return nums.Count == 0 ? (object)null : nums.Min();
                case SummaryFunc.Max: return nums.Count == 0 ? (object)null : nums.Max();
                // Any function not handled above returns the sum in this stub, whereas XtraReports
                // computes functions such as Median, StdDev or Var as named.
                default: return nums.Sum();
            }
        }

        /// <summary>The text (and the typed value behind it) a label shows for the current row.</summary>
        private static string TextOf(XRControl c, Context ctx, out object value)
        {
            value = null;
            if (c is XRPageInfo pi)
            {
                string fmt = string.IsNullOrEmpty(pi.Format) ? (pi.PageInfo == PageInfo.NumberOfTotal ? "{0} / {1}" : "{0}") : pi.Format;
                switch (pi.PageInfo)
                {
                    case PageInfo.DateTime: return Format(DateTime.Now, fmt);
                    case PageInfo.UserName: return string.Format(fmt, Environment.UserName);
                    case PageInfo.Number: case PageInfo.RomanLowNumber: case PageInfo.RomanHiNumber: return string.Format(fmt, DocOutput.PageToken);
                    case PageInfo.None: return pi.Text;
                    default: return string.Format(fmt, DocOutput.PageToken, DocOutput.PagesToken);
                }
            }
            var binding = c.DataBindings["Text"];
            if (binding == null) return c.Text;
            var label = c as XRLabel;
            if (label != null && label.Summary != null && label.Summary.Running != SummaryRunning.None)
            {
                value = Summary(label, binding, ctx);
                string f = !string.IsNullOrEmpty(label.Summary.FormatString) ? label.Summary.FormatString : binding.FormatString;
                return Format(value, f);
            }
            var v = binding.Parameter != null ? binding.Parameter.Value : Resolve(binding.DataMember, ctx);
            if (v == NotFound) v = null;
            value = v;
            string text = Format(v, binding.FormatString ?? label?.TextFormatString);
            if (text.Length == 0 && label?.NullValueText != null) text = label.NullValueText;
            return text;
        }

        // ---------------- measuring ----------------

        private static readonly object measureLock = new object();
        private static Graphics measure;

        private static float TextHeight(string text, Font font, float width, bool wrap)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            lock (measureLock)
            {
                try
                {
                    if (measure == null)
                    {
                        var bmp = new Bitmap(1, 1);
                        bmp.SetResolution(100, 100);
                        measure = Graphics.FromImage(bmp);
                        measure.PageUnit = GraphicsUnit.Pixel;
                    }
                    using (var f = new Font(font.FontFamily, font.SizeInPoints * 100f / 72f, font.Style, GraphicsUnit.Pixel))
                    using (var sf = new StringFormat())
                    {
                        if (!wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
                        return measure.MeasureString(text, f, Math.Max(1, (int)width), sf).Height;
                    }
                }
                catch (Exception)
                {
                    int lines = text.Split('\n').Sum(l => wrap ? Math.Max(1, (int)Math.Ceiling(DocRender.EstimateWidth(l, font) / Math.Max(1, width))) : 1);
                    return lines * DocRender.LineHeight(font);
                }
            }
        }

        // ---------------- controls ----------------

        private static DocText TextItem(XRControl c, RectangleF r, string text, object value)
        {
            var p = c.Padding;
            float pu = 100f / (p.Dpi <= 0 ? 100f : p.Dpi);
            var back = c.OwnBackColor;
            return new DocText
            {
                Rect = r, Text = text ?? "", Value = value, Font = c.Font, ForeColor = c.ForeColor,
                BackColor = back.A == 0 ? Color.Empty : back, BorderColor = c.BorderColor, BorderWidth = c.BorderWidth, Borders = (int)c.Borders,
                Align = (ContentAlignment)((int)c.TextAlignment & 0x777 | (((int)c.TextAlignment & 2048) != 0 ? 1 : 0) | (((int)c.TextAlignment & 4096) != 0 ? 16 : 0) | (((int)c.TextAlignment & 8192) != 0 ? 256 : 0)),
                WordWrap = c.WordWrap, PadLeft = p.Left * pu, PadRight = p.Right * pu, PadTop = p.Top * pu, PadBottom = p.Bottom * pu
            };
        }

        /// <summary>Lays out sibling controls at (ox, oy); a control that grows pushes down those below it. Returns the bottom.</summary>
        private static float Children(IEnumerable<XRControl> controls, float ox, float oy, Context ctx, List<DocItem> items, List<XRSubreport> subreports)
        {
            var list = controls.Where(c => c.Visible).OrderBy(c => c.TopF * c.Unit).ToList();
            var placed = new List<Tuple<float, float>>(); // original bottom, growth
            float bottom = oy;
            foreach (var c in list)
            {
                if (c is XRSubreport sr) { subreports?.Add(sr); continue; }
                float u = c.Unit;
                float top = c.TopF * u;
                float shift = placed.Where(p => p.Item1 <= top + 0.5f).Select(p => p.Item2).DefaultIfEmpty(0).Max();
                if (!c.RaiseBeforePrint()) continue;
                float h = Control(c, ox + c.LeftF * u, oy + top + shift, ctx, items);
                float grow = shift + Math.Max(0, h - c.HeightF * u);
                placed.Add(Tuple.Create(top + c.HeightF * u, grow));
                bottom = Math.Max(bottom, oy + top + shift + h);
                c.RaiseAfterPrint();
            }
            return bottom;
        }

        /// <summary>Adds one control's items; returns its height after growing.</summary>
        private static float Control(XRControl c, float x, float y, Context ctx, List<DocItem> items)
        {
            float u = c.Unit;
            float w = c.WidthF * u, h = c.HeightF * u;
            switch (c)
            {
                case XRTable table:
                {
                    float ry = y;
                    foreach (var row in table.Rows)
                    {
                        if (!row.Visible) continue;
                        float rh = row.HeightF * u, cx = x;
                        var rowItems = new List<DocItem>();
                        var cells = new List<Tuple<DocText, XRTableCell>>();
                        foreach (var cell in row.Cells)
                        {
                            float cw = cell.WidthF * u;
                            if (!cell.Visible) { cx += cw; continue; }
                            object value = null;
                            // a cell that holds controls shows them, not its own text
                            string text = cell.Controls.Count > 0 ? "" : TextOf(cell, ctx, out value);
                            var item = TextItem(cell, new RectangleF(cx, ry, cw, rh), text, value);
                            rowItems.Add(item);
                            cells.Add(Tuple.Create(item, cell));
                            if (cell.CanGrow) rh = Math.Max(rh, TextHeight(text, cell.Font, cw - item.PadLeft - item.PadRight, cell.WordWrap) + item.PadTop + item.PadBottom + 2);
                            if (cell.Controls.Count > 0) rh = Math.Max(rh, Children(cell.Controls, cx, ry, ctx, rowItems, null) - ry);
                            cx += cw;
                        }
                        foreach (var t in cells) t.Item1.Rect.Height = rh;
                        items.AddRange(rowItems);
                        ry += rh;
                    }
                    if (table.Borders != BorderSide.None || table.OwnBackColor.A > 0)
                        items.Insert(Math.Max(0, items.Count - 0), new DocText { Rect = new RectangleF(x, y, w, ry - y), Borders = (int)table.Borders, BorderColor = table.BorderColor, BorderWidth = table.BorderWidth });
                    return Math.Max(0, ry - y);
                }
                case XRLine line:
                {
                    PointF a, b;
                    switch (line.LineDirection)
                    {
                        case LineDirection.Vertical: a = new PointF(x + w / 2, y); b = new PointF(x + w / 2, y + h); break;
                        case LineDirection.Slant: a = new PointF(x, y + h); b = new PointF(x + w, y); break;
                        case LineDirection.BackSlant: a = new PointF(x, y); b = new PointF(x + w, y + h); break;
                        default: a = new PointF(x, y + h / 2); b = new PointF(x + w, y + h / 2); break;
                    }
                    items.Add(new DocLine { Rect = new RectangleF(x, y, w, h), From = a, To = b, Color = line.ForeColor, Width = line.LineWidth });
                    return h;
                }
                case XRPictureBox pic:
                {
                    Image img = pic.Image;
                    var binding = pic.DataBindings["Image"] ?? pic.DataBindings["ImageSource"];
                    if (binding != null)
                    {
                        var v = Resolve(binding.DataMember, ctx);
                        if (v is Image bi) img = bi;
                        else if (v is byte[] bytes && bytes.Length > 0) { try { img = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { } }
                    }
                    items.Add(new DocImage { Rect = new RectangleF(x, y, w, h), Image = img, Zoom = pic.Sizing != ImageSizeMode.StretchImage, Borders = (int)pic.Borders, BorderColor = pic.BorderColor });
                    return h;
                }
                case XRPanel panel:
                {
                    var box = new DocText { Rect = new RectangleF(x, y, w, h), Borders = (int)panel.Borders, BorderColor = panel.BorderColor, BorderWidth = panel.BorderWidth, BackColor = panel.OwnBackColor.A == 0 ? Color.Empty : panel.OwnBackColor };
                    items.Add(box);
                    float bottom = Children(panel.Controls, x, y, ctx, items, null);
                    box.Rect.Height = Math.Max(h, bottom - y);
                    return box.Rect.Height;
                }
                case XRLabel label:
                {
                    object value;
                    string text = TextOf(label, ctx, out value);
                    var item = TextItem(label, new RectangleF(x, y, w, h), text, value);
                    if (label.CanGrow && text.Length > 0)
                        item.Rect.Height = Math.Max(h, TextHeight(text, label.Font, w - item.PadLeft - item.PadRight, label.WordWrap || label.Multiline) + item.PadTop + item.PadBottom + 2);
                    // CanShrink only collapses an empty label to zero height in this stub. A label
                    // whose text is shorter than its box keeps its designed height, while
                    // XtraReports shrinks it to fit the text.
                    if (label.CanShrink && text.Length == 0) item.Rect.Height = 0;
                    items.Add(item);
                    if (label.Controls.Count > 0) item.Rect.Height = Math.Max(item.Rect.Height, Children(label.Controls, x, y, ctx, items, null) - y);
                    return item.Rect.Height;
                }
                default:
                {
                    float bottom = y + h;
                    if (c.Controls.Count > 0) bottom = Math.Max(bottom, Children(c.Controls, x, y, ctx, items, null));
                    return bottom - y;
                }
            }
        }

        // ---------------- bands ----------------

        private static IEnumerable<Block> Band(Band band, Context ctx)
        {
            if (band == null || !band.Visible || !band.RaiseBeforePrint()) yield break;
            float u = band.Unit;
            var subs = new List<XRSubreport>();
            // Only breaks before the band start a new page in this stub. PageBreak.AfterBand and
            // AfterBandExceptLastEntry are ignored, unlike XtraReports, which starts a new page
            // after the band.
            var first = new Block { Band = band, PageBreakBefore = band.PageBreak == PageBreak.BeforeBand || band.PageBreak == PageBreak.BeforeBandExceptFirstEntry };
            if (!band.Controls.OfType<XRSubreport>().Any(s => s.Visible))
            {
                float bottom = Children(band.Controls, 0, 0, ctx, first.Items, null);
                first.Height = Math.Max(band.HeightF * u, bottom);
                yield return first;
            }
            else
            {
                // the band is cut at each subreport: the part above it, the subreport's own blocks, then the rest
                float cut = 0;
                var ordered = band.Controls.OfType<XRSubreport>().Where(s => s.Visible).OrderBy(s => s.TopF).ToList();
                Block current = first;
                foreach (var sr in ordered)
                {
                    float top = sr.TopF * u;
                    var above = band.Controls.Where(c => !(c is XRSubreport) && c.TopF * u >= cut && c.TopF * u < top).ToList();
                    float bottom = Children(above.Select(c => c), 0, -cut, ctx, current.Items, null);
                    current.Height = Math.Max(top - cut, bottom);
                    yield return current;
                    if (sr.ReportSource != null)
                        foreach (var b in Subreport(sr.ReportSource, ctx))
                        {
                            foreach (var item in b.Items) Offset(item, sr.LeftF * u, 0);
                            yield return b;
                        }
                    cut = top + sr.HeightF * u;
                    current = new Block { Band = band };
                }
                var rest = band.Controls.Where(c => !(c is XRSubreport) && c.TopF * u >= cut).ToList();
                float restBottom = Children(rest, 0, -cut, ctx, current.Items, null);
                current.Height = Math.Max(band.HeightF * u - cut, restBottom);
                if (current.Height > 0) yield return current;
            }
            band.RaiseAfterPrint();
        }

        private static void Offset(DocItem item, float dx, float dy)
        {
            item.Rect.Offset(dx, dy);
            if (item is DocLine l) { l.From = new PointF(l.From.X + dx, l.From.Y + dy); l.To = new PointF(l.To.X + dx, l.To.Y + dy); }
        }

        private static IEnumerable<Block> Subreport(XtraReport sub, Context outer)
        {
            var ctx = new Context { RootData = Unwrap(sub.DataSource) ?? outer.RootData };
            ctx.Frames.AddRange(outer.Frames);
            var blocks = new List<Block>();
            ReportBase(sub, ctx, blocks.Add, null);
            return blocks;
        }

        /// <summary>Report header, detail per row (with detail reports), report footer: emitted as blocks.</summary>
        private static void ReportBase(XtraReportBase rb, Context ctx, Action<Block> emit, Action onDetailsDone)
        {
            if (!rb.Visible) return;
            var frame = new Frame { Owner = rb, Member = rb.DataMember ?? "" };
            bool hasData = rb.DataSource != null ? Unwrap(rb.DataSource) != null : ctx.RootData != null;
            frame.Rows = hasData ? ListOf(rb, ctx) : null;
            if (frame.Rows != null && rb.FilterString != null && rb.FilterString.Length > 0) { /* filter expressions are not evaluated by the stand-in */ }
            if (rb is XtraReport && frame.Member.Length == 0 && frame.Rows != null && frame.Rows.Count == 1) frame.Current = frame.Rows[0];
            ctx.Frames.Add(frame);
            try
            {
                var bands = rb.Bands.ToList();
                foreach (var b in bands.OfType<ReportHeaderBand>()) foreach (var blk in Band(b, ctx)) emit(blk);
                int count = frame.Rows == null ? (rb is XtraReport ? 1 : 0)
                    : frame.Rows.Count == 0 ? (rb is XtraReport xr ? xr.DetailPrintCountOnEmptyDataSource : 0) : frame.Rows.Count;
                var detail = bands.OfType<DetailBand>().FirstOrDefault();
                var detailReports = bands.OfType<DetailReportBand>().OrderBy(d => d.Level).ToList();
                var groupHeaders = bands.OfType<GroupHeaderBand>().ToList();
                var groupFooters = bands.OfType<GroupFooterBand>().ToList();
                // Group headers print once before all detail rows and group footers once after
                // them, with group fields ignored. XtraReports instead prints a group header and
                // footer each time the grouping value changes.
                foreach (var g in groupHeaders) foreach (var blk in Band(g, ctx)) emit(blk);
                for (int i = 0; i < count; i++)
                {
                    frame.Index = i;
                    frame.Current = frame.Rows != null && i < frame.Rows.Count ? frame.Rows[i] : null;
                    bool firstEntry = i == 0;
                    foreach (var blk in Band(detail, ctx))
                    {
                        if (firstEntry && detail.PageBreak == PageBreak.BeforeBandExceptFirstEntry) blk.PageBreakBefore = false;
                        firstEntry = false;
                        emit(blk);
                    }
                    foreach (var dr in detailReports) ReportBase(dr, ctx, emit, null);
                }
                foreach (var g in groupFooters) foreach (var blk in Band(g, ctx)) emit(blk);
                onDetailsDone?.Invoke();
                if (rb is XtraReport root && detail != null) root.RaiseFillEmptySpace(detail);
                foreach (var b in bands.OfType<ReportFooterBand>())
                    foreach (var blk in Band(b, ctx)) { blk.AtBottom = b.PrintAtBottom; emit(blk); }
            }
            finally { ctx.Frames.Remove(frame); }
        }

        // ---------------- pages ----------------

        internal static DocDocument Build(XtraReport report)
        {
            float u = report.Unit;
            float pageW = report.PageWidth * u, pageH = report.PageHeight * u;
            var m = report.Margins ?? new System.Drawing.Printing.Margins(100, 100, 100, 100);
            float left = m.Left * u, top = m.Top * u, bottomMargin = m.Bottom * u;
            var doc = new DocDocument();
            var ctx = new Context { RootData = Unwrap(report.DataSource) };
            var positions = new Dictionary<Band, List<Tuple<int, float>>>();
            var bands = report.Bands.ToList();
            var topMargin = bands.OfType<TopMarginBand>().FirstOrDefault();
            var bottomBand = bands.OfType<BottomMarginBand>().FirstOrDefault();
            var pageHeader = bands.OfType<PageHeaderBand>().FirstOrDefault();
            var pageFooter = bands.OfType<PageFooterBand>().FirstOrDefault();

            DocPage page = null;
            float y = 0, contentTop = 0, contentBottom = 0;

            Action<Block, float, float> put = (blk, bx, by) =>
            {
                foreach (var item in blk.Items) { Offset(item, bx, by); page.Items.Add(item); }
                if (blk.Band != null)
                {
                    List<Tuple<int, float>> list;
                    if (!positions.TryGetValue(blk.Band, out list)) positions[blk.Band] = list = new List<Tuple<int, float>>();
                    list.Add(Tuple.Create(doc.Pages.Count - 1, by));
                }
            };
            Action finishPage = () =>
            {
                if (page == null) return;
                foreach (var blk in Band(pageFooter, ctx)) put(blk, left, contentBottom);
                foreach (var blk in Band(bottomBand, ctx)) put(blk, left, pageH - bottomMargin);
            };
            bool headerPending = false;
            Action pageHeaderNow = () =>
            {
                headerPending = false;
                foreach (var blk in Band(pageHeader, ctx)) { put(blk, left, y); y += blk.Height; }
                contentTop = y;
            };
            Action newPage = () =>
            {
                finishPage();
                page = new DocPage { Width = pageW, Height = pageH };
                doc.Pages.Add(page);
                foreach (var blk in Band(topMargin, ctx)) put(blk, left, 0);
                y = top;
                contentTop = y;
                headerPending = true; // on the first page the report header goes above the page header
                float footerH = pageFooter != null && pageFooter.Visible ? pageFooter.HeightF * pageFooter.Unit : 0;
                contentBottom = pageH - bottomMargin - footerH;
            };
            Action<Block> place = blk =>
            {
                if (page == null) newPage();
                bool reportHeader = blk.Band is ReportHeaderBand && blk.Band.Parent == report;
                if (headerPending && !reportHeader) pageHeaderNow();
                // A block is never split in this stub. When it does not fit, it moves whole to a
                // new page, and a block taller than the content area is still placed there and
                // runs past the bottom, whereas XtraReports breaks a band across pages unless
                // KeepTogether is set.
                if ((blk.PageBreakBefore && y > contentTop) || (y + blk.Height > contentBottom + 0.5f && y > contentTop))
                {
                    newPage();
                    if (!reportHeader) pageHeaderNow();
                }
                float by = blk.AtBottom ? Math.Max(y, contentBottom - blk.Height) : y;
                put(blk, left, by);
                y = by + blk.Height;
            };

            newPage();
            ReportBase(report, ctx, place, null);
            if (headerPending) pageHeaderNow();
            finishPage();

            // lines and boxes that run across bands, per page
            foreach (var cb in report.CrossBandControls)
            {
                if (!cb.Visible || cb.StartBand == null) continue;
                float cu = cb.Unit;
                List<Tuple<int, float>> starts, ends;
                positions.TryGetValue(cb.StartBand, out starts);
                positions.TryGetValue(cb.EndBand ?? cb.StartBand, out ends);
                int firstPage = starts?.Min(s => s.Item1) ?? int.MaxValue;
                int lastPage = ends?.Max(s => s.Item1) ?? doc.Pages.Count - 1;
                for (int p = Math.Max(0, firstPage); p <= Math.Min(lastPage, doc.Pages.Count - 1); p++)
                {
                    var s = starts?.Where(t => t.Item1 == p).Select(t => t.Item2).DefaultIfEmpty(float.NaN).Min() ?? float.NaN;
                    var e = ends?.Where(t => t.Item1 == p).Select(t => t.Item2).DefaultIfEmpty(float.NaN).Max() ?? float.NaN;
                    float y1 = float.IsNaN(s) ? top : s + cb.StartPointFloat.Y * cu;
                    float y2 = float.IsNaN(e) ? doc.Pages[p].Height - bottomMargin : e + cb.EndPointFloat.Y * cu;
                    float x1 = left + cb.StartPointFloat.X * cu, x2 = left + cb.EndPointFloat.X * cu;
                    if (cb is XRCrossBandBox)
                        doc.Pages[p].Items.Add(new DocText { Rect = new RectangleF(x1, y1, Math.Max(1, cb.WidthF * cu), y2 - y1), Borders = (int)(cb.Borders == BorderSide.None ? BorderSide.All : cb.Borders), BorderColor = cb.BorderColor });
                    else
                        doc.Pages[p].Items.Add(new DocLine { From = new PointF(x1, y1), To = new PointF(x1, y2), Color = cb.ForeColor, Width = Math.Max(1, cb.WidthF * cu) });
                }
            }
            DocOutput.ResolvePageTokens(doc);
            return doc;
        }
    }
}
