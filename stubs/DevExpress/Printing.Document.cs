// Stand-in support for the DevExpress WinForms suite (no registry serves it; not a DevExpress type):
// the laid-out pages that reports, printable links and table exports share, and their rendering to
// System.Drawing (preview, print, images) and to PDF through PDFsharp. Units: hundredths of an inch.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.StandInSupport
{
    internal sealed class DocDocument
    {
        public readonly List<DocPage> Pages = new List<DocPage>();
        public string WatermarkText;
        public Font WatermarkFont;
        public Color WatermarkColor = Color.FromArgb(60, Color.Gray);
        public Image WatermarkImage;
        public int WatermarkImageTransparency;
        public bool WatermarkShowBehind = true;
    }

    internal sealed class DocPage
    {
        public float Width = 827, Height = 1169;
        public readonly List<DocItem> Items = new List<DocItem>();
    }

    internal abstract class DocItem
    {
        public RectangleF Rect;
    }

    internal sealed class DocText : DocItem
    {
        public string Text = "";
        public Font Font;
        public Color ForeColor = Color.Black, BackColor = Color.Empty, BorderColor = Color.Black;
        public int Borders;          // 1 left, 2 top, 4 right, 8 bottom (as BorderSide)
        public float BorderWidth = 1;
        public ContentAlignment Align = ContentAlignment.TopLeft;
        public bool WordWrap = true;
        public float PadLeft = 2, PadRight = 2, PadTop = 0, PadBottom = 0;
        public object Value;         // the typed value behind the text, for spreadsheet exports
        public DocText Copy() => (DocText)MemberwiseClone();
    }

    internal sealed class DocLine : DocItem
    {
        public PointF From, To;
        public Color Color = Color.Black;
        public float Width = 1;
    }

    internal sealed class DocImage : DocItem
    {
        public Image Image;
        public bool Zoom = true;
        public int Borders;
        public Color BorderColor = Color.Black;
    }

    /// <summary>Lays a DataTable out on pages and renders pages to Graphics, bitmaps and PDF.</summary>
    internal static class DocRender
    {
        private static Font defaultFont;
        internal static Font DefaultFont => defaultFont ?? (defaultFont = new Font("Tahoma", 8.25f));

        internal static string FormatValue(object v)
        {
            if (v == null || v == DBNull.Value) return "";
            if (v is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d", CultureInfo.CurrentCulture) : d.ToString("g", CultureInfo.CurrentCulture);
            if (v is byte[]) return "";
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        internal static bool IsNumeric(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double)
                || t == typeof(float) || t == typeof(byte) || t == typeof(uint) || t == typeof(ulong) || t == typeof(ushort) || t == typeof(sbyte);
        }

        /// <summary>Estimated width of a text in hundredths of an inch.</summary>
        internal static float EstimateWidth(string s, Font f)
        {
            if (string.IsNullOrEmpty(s)) return 0;
            float em = (f ?? DefaultFont).SizeInPoints * 100f / 72f;
            return s.Length * em * ((f != null && f.Bold) ? 0.65f : 0.6f);
        }

        internal static float LineHeight(Font f) => (f ?? DefaultFont).SizeInPoints * 100f / 72f * 1.35f;

        /// <summary>A table printout: header items (placed from the page's left margin, inside the top margin) on
        /// every page, an optional title, the column header on every page, the rows; a footer of up to three texts.</summary>
        internal static DocDocument FromTable(DataTable table, string title, bool landscape, System.Drawing.Printing.Margins margins,
            IList<DocItem> pageHeader = null, float pageWidth = 827, float pageHeight = 1169, DevExpress.XtraPrinting.PageArea footer = null)
        {
            if (landscape) { var w = pageWidth; pageWidth = pageHeight; pageHeight = w; }
            margins = margins ?? new System.Drawing.Printing.Margins(50, 50, 50, 50);
            var doc = new DocDocument();
            Font font = DefaultFont, bold = new Font(DefaultFont, FontStyle.Bold), titleFont = new Font("Tahoma", 12f, FontStyle.Bold);
            float avail = pageWidth - margins.Left - margins.Right;
            var cols = table.Columns.Cast<DataColumn>().ToList();
            var widths = new float[cols.Count];
            for (int c = 0; c < cols.Count; c++)
            {
                float w = EstimateWidth(cols[c].Caption, bold);
                int n = 0;
                foreach (DataRow r in table.Rows) { if (++n > 200) break; w = Math.Max(w, EstimateWidth(FormatValue(r[c]), font)); }
                widths[c] = Math.Min(Math.Max(w + 8, 30), 300);
            }
            float total = widths.Sum();
            if (total > avail && total > 0) for (int c = 0; c < widths.Length; c++) widths[c] = widths[c] * avail / total;
            float rowH = LineHeight(font) + 4;
            float footerH = footer != null && footer.Content.Count > 0 ? LineHeight(footer.Font) * 2 + 4 : 0;
            float bottomLimit = pageHeight - Math.Max(margins.Bottom, footerH + 10);
            DocPage page = null;
            float y = 0;
            Action newPage = () =>
            {
                page = new DocPage { Width = pageWidth, Height = pageHeight };
                doc.Pages.Add(page);
                y = margins.Top;
                if (pageHeader != null && pageHeader.Count > 0)
                {
                    float bottom = 0;
                    foreach (var item in pageHeader)
                    {
                        var copy = item is DocText t ? t.Copy() : item;
                        if (copy is DocText ct) ct.Rect.Offset(margins.Left, 10);
                        else if (copy is DocImage im) copy = new DocImage { Image = im.Image, Zoom = im.Zoom, Borders = im.Borders, BorderColor = im.BorderColor, Rect = new RectangleF(im.Rect.X + margins.Left, im.Rect.Y + 10, im.Rect.Width, im.Rect.Height) };
                        page.Items.Add(copy);
                        bottom = Math.Max(bottom, copy.Rect.Bottom);
                    }
                    y = Math.Max(y, bottom + 5);
                }
                if (!string.IsNullOrEmpty(title) && doc.Pages.Count == 1)
                {
                    page.Items.Add(new DocText { Text = title, Font = titleFont, Rect = new RectangleF(margins.Left, y, avail, LineHeight(titleFont) + 4), Align = ContentAlignment.MiddleCenter });
                    y += LineHeight(titleFont) + 10;
                }
                float x = margins.Left;
                for (int c = 0; c < cols.Count; c++)
                {
                    page.Items.Add(new DocText { Text = cols[c].Caption, Value = cols[c].Caption, Font = bold, Rect = new RectangleF(x, y, widths[c], rowH), Borders = 15, BackColor = Color.Gainsboro, Align = ContentAlignment.MiddleCenter, WordWrap = false });
                    x += widths[c];
                }
                y += rowH;
            };
            newPage();
            foreach (DataRow r in table.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                if (y + rowH > bottomLimit) newPage();
                float x = margins.Left;
                for (int c = 0; c < cols.Count; c++)
                {
                    object v = r[c];
                    page.Items.Add(new DocText { Text = FormatValue(v), Value = v, Font = font, Rect = new RectangleF(x, y, widths[c], rowH), Borders = 15, BorderColor = Color.Gray, Align = IsNumeric(cols[c].DataType) ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft, WordWrap = false });
                    x += widths[c];
                }
                y += rowH;
            }
            if (footer != null && footer.Content.Count > 0) AddFooter(doc, margins, footer);
            else AddPageNumbers(doc, margins);
            DocOutput.ResolvePageTokens(doc);
            return doc;
        }

        internal static void AddFooter(DocDocument doc, System.Drawing.Printing.Margins margins, DevExpress.XtraPrinting.PageArea footer)
        {
            var aligns = new[] { ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight };
            var parts = footer.Content.Cast<string>().ToList();
            foreach (var p in doc.Pages)
            {
                float w = (p.Width - margins.Left - margins.Right) / 3f;
                float h = LineHeight(footer.Font) * 2 + 4;
                for (int i = 0; i < parts.Count && i < 3; i++)
                {
                    // Only the tokens listed here are replaced, so "[User Name]" and any other
                    // token stays as literal text in this stub, whereas DevExpress page header and
                    // footer content also fills in the user name.
                    string text = (parts[i] ?? "").Replace("[Page # of Pages #]", DocOutput.PageToken + " of " + DocOutput.PagesToken)
                        .Replace("[Page #]", DocOutput.PageToken).Replace("[Pages #]", DocOutput.PagesToken)
                        .Replace("[Date Printed]", DateTime.Now.ToShortDateString()).Replace("[Time Printed]", DateTime.Now.ToShortTimeString());
                    p.Items.Add(new DocText { Text = text, Font = footer.Font ?? DefaultFont, Align = aligns[i], Rect = new RectangleF(margins.Left + i * w, p.Height - h - 5, w, h) });
                }
            }
        }

        internal static void AddPageNumbers(DocDocument doc, System.Drawing.Printing.Margins margins)
        {
            for (int i = 0; i < doc.Pages.Count; i++)
            {
                var p = doc.Pages[i];
                p.Items.Add(new DocText { Text = "Page " + (i + 1) + " of " + doc.Pages.Count, Font = DefaultFont, Align = ContentAlignment.MiddleRight, Rect = new RectangleF(margins.Left, p.Height - Math.Max(25, margins.Bottom - 5), p.Width - margins.Left - margins.Right, 20), WordWrap = false });
            }
        }

        internal static DocText Clone(DocText t) => t.Copy();

        /// <summary>The text items of the pages grouped into rows (by their top) and ordered by left: for spreadsheet/text exports.</summary>
        internal static List<object[]> ToRows(DocDocument doc, bool asText = false)
        {
            var rows = new List<object[]>();
            float offset = 0;
            var all = new List<Tuple<float, float, object>>();
            foreach (var p in doc.Pages)
            {
                foreach (var t in p.Items.OfType<DocText>())
                    if (!string.IsNullOrWhiteSpace(t.Text)) all.Add(Tuple.Create(offset + t.Rect.Top, t.Rect.Left, asText || t.Value == null || t.Value is string ? t.Text : t.Value));
                offset += p.Height;
            }
            foreach (var line in all.OrderBy(a => a.Item1).GroupBy(a => (int)Math.Round(a.Item1 / 4f)).OrderBy(g => g.Key))
                rows.Add(line.OrderBy(a => a.Item2).Select(a => a.Item3).ToArray());
            return rows;
        }

        // ---- System.Drawing ----

        private static StringFormat Format(DocText t)
        {
            var sf = new StringFormat();
            int a = (int)t.Align;
            sf.Alignment = (a & 0x111) != 0 ? StringAlignment.Near : (a & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
            sf.LineAlignment = a <= 4 ? StringAlignment.Near : a <= 0x40 ? StringAlignment.Center : StringAlignment.Far;
            if (!t.WordWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            sf.Trimming = StringTrimming.Character;
            return sf;
        }

        /// <summary>A font sized in world units (hundredths of an inch) for a Graphics scaled to them.</summary>
        private static Font WorldFont(Font f)
        {
            f = f ?? DefaultFont;
            return new Font(f.FontFamily, f.SizeInPoints * 100f / 72f, f.Style, GraphicsUnit.Pixel);
        }

        /// <summary>Draws a page on a Graphics, scaled here to hundredths of an inch.</summary>
        internal static void Draw(Graphics g, DocDocument doc, DocPage page)
        {
            g.PageUnit = GraphicsUnit.Pixel;
            g.ScaleTransform(g.DpiX / 100f, g.DpiY / 100f);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            if (doc.WatermarkShowBehind) DrawWatermark(g, doc, page);
            foreach (var item in page.Items)
            {
                if (item is DocText t)
                {
                    if (!t.BackColor.IsEmpty && t.BackColor.A > 0) using (var b = new SolidBrush(t.BackColor)) g.FillRectangle(b, t.Rect);
                    var inner = new RectangleF(t.Rect.X + t.PadLeft, t.Rect.Y + t.PadTop, Math.Max(1, t.Rect.Width - t.PadLeft - t.PadRight), Math.Max(1, t.Rect.Height - t.PadTop - t.PadBottom));
                    if (!string.IsNullOrEmpty(t.Text))
                        using (var b = new SolidBrush(t.ForeColor.IsEmpty ? Color.Black : t.ForeColor))
                        using (var sf = Format(t))
                        using (var wf = WorldFont(t.Font))
                            g.DrawString(t.Text, wf, b, inner, sf);
                    DrawBorders(g, t.Rect, t.Borders, t.BorderColor, t.BorderWidth);
                }
                else if (item is DocLine l)
                {
                    using (var pen = new Pen(l.Color.IsEmpty ? Color.Black : l.Color, Math.Max(1, l.Width))) g.DrawLine(pen, l.From, l.To);
                }
                else if (item is DocImage im)
                {
                    if (im.Image != null) g.DrawImage(im.Image, im.Zoom ? Fit(im.Image, im.Rect) : im.Rect);
                    DrawBorders(g, im.Rect, im.Borders, im.BorderColor, 1);
                }
            }
            if (!doc.WatermarkShowBehind) DrawWatermark(g, doc, page);
        }

        private static void DrawBorders(Graphics g, RectangleF r, int borders, Color color, float width)
        {
            if (borders == 0) return;
            using (var pen = new Pen(color.IsEmpty ? Color.Black : color, Math.Max(1, width)))
            {
                if ((borders & 1) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                if ((borders & 2) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                if ((borders & 4) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                if ((borders & 8) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }

        private static RectangleF Fit(Image img, RectangleF r)
        {
            if (img.Width <= 0 || img.Height <= 0) return r;
            float s = Math.Min(r.Width / img.Width, r.Height / img.Height);
            float w = img.Width * s, h = img.Height * s;
            return new RectangleF(r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
        }

        private static void DrawWatermark(Graphics g, DocDocument doc, DocPage page)
        {
            if (doc.WatermarkImage != null)
            {
                var r = Fit(doc.WatermarkImage, new RectangleF(page.Width * 0.15f, page.Height * 0.15f, page.Width * 0.7f, page.Height * 0.7f));
                var attrs = new ImageAttributes();
                var cm = new ColorMatrix { Matrix33 = Math.Max(0.05f, 1f - doc.WatermarkImageTransparency / 255f) };
                attrs.SetColorMatrix(cm);
                g.DrawImage(doc.WatermarkImage, Rectangle.Round(r), 0, 0, doc.WatermarkImage.Width, doc.WatermarkImage.Height, GraphicsUnit.Pixel, attrs);
            }
            if (!string.IsNullOrEmpty(doc.WatermarkText))
            {
                var state = g.Save();
                g.TranslateTransform(page.Width / 2, page.Height / 2);
                g.RotateTransform(-45);
                using (var b = new SolidBrush(doc.WatermarkColor))
                using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                using (var wf = WorldFont(doc.WatermarkFont ?? new Font("Verdana", 60f)))
                    g.DrawString(doc.WatermarkText, wf, b, 0, 0, sf);
                g.Restore(state);
            }
        }

        internal static Bitmap ToBitmap(DocDocument doc, DocPage page, float dpi = 96)
        {
            var bmp = new Bitmap(Math.Max(1, (int)(page.Width * dpi / 100f)), Math.Max(1, (int)(page.Height * dpi / 100f)));
            bmp.SetResolution(dpi, dpi);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Draw(g, doc, page);
            }
            return bmp;
        }

        /// <summary>All pages one under the other in one image file.</summary>
        internal static void ToImage(DocDocument doc, string path, ImageFormat format, float dpi = 96)
        {
            // one image of all pages, as many as fit the format's 65535-pixel limit
            var pages = new List<Bitmap>();
            int total = 0;
            foreach (var p in doc.Pages)
            {
                int ph = (int)(p.Height * dpi / 100f);
                if (pages.Count > 0 && total + ph > 65000) break;
                pages.Add(ToBitmap(doc, p, dpi));
                total += ph;
            }
            if (pages.Count == 0) pages.Add(new Bitmap(100, 100));
            int w = pages.Max(b => b.Width), h = pages.Sum(b => b.Height);
            using (var all = new Bitmap(w, h))
            {
                all.SetResolution(dpi, dpi);
                using (var g = Graphics.FromImage(all))
                {
                    g.Clear(Color.White);
                    int y = 0;
                    foreach (var b in pages) { g.DrawImageUnscaled(b, 0, y); y += b.Height; b.Dispose(); }
                }
                all.Save(path, format ?? ImageFormat.Png);
            }
        }

        // ---- PDF (PDFsharp) ----

        private static readonly object pdfLock = new object();

        internal static void EnsureFontResolver()
        {
            lock (pdfLock)
            {
                if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new FileFontResolver();
            }
        }

        private static XColor X(Color c) => XColor.FromArgb(c.A, c.R, c.G, c.B);
        private const double Pt = 0.72; // points per hundredth of an inch

        // fonts are in points, the page in hundredths of an inch (scaled by 0.72): the font is sized up to match
        private static XFont XF(Font f)
        {
            f = f ?? DefaultFont;
            var style = f.Bold && f.Italic ? XFontStyleEx.BoldItalic : f.Bold ? XFontStyleEx.Bold : f.Italic ? XFontStyleEx.Italic : XFontStyleEx.Regular;
            return new XFont(f.FontFamily.Name, f.SizeInPoints / Pt, style);
        }

        internal static void ToPdf(DocDocument doc, string path)
        {
            EnsureFontResolver();
            using (var pdf = new PdfDocument())
            {
                // under Mono the deflated streams fail their zlib check in readers: write them plain there
                if (Type.GetType("Mono.Runtime") != null) { pdf.Options.NoCompression = true; pdf.Options.CompressContentStreams = false; }
                foreach (var page in doc.Pages.DefaultIfEmpty(new DocPage()))
                {
                    var pp = pdf.AddPage();
                    pp.Width = XUnit.FromPoint(page.Width * Pt);
                    pp.Height = XUnit.FromPoint(page.Height * Pt);
                    using (var g = XGraphics.FromPdfPage(pp))
                    {
                        g.ScaleTransform(Pt);
                        // the image is drawn opaque in PDF, so it always goes behind the content
                        PdfWatermark(g, doc, page, true, doc.WatermarkShowBehind);
                        foreach (var item in page.Items) PdfItem(g, item);
                        PdfWatermark(g, doc, page, false, !doc.WatermarkShowBehind);
                    }
                }
                pdf.Save(path);
            }
        }

        private static void PdfItem(XGraphics g, DocItem item)
        {
            var r = new XRect(item.Rect.X, item.Rect.Y, item.Rect.Width, item.Rect.Height);
            if (item is DocText t)
            {
                if (!t.BackColor.IsEmpty && t.BackColor.A > 0) g.DrawRectangle(new XSolidBrush(X(t.BackColor)), r);
                if (!string.IsNullOrEmpty(t.Text))
                {
                    var xf = XF(t.Font);
                    var inner = new XRect(r.X + t.PadLeft, r.Y + t.PadTop, Math.Max(1, r.Width - t.PadLeft - t.PadRight), Math.Max(1, r.Height - t.PadTop - t.PadBottom));
                    var lines = t.WordWrap ? Wrap(t.Text, s => g.MeasureString(s, xf).Width, inner.Width) : t.Text.Replace("\r", "").Split('\n').ToList();
                    double lh = xf.GetHeight();
                    double total = lh * lines.Count;
                    int a = (int)t.Align;
                    double y = a <= 4 ? inner.Y : a <= 0x40 ? inner.Y + (inner.Height - total) / 2 : inner.Bottom - total;
                    var state = g.Save();
                    g.IntersectClip(r);
                    var brush = new XSolidBrush(X(t.ForeColor.IsEmpty ? Color.Black : t.ForeColor));
                    foreach (var line in lines)
                    {
                        double w = g.MeasureString(line, xf).Width;
                        double x = (a & 0x111) != 0 ? inner.X : (a & 0x222) != 0 ? inner.X + (inner.Width - w) / 2 : inner.Right - w;
                        g.DrawString(line, xf, brush, new XRect(x, y, Math.Max(w, 1), lh), XStringFormats.TopLeft);
                        y += lh;
                    }
                    g.Restore(state);
                }
                PdfBorders(g, r, t.Borders, t.BorderColor, t.BorderWidth);
            }
            else if (item is DocLine l)
            {
                g.DrawLine(new XPen(X(l.Color.IsEmpty ? Color.Black : l.Color), Math.Max(1, l.Width)), l.From.X, l.From.Y, l.To.X, l.To.Y);
            }
            else if (item is DocImage im)
            {
                if (im.Image != null)
                {
                    var fr = im.Zoom ? Fit(im.Image, im.Rect) : im.Rect;
                    using (var xi = ToXImage(im.Image)) g.DrawImage(xi, fr.X, fr.Y, fr.Width, fr.Height);
                }
                PdfBorders(g, r, im.Borders, im.BorderColor, 1);
            }
        }

        private static XImage ToXImage(Image img)
        {
            var ms = new MemoryStream();
            img.Save(ms, ImageFormat.Png);
            ms.Position = 0;
            return XImage.FromStream(ms);
        }

        private static void PdfBorders(XGraphics g, XRect r, int borders, Color color, float width)
        {
            if (borders == 0) return;
            var pen = new XPen(X(color.IsEmpty ? Color.Black : color), Math.Max(1, width));
            if ((borders & 1) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
            if ((borders & 2) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
            if ((borders & 4) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
            if ((borders & 8) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
        }

        private static void PdfWatermark(XGraphics g, DocDocument doc, DocPage page, bool image, bool text)
        {
            if (image && doc.WatermarkImage != null)
            {
                var fr = Fit(doc.WatermarkImage, new RectangleF(page.Width * 0.15f, page.Height * 0.15f, page.Width * 0.7f, page.Height * 0.7f));
                using (var xi = ToXImage(doc.WatermarkImage)) g.DrawImage(xi, fr.X, fr.Y, fr.Width, fr.Height);
            }
            if (text && !string.IsNullOrEmpty(doc.WatermarkText))
            {
                var state = g.Save();
                g.RotateAtTransform(-45, new XPoint(page.Width / 2, page.Height / 2));
                var xf = XF(doc.WatermarkFont ?? new Font("Verdana", 60f));
                g.DrawString(doc.WatermarkText, xf, new XSolidBrush(X(doc.WatermarkColor)), new XRect(0, page.Height / 2 - 200, page.Width, 400), XStringFormats.Center);
                g.Restore(state);
            }
        }

        internal static List<string> Wrap(string text, Func<string, double> measure, double width)
        {
            var result = new List<string>();
            foreach (var para in text.Replace("\r", "").Split('\n'))
            {
                var words = para.Split(' ');
                string line = "";
                foreach (var w in words)
                {
                    string cand = line.Length == 0 ? w : line + " " + w;
                    if (line.Length > 0 && measure(cand) > width) { result.Add(line); line = w; }
                    else line = cand;
                }
                result.Add(line);
            }
            return result;
        }

        /// <summary>Serves TrueType files to PDFsharp: DejaVu from /usr/share/fonts, else the system's fonts folder.</summary>
        private sealed class FileFontResolver : IFontResolver
        {
            private static readonly string[] Dirs =
            {
                "/usr/share/fonts/truetype/dejavu",
                Environment.GetFolderPath(Environment.SpecialFolder.Fonts),
            };

            private static string Find(params string[] names)
            {
                foreach (var d in Dirs)
                    if (!string.IsNullOrEmpty(d) && Directory.Exists(d))
                        foreach (var n in names)
                        {
                            var p = Path.Combine(d, n);
                            if (File.Exists(p)) return p;
                        }
                return null;
            }

            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                string fam = (familyName ?? "").ToLowerInvariant();
                string kind = fam.Contains("mono") || fam.Contains("courier") ? "Mono" : fam.Contains("times") || fam.Contains("serif") && !fam.Contains("sans") ? "Serif" : "Sans";
                string face = kind + (bold ? "B" : "") + (italic ? "I" : "");
                return new FontResolverInfo(face);
            }

            public byte[] GetFont(string faceName)
            {
                bool b = faceName.Contains("B"), i = faceName.EndsWith("I");
                string kind = faceName.StartsWith("Mono") ? "Mono" : faceName.StartsWith("Serif") ? "Serif" : "Sans";
                string dv = "DejaVu" + kind + (b && i ? (kind == "Serif" ? "-BoldItalic" : "-BoldOblique") : b ? "-Bold" : i ? (kind == "Serif" ? "-Italic" : "-Oblique") : "") + ".ttf";
                string win = kind == "Mono" ? (b ? "courbd.ttf" : "cour.ttf") : kind == "Serif" ? (b ? "timesbd.ttf" : "times.ttf") : (b ? "arialbd.ttf" : "arial.ttf");
                string path = Find(dv, "DejaVu" + kind + ".ttf", win, "DejaVuSans.ttf", "arial.ttf")
                    ?? (Directory.Exists("/usr/share/fonts") ? Directory.EnumerateFiles("/usr/share/fonts", "*.ttf", SearchOption.AllDirectories).FirstOrDefault() : null);
                if (path == null) throw new InvalidOperationException("No TrueType font found for PDF export (install fonts-dejavu-core).");
                return File.ReadAllBytes(path);
            }
        }
    }
}

namespace DevExpress.StandInSupport
{
    /// <summary>Page numbers, printing through System.Drawing.Printing and the preview window.</summary>
    internal static class DocOutput
    {
        internal const string PageToken = "\u0001PAGE\u0001", PagesToken = "\u0001PAGES\u0001";

        internal static void ResolvePageTokens(DocDocument doc)
        {
            for (int i = 0; i < doc.Pages.Count; i++)
                foreach (var t in doc.Pages[i].Items.OfType<DocText>())
                    if (t.Text != null && t.Text.IndexOf('\u0001') >= 0)
                        t.Text = t.Text.Replace(PageToken, (i + 1).ToString(CultureInfo.CurrentCulture)).Replace(PagesToken, doc.Pages.Count.ToString(CultureInfo.CurrentCulture));
        }

        /// <summary>The rows of a table for a spreadsheet/text export: header, then values (or their display text).</summary>
        internal static List<object[]> Rows(DataTable table, DevExpress.XtraPrinting.TextExportMode mode)
        {
            var rows = TableExport.Rows(table);
            if (mode == DevExpress.XtraPrinting.TextExportMode.Text)
                for (int i = 1; i < rows.Count; i++) rows[i] = rows[i].Select(v => (object)DocRender.FormatValue(v)).ToArray();
            return rows;
        }

        internal static void Print(DocDocument doc, DevExpress.XtraPrinting.PrintingSystemBase ps, bool landscape, string printerName, bool showDialog)
        {
            using (var pd = new System.Drawing.Printing.PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName)) pd.PrinterSettings.PrinterName = printerName;
                pd.DefaultPageSettings.Landscape = landscape;
                pd.PrinterSettings.MinimumPage = 1;
                pd.PrinterSettings.MaximumPage = Math.Max(1, doc.Pages.Count);
                pd.PrinterSettings.FromPage = 1;
                pd.PrinterSettings.ToPage = Math.Max(1, doc.Pages.Count);
                ps?.RaiseStartPrint(pd);
                if (showDialog)
                    using (var dlg = new System.Windows.Forms.PrintDialog { Document = pd, AllowSomePages = true, UseEXDialog = true })
                        if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                if (!pd.PrinterSettings.IsValid)
                    throw new System.Drawing.Printing.InvalidPrinterException(pd.PrinterSettings);
                int first = 0, last = doc.Pages.Count - 1;
                if (pd.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.SomePages)
                {
                    first = Math.Max(0, pd.PrinterSettings.FromPage - 1);
                    last = Math.Min(doc.Pages.Count - 1, Math.Max(first, pd.PrinterSettings.ToPage - 1));
                }
                int current = first;
                pd.PrintPage += (s, e) =>
                {
                    if (current <= last && current < doc.Pages.Count)
                    {
                        // Mono's printer graphics drop text laid out in a rectangle: print the page as an image there
                        if (Type.GetType("Mono.Runtime") != null)
                            using (var bmp = DocRender.ToBitmap(doc, doc.Pages[current], 200))
                            {
                                e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Display;
                                e.Graphics.DrawImage(bmp, new System.Drawing.RectangleF(0, 0, doc.Pages[current].Width, doc.Pages[current].Height));
                            }
                        else DocRender.Draw(e.Graphics, doc, doc.Pages[current]);
                    }
                    current++;
                    e.HasMorePages = current <= last;
                };
                pd.Print();
            }
        }

        internal static void Preview(DocDocument doc, DevExpress.XtraPrinting.PrintingSystemBase ps, bool landscape, bool modal, DevExpress.XtraPrinting.Preview.PrintPreviewFormEx form)
        {
            form = form ?? new DevExpress.XtraPrinting.Preview.PrintPreviewFormEx();
            form.SetDocument(doc, () => Print(doc, ps, landscape, null, true));
            if (modal && form.MdiParent == null) form.ShowDialog();
            else form.Show();
        }
    }
}
