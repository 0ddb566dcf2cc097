// Stand-in for the DevExpress WinForms suite (no registry serves it): DevExpress.XtraReports.UI and
// DevExpress.DataAccess.ObjectBinding. Plain code with only the members the program calls; not the real
// library. A report keeps its bands and controls as built in code (with what a loaded layout file adds:
// parameters, bands, controls, texts and bindings), binds its data source, lays pages out (Reports.Engine.cs)
// and prints, previews and exports them through the shared page renderer.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.StandInSupport;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning { None, Group, Report, Page }
    public enum SummaryFunc { Sum, Avg, Count, Min, Max, RecordNumber, Percentage, Median, DCount, StdDev, Var }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    [Flags] public enum VerticalAnchorStyles { None = 0, Top = 1, Bottom = 2, Both = 3 }
    public enum BandKind { TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, DetailReport, GroupFooter, ReportFooter, PageFooter, BottomMargin }

    /// <summary>Which style values win over the control's own (kept; the stand-in has no styles).</summary>
    public class StylePriority
    {
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>Binds a property (Text) to a data member path, e.g. "DocumentDetails.Qty", with an optional format.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public XRBinding(DevExpress.XtraReports.Parameters.Parameter parameter, string propertyName, string formatString)
        { Parameter = parameter; PropertyName = propertyName; FormatString = formatString; }
        /// <summary>The report parameter whose Value the property shows (instead of a data member).</summary>
        public DevExpress.XtraReports.Parameters.Parameter Parameter { get; }
        public string PropertyName { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public void AddRange(XRBinding[] bindings) { foreach (var b in bindings) Add(b); }
        public XRBinding this[string propertyName] => this.LastOrDefault(b => string.Equals(b.PropertyName, propertyName, StringComparison.OrdinalIgnoreCase));
        public void Add(string propertyName, object dataSource, string dataMember) { Add(new XRBinding(propertyName, dataSource, dataMember)); }
        public void Add(string propertyName, object dataSource, string dataMember, string formatString) { Add(new XRBinding(propertyName, dataSource, dataMember, formatString)); }
    }

    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }
    }

    public class FormattingRule : Component
    {
        public string Name { get; set; }
        public string Condition { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    public class ReportComponentCollection : Collection<IComponent>
    {
        public void AddRange(IComponent[] components) { foreach (var c in components) Add(c); }
    }

    public class FormattingRuleCollection : Collection<FormattingRule>
    {
        public void AddRange(FormattingRule[] rules) { foreach (var r in rules) Add(r); }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        public XRControl this[string name] => this.FirstOrDefault(c => c.Name == name);
        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent?.Controls.Remove(item);
            base.InsertItem(index, item);
            item.Parent = owner;
        }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); }
    }

    /// <summary>A printable element. Style values left unset come from the parent control, as in the designer.</summary>
    public class XRControl : Component
    {
        private Font font;
        private Color? foreColor, backColor, borderColor;
        private float? borderWidth;
        private BorderSide? borders;
        private PaddingInfo? padding;
        private TextAlignment? textAlignment;
        private float? dpi;
        private string text = "";

        public XRControl() { Controls = new XRControlCollection(this); }

        public string Name { get; set; }
        public virtual string Text { get { return text; } set { text = value ?? ""; } }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public XRControl Parent { get; internal set; }

        public Font Font { get { return font ?? Parent?.Font ?? XtraReport.DefaultReportFont; } set { font = value; } }
        public Color ForeColor { get { return foreColor ?? Parent?.ForeColor ?? Color.Black; } set { foreColor = value; } }
        public Color BackColor { get { return backColor ?? Parent?.BackColor ?? Color.Transparent; } set { backColor = value; } }
        internal Color OwnBackColor => backColor ?? Color.Transparent;
        public Color BorderColor { get { return borderColor ?? Parent?.BorderColor ?? Color.Black; } set { borderColor = value; } }
        public float BorderWidth { get { return borderWidth ?? Parent?.BorderWidth ?? 1f; } set { borderWidth = value; } }
        public BorderSide Borders { get { return borders ?? Parent?.Borders ?? BorderSide.None; } set { borders = value; } }
        public PaddingInfo Padding { get { return padding ?? Parent?.Padding ?? new PaddingInfo(2, 2, 0, 0, 100f); } set { padding = value; } }
        public TextAlignment TextAlignment { get { return textAlignment ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; } set { textAlignment = value; } }
        public float Dpi { get { return dpi ?? Parent?.Dpi ?? 100f; } set { dpi = value; } }

        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControlCollection Controls { get; }
        public FormattingRuleCollection FormattingRules { get; } = new FormattingRuleCollection();
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public bool KeepTogether { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public string StyleName { get; set; }

        public virtual PointFloat LocationFloat { get; set; }
        public virtual SizeF SizeF { get; set; } = new SizeF(100, 23);
        public virtual float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public virtual float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public float LeftF { get { return LocationFloat.X; } set { LocationFloat = new PointFloat(value, LocationFloat.Y); } }
        public float TopF { get { return LocationFloat.Y; } set { LocationFloat = new PointFloat(LocationFloat.X, value); } }
        public float RightF => LeftF + WidthF;
        public float BottomF => TopF + HeightF;
        public RectangleF BoundsF { get { return new RectangleF(LeftF, TopF, WidthF, HeightF); } set { LocationFloat = new PointFloat(value.X, value.Y); SizeF = value.Size; } }
        public Point Location { get { return Point.Round(new PointF(LeftF, TopF)); } set { LocationFloat = new PointFloat(value.X, value.Y); } }
        public Size Size { get { return Size.Round(SizeF); } set { SizeF = value; } }
        public int Width { get { return (int)Math.Round(WidthF); } set { WidthF = value; } }
        public int Height { get { return (int)Math.Round(HeightF); } set { HeightF = value; } }
        public int Left { get { return (int)Math.Round(LeftF); } set { LeftF = value; } }
        public int Top { get { return (int)Math.Round(TopF); } set { TopF = value; } }

        public Band Band { get { for (var c = this; c != null; c = c.Parent) if (c is Band b) return b; return null; } }
        public XtraReport RootReport { get { XtraReport r = null; for (var c = this; c != null; c = c.Parent) if (c is XtraReport x) r = x; return r; } }
        public XtraReportBase Report { get { for (var c = Parent; c != null; c = c.Parent) if (c is XtraReportBase x) return x; return this as XtraReportBase; } }

        public event System.Drawing.Printing.PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        internal bool RaiseBeforePrint()
        {
            if (BeforePrint == null) return true;
            var e = new PrintEventArgs();
            BeforePrint(this, e);
            return !e.Cancel;
        }
        internal void RaiseAfterPrint() { AfterPrint?.Invoke(this, EventArgs.Empty); }

        /// <summary>Every nested control (table rows and cells included).</summary>
        internal virtual IEnumerable<XRControl> Children => Controls;

        internal IEnumerable<XRControl> AllDescendants()
        {
            foreach (var c in Children)
            {
                yield return c;
                foreach (var d in c.AllDescendants()) yield return d;
            }
        }

        public XRControl FindControl(string name, bool ignoreCase)
        {
            var cmp = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            return AllDescendants().FirstOrDefault(c => string.Equals(c.Name, name, cmp));
        }

        /// <summary>Hundredths of an inch per unit of this control's geometry.</summary>
        internal float Unit => 100f / (Dpi <= 0 ? 100f : Dpi);
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; } = new XRSummary();
        public bool AutoWidth { get; set; }
        public bool Multiline { get; set; }
        public string TextFormatString { get; set; }
        public string NullValueText { get; set; }
        public float Angle { get; set; }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }
        public int StartPageNumber { get; set; } = 1;
    }

    public class XRTableCell : XRLabel
    {
        private double weight = 1;
        internal float? explicitWidth;
        public XRTableCell() { SizeF = new SizeF(100, 25); }
        public XRTableRow Row => Parent as XRTableRow;
        public double Weight { get { return weight; } set { weight = value; explicitWidth = null; } }
        public override float WidthF
        {
            get { return explicitWidth ?? Row?.CellWidth(this) ?? base.WidthF; }
            set { explicitWidth = value; }
        }
        public override SizeF SizeF
        {
            get { return new SizeF(WidthF, Row?.HeightF ?? base.SizeF.Height); }
            set { base.SizeF = value; }
        }
        internal void SetSizeDirect(SizeF s) { base.SizeF = s; }
    }

    public class XRTableCellCollection : Collection<XRTableCell>
    {
        private readonly XRTableRow owner;
        public XRTableCellCollection(XRTableRow owner) { this.owner = owner; }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        public XRTableCell this[string name] => this.FirstOrDefault(c => c.Name == name);
        protected override void InsertItem(int index, XRTableCell item) { base.InsertItem(index, item); item.Parent = owner; }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); }
    }

    public class XRTableRow : XRControl
    {
        private double weight = 1;
        internal float? explicitHeight;
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public XRTable Table => Parent as XRTable;
        public double Weight { get { return weight; } set { weight = value; explicitHeight = null; } }
        public override float HeightF
        {
            get { return explicitHeight ?? Table?.RowHeight(this) ?? base.SizeF.Height; }
            set { explicitHeight = value; }
        }
        public override float WidthF { get { return Table?.WidthF ?? base.SizeF.Width; } set { } }
        public override SizeF SizeF { get { return new SizeF(WidthF, HeightF); } set { base.SizeF = value; } }
        internal override IEnumerable<XRControl> Children => Cells.Cast<XRControl>().Concat(Controls);

        /// <summary>Cells with a set width keep it; the others share the rest of the table's width by weight.</summary>
        internal float CellWidth(XRTableCell cell)
        {
            float tableWidth = Table?.WidthF ?? base.SizeF.Width;
            var visible = Cells.ToList();
            float fixedSum = visible.Where(c => c.explicitWidth.HasValue).Sum(c => c.explicitWidth.Value);
            double weights = visible.Where(c => !c.explicitWidth.HasValue).Sum(c => c.Weight);
            if (weights <= 0) return 0;
            return (float)(Math.Max(0, tableWidth - fixedSum) * cell.Weight / weights);
        }
    }

    public class XRTableRowCollection : Collection<XRTableRow>
    {
        private readonly XRTable owner;
        public XRTableRowCollection(XRTable owner) { this.owner = owner; }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
        public XRTableRow FirstRow => Count > 0 ? this[0] : null;
        public XRTableRow LastRow => Count > 0 ? this[Count - 1] : null;
        protected override void InsertItem(int index, XRTableRow item) { base.InsertItem(index, item); item.Parent = owner; }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
        internal override IEnumerable<XRControl> Children => Rows.Cast<XRControl>().Concat(Controls);
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The table's width follows its cells when every cell of a row has a set width.</summary>
        public override SizeF SizeF
        {
            get
            {
                var s = base.SizeF;
                var first = Rows.FirstOrDefault();
                if (first != null && first.Cells.Count > 0 && first.Cells.All(c => c.explicitWidth.HasValue))
                    s = new SizeF(first.Cells.Sum(c => c.explicitWidth.Value), s.Height);
                return s;
            }
            set { base.SizeF = value; }
        }

        internal float RowHeight(XRTableRow row)
        {
            float h = base.SizeF.Height;
            float fixedSum = Rows.Where(r => r.explicitHeight.HasValue).Sum(r => r.explicitHeight.Value);
            double weights = Rows.Where(r => !r.explicitHeight.HasValue).Sum(r => r.Weight);
            if (weights <= 0) return 0;
            return (float)(Math.Max(0, h - fixedSum) * row.Weight / weights);
        }

        /// <summary>Removes the cell's column from every row; the table narrows by its width.</summary>
        public void DeleteColumn(XRTableCell column) { DeleteColumn(column, false); }
        public void DeleteColumn(XRTableCell column, bool autoExpandTable)
        {
            var row = column?.Row;
            if (row == null || row.Table != this) return;
            int index = row.Cells.IndexOf(column);
            float width = column.WidthF;
            foreach (var r in Rows)
                if (index < r.Cells.Count)
                {
                    var cell = r.Cells[index];
                    r.Cells.RemoveAt(index);
                    if (autoExpandTable && r.Cells.Count > 0)
                    {
                        var neighbour = r.Cells[Math.Max(0, index - 1)];
                        if (neighbour.explicitWidth.HasValue) neighbour.explicitWidth += cell.explicitWidth ?? width;
                        else if (!cell.explicitWidth.HasValue) neighbour.Weight += cell.Weight;
                    }
                }
            if (!autoExpandTable && !Rows.All(r => r.Cells.All(c => c.explicitWidth.HasValue)))
                base.SizeF = new SizeF(Math.Max(0, base.SizeF.Width - width), base.SizeF.Height);
        }

        public void InsertColumnToRight(XRTableCell baseColumn)
        {
            var row = baseColumn?.Row;
            if (row == null) return;
            int index = row.Cells.IndexOf(baseColumn);
            foreach (var r in Rows) r.Cells.Insert(Math.Min(index + 1, r.Cells.Count), new XRTableCell());
        }
    }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        public int LineWidth { get; set; } = 1;
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
    }

    public class XRPanel : XRControl { }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public string ImageUrl { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        public string ReportSourceUrl { get; set; }
    }

    public class XRCrossBandControl : XRControl
    {
        public Band StartBand { get; set; }
        public Band EndBand { get; set; }
        public PointFloat StartPointFloat { get; set; }
        public PointFloat EndPointFloat { get; set; }
        public override float WidthF { get; set; } = 1f;
    }

    public class XRCrossBandLine : XRCrossBandControl
    {
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
    }

    public class XRCrossBandBox : XRCrossBandControl { }

    public class XRCrossBandControlCollection : Collection<XRCrossBandControl>
    {
        public void AddRange(XRCrossBandControl[] controls) { foreach (var c in controls) Add(c); }
    }

    // ---- bands ----

    public class Band : XRControl
    {
        public Band() { SizeF = new SizeF(650, 100); }
        public override float HeightF { get { return base.SizeF.Height; } set { base.SizeF = new SizeF(base.SizeF.Width, value); } }
        public PageBreak PageBreak { get; set; }
        public bool Expanded { get; set; } = true;
        internal virtual int Order => 5;
    }

    public class TopMarginBand : Band { internal override int Order => 0; }
    public class BottomMarginBand : Band { internal override int Order => 11; }
    public class ReportHeaderBand : Band { internal override int Order => 1; }
    public class PageHeaderBand : Band { internal override int Order => 2; }
    public class GroupHeaderBand : Band { internal override int Order => 3; }
    public class DetailBand : Band
    {
        internal override int Order => 4;
        public bool KeepTogetherWithDetailReports { get; set; }
    }
    public class GroupFooterBand : Band { internal override int Order => 7; }
    public class ReportFooterBand : Band
    {
        internal override int Order => 8;
        public bool PrintAtBottom { get; set; }
    }
    public class PageFooterBand : Band { internal override int Order => 9; }

    public class BandCollection : Collection<Band>
    {
        private readonly XtraReportBase owner;
        public BandCollection(XtraReportBase owner) { this.owner = owner; }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        public Band this[string name] => this.FirstOrDefault(b => b.Name == name);
        public Band this[BandKind kind] => this.FirstOrDefault(b => XtraReportBase.KindOf(b) == kind);
        public Band GetBandByType(Type type) => this.FirstOrDefault(b => type.IsInstanceOfType(b));
        protected override void InsertItem(int index, Band item) { base.InsertItem(index, item); item.Parent = owner; }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); }
    }

    public class BandEventArgs : EventArgs
    {
        public BandEventArgs(Band band) { Band = band; }
        public Band Band { get; }
    }
    public delegate void BandEventHandler(object sender, BandEventArgs e);

    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public string FilterString { get; set; }
        public object DataAdapter { get; set; }
        internal override IEnumerable<XRControl> Children => Bands.Cast<XRControl>().Concat(Controls);
        internal override int Order => 6;

        internal static BandKind KindOf(Band b)
        {
            if (b is TopMarginBand) return BandKind.TopMargin;
            if (b is BottomMarginBand) return BandKind.BottomMargin;
            if (b is ReportHeaderBand) return BandKind.ReportHeader;
            if (b is ReportFooterBand) return BandKind.ReportFooter;
            if (b is PageHeaderBand) return BandKind.PageHeader;
            if (b is PageFooterBand) return BandKind.PageFooter;
            if (b is GroupHeaderBand) return BandKind.GroupHeader;
            if (b is GroupFooterBand) return BandKind.GroupFooter;
            if (b is DetailReportBand) return BandKind.DetailReport;
            return BandKind.Detail;
        }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    /// <summary>A report: bands and controls as built in code, bound to DataSource/DataMember; CreateDocument lays out the pages.</summary>
    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        internal static readonly Font DefaultReportFont = new Font("Times New Roman", 9.75f);
        private PrintingSystemBase printingSystem;
        private PaperKind paperKind = PaperKind.Letter;
        private bool landscape;
        private int pageWidth = 850, pageHeight = 1100;
        internal DocDocument Doc;

        public XtraReport() { }

        public void BeginInit() { }
        public void EndInit() { }

        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind
        {
            get { return paperKind; }
            set
            {
                paperKind = value;
                if (value != PaperKind.Custom) { var s = PaperSizeOf(value); pageWidth = (int)Math.Round(s.Width / Unit); pageHeight = (int)Math.Round(s.Height / Unit); }
            }
        }
        public bool Landscape { get { return landscape; } set { landscape = value; if (printingSystem != null && printingSystem.PageSettings.Landscape != value) printingSystem.PageSettings.Landscape = value; } }
        /// <summary>Width of the page in report units, as the page lies (landscape swaps).</summary>
        public int PageWidth { get { return landscape ? pageHeight : pageWidth; } set { if (landscape) pageHeight = value; else pageWidth = value; } }
        public int PageHeight { get { return landscape ? pageWidth : pageHeight; } set { if (landscape) pageWidth = value; else pageHeight = value; } }
        public SizeF PageSizeF { get { return new SizeF(PageWidth, PageHeight); } }
        public string PaperName { get; set; }
        public bool RequestParameters { get; set; } = true;
        public string Version { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public int DetailPrintCountOnEmptyDataSource { get; set; } = 1;
        public Watermark Watermark { get; } = new Watermark();
        public ReportComponentCollection ComponentStorage { get; } = new ReportComponentCollection();
        public XRCrossBandControlCollection CrossBandControls { get; } = new XRCrossBandControlCollection();
        public FormattingRuleCollection FormattingRuleSheet { get; } = new FormattingRuleCollection();
        public string DisplayName { get; set; }
        public event BandEventHandler FillEmptySpace;
        internal void RaiseFillEmptySpace(Band band) { FillEmptySpace?.Invoke(this, new BandEventArgs(band)); }

        public PrintingSystemBase PrintingSystem
        {
            get
            {
                if (printingSystem == null)
                {
                    printingSystem = new PrintingSystem();
                    printingSystem.PageSettings.PaperKind = paperKind;
                    printingSystem.PageSettings.Landscape = landscape;
                    printingSystem.PageSettings.Changed += (s, e) => { PaperKind = printingSystem.PageSettings.PaperKind; Landscape = printingSystem.PageSettings.Landscape; };
                }
                return printingSystem;
            }
        }

        /// <summary>Page size in hundredths of an inch (portrait).</summary>
        internal static SizeF PaperSizeOf(PaperKind kind)
        {
            switch (kind)
            {
                case PaperKind.A3: return new SizeF(1169, 1654);
                case PaperKind.A4: case PaperKind.A4Small: return new SizeF(827, 1169);
                case PaperKind.A5: return new SizeF(583, 827);
                case PaperKind.B4: return new SizeF(984, 1394);
                case PaperKind.B5: return new SizeF(717, 1012);
                case PaperKind.Legal: return new SizeF(850, 1400);
                case PaperKind.Executive: return new SizeF(725, 1050);
                case PaperKind.Tabloid: return new SizeF(1100, 1700);
                case PaperKind.Letter: case PaperKind.LetterSmall: return new SizeF(850, 1100);
                // Any paper kind not listed here, such as the envelope sizes or Custom, gets A4
                // dimensions in this stub, whereas DevExpress uses each paper kind's real size.
                default: return new SizeF(827, 1169);
            }
        }

        public DevExpress.XtraReports.Parameters.ParameterCollection Parameters { get; } = new DevExpress.XtraReports.Parameters.ParameterCollection();

        /// <summary>Applies a layout (.repx XML as the designer saves it): its Parameters, and for each band and
        /// control it names (found by Name in the report, or else made from its ControlType) the Text, LocationFloat,
        /// SizeF, HeightF and DataBindings it holds; a binding's Parameter="#Ref-n" names a parameter of the layout.</summary>
        public void LoadLayout(string fileName) { using (var fs = File.OpenRead(fileName)) LoadLayout(fs); }
        public void LoadLayout(Stream stream)
        {
            var doc = new System.Xml.XmlDocument();
            doc.Load(stream);
            var refs = new Dictionary<string, DevExpress.XtraReports.Parameters.Parameter>();
            foreach (System.Xml.XmlElement e in doc.DocumentElement.SelectNodes("Parameters/*"))
            {
                var p = new DevExpress.XtraReports.Parameters.Parameter { Name = e.GetAttribute("Name"), Description = e.GetAttribute("Description") };
                Parameters.Add(p);
                refs["#Ref-" + e.GetAttribute("Ref")] = p;
            }
            foreach (System.Xml.XmlElement e in doc.DocumentElement.SelectNodes("Bands/*"))
                ApplyLayout(this, e, refs);
        }

        private void ApplyLayout(XRControl owner, System.Xml.XmlElement e, Dictionary<string, DevExpress.XtraReports.Parameters.Parameter> refs)
        {
            // A band or control that the report already holds under the element's Name is updated
            // in place, and everything else the report had stays, so loading a layout twice adds
            // its parameters twice. DevExpress's LoadLayout instead replaces the report's whole
            // layout with the one stored in the file.
            var c = FindControl(e.GetAttribute("Name"), false);
            if (c == null)
            {
                c = (XRControl)Activator.CreateInstance(typeof(XRControl).Assembly.GetType("DevExpress.XtraReports.UI." + e.GetAttribute("ControlType"), true));
                c.Name = e.GetAttribute("Name");
                if (c is Band band) ((XtraReportBase)owner).Bands.Add(band); else owner.Controls.Add(c);
            }
            Func<string, float[]> floats = a => e.GetAttribute(a).Split(',').Select(v => float.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            if (e.HasAttribute("Text")) c.Text = e.GetAttribute("Text");
            if (e.HasAttribute("LocationFloat")) { var v = floats("LocationFloat"); c.LocationFloat = new PointFloat(v[0], v[1]); }
            if (e.HasAttribute("SizeF")) { var v = floats("SizeF"); c.SizeF = new SizeF(v[0], v[1]); }
            if (e.HasAttribute("HeightF")) c.HeightF = floats("HeightF")[0];
            foreach (System.Xml.XmlElement b in e.SelectNodes("DataBindings/*"))
                c.DataBindings.Add(b.HasAttribute("Parameter") ? new XRBinding(refs[b.GetAttribute("Parameter")], b.GetAttribute("PropertyName"), b.GetAttribute("FormatString"))
                    : new XRBinding(b.GetAttribute("PropertyName"), null, b.GetAttribute("DataMember"), b.HasAttribute("FormatString") ? b.GetAttribute("FormatString") : null));
            foreach (System.Xml.XmlElement child in e.SelectNodes("Controls/*"))
                ApplyLayout(c, child, refs);
        }
        /// <summary>
        /// This stub writes nothing and creates no file, unlike DevExpress, where SaveLayout writes
        /// the report's layout definition to the given file.
        /// </summary>
        public void SaveLayout(string fileName) { }

        public void CreateDocument() { CreateDocument(false); }
        public void CreateDocument(bool buildPagesInBackground)
        {
            var ps = PrintingSystem;
            Doc = ReportEngine.Build(this);
            ps.ApplyWatermark(Doc);
            if (!string.IsNullOrEmpty(Watermark.Text) || Watermark.Image != null)
            {
                Doc.WatermarkText = Watermark.Text; Doc.WatermarkFont = Watermark.Font; Doc.WatermarkImage = Watermark.Image;
                Doc.WatermarkColor = Color.FromArgb(Math.Max(0, Math.Min(255, 255 - Watermark.TextTransparency)), Watermark.ForeColor);
                Doc.WatermarkImageTransparency = Watermark.ImageTransparency; Doc.WatermarkShowBehind = Watermark.ShowBehind;
            }
            ps.Doc = Doc;
            ps.RaiseProgress(100);
        }

        /// <summary>The document as the settings now stand (re-laid out, as page settings may have changed since).</summary>
        internal DocDocument Document() { CreateDocument(); return Doc; }

        public void ExportToPdf(string path) { DocRender.ToPdf(Document(), path); }
        public void ExportToPdf(Stream stream) { var tmp = Path.GetTempFileName(); try { ExportToPdf(tmp); var b = File.ReadAllBytes(tmp); stream.Write(b, 0, b.Length); } finally { File.Delete(tmp); } }
        public void ExportToXls(string path) { ExportToXls(path, new XlsExportOptions()); }
        public void ExportToXls(string path, XlsExportOptions options) { TableExport.WriteXls(Cells(options?.TextExportMode ?? TextExportMode.Value), path, options?.SheetName ?? "Sheet1", 0); }
        public void ExportToXlsx(string path) { ExportToXlsx(path, new XlsxExportOptions()); }
        public void ExportToXlsx(string path, XlsxExportOptions options) { TableExport.WriteXlsx(Cells(options?.TextExportMode ?? TextExportMode.Value), path, options?.SheetName ?? "Sheet1", 0); }
        public void ExportToCsv(string path) { ExportToCsv(path, new CsvExportOptions()); }
        public void ExportToCsv(string path, CsvExportOptions options) { TableExport.WriteDelimited(Cells(TextExportMode.Text), path, options?.Separator ?? ",", true); }
        public void ExportToText(string path) { TableExport.WriteDelimited(Cells(TextExportMode.Text), path, "\t", false); }
        public void ExportToHtml(string path) { File.WriteAllText(path, TableExport.Html(Cells(TextExportMode.Text), DisplayName ?? Name, 0), new UTF8Encoding(false)); }
        public void ExportToMht(string path) { TableExport.WriteMht(TableExport.Html(Cells(TextExportMode.Text), DisplayName ?? Name, 0), path); }
        public void ExportToRtf(string path) { File.WriteAllText(path, TableExport.Rtf(Cells(TextExportMode.Text), null, 0), Encoding.ASCII); }
        public void ExportToImage(string path) { DocRender.ToImage(Document(), path, ImageFormat.Png); }
        public void ExportToImage(string path, ImageFormat format) { DocRender.ToImage(Document(), path, format); }
        public void ExportToImage(string path, ImageExportOptions options) { DocRender.ToImage(Document(), path, options?.Format ?? ImageFormat.Png, options?.Resolution ?? 96); }

        /// <summary>The laid-out texts, row by row (texts sharing a top form a row).</summary>
        private List<object[]> Cells(TextExportMode mode)
        {
            // Every export built on these rows writes only the laid-out texts, grouped by their
            // top position. Positions, fonts, colors and borders are lost, unlike the DevExpress
            // XLS, XLSX, HTML, MHT and RTF exporters, which reproduce the page layout.
            return DocRender.ToRows(Document(), mode == TextExportMode.Text);
        }

        public void ShowPreview() { new ReportPrintTool(this).ShowPreview(); }
        public void ShowPreviewDialog() { new ReportPrintTool(this).ShowPreviewDialog(); }
        public void Print() { new ReportPrintTool(this).Print(); }
        public void Print(string printerName) { new ReportPrintTool(this).Print(printerName); }
    }

    /// <summary>Previews (a plain window with the rendered pages) and prints a report.</summary>
    public class ReportPrintTool : IDisposable
    {
        private PrintPreviewFormEx previewForm;
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }
        public PrintingSystemBase PrintingSystem => Report.PrintingSystem;
        public PrintPreviewFormEx PreviewForm => previewForm ?? (previewForm = new PrintPreviewFormEx());
        public bool AutoShowParametersPanel { get; set; }

        public void ShowPreview() { DocOutput.Preview(Report.Document(), PrintingSystem, Report.Landscape, false, PreviewForm); }
        public void ShowPreviewDialog() { DocOutput.Preview(Report.Document(), PrintingSystem, Report.Landscape, true, PreviewForm); }
        /// <summary>
        /// No ribbon is shown: in this stub both ribbon variants open the same plain preview as
        /// ShowPreview and ShowPreviewDialog.
        /// </summary>
        public void ShowRibbonPreview() { ShowPreview(); }
        public void ShowRibbonPreviewDialog() { ShowPreviewDialog(); }
        public void Print() { DocOutput.Print(Report.Document(), PrintingSystem, Report.Landscape, null, false); }
        public void Print(string printerName) { DocOutput.Print(Report.Document(), PrintingSystem, Report.Landscape, printerName, false); }
        public bool? PrintDialog()
        {
            try { DocOutput.Print(Report.Document(), PrintingSystem, Report.Landscape, null, true); return true; }
            catch (InvalidPrinterException) { return false; }
        }
        public void Dispose() { previewForm?.Dispose(); }
    }
}

namespace DevExpress.DataAccess.ObjectBinding
{
    /// <summary>Holds the object (or, at design time, the type) a report binds to.</summary>
    public class ObjectDataSource : Component, ISupportInitialize
    {
        public ObjectDataSource() { }
        public ObjectDataSource(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public object DataSource { get; set; }
        public Type DataSourceType { get { return DataSource as Type ?? DataSource?.GetType(); } set { if (!(DataSource != null && !(DataSource is Type))) DataSource = value; } }
        public string DataMember { get; set; }
        public object Constructor { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// The body is empty, so no data is retrieved, unlike DevExpress, where Fill populates the
        /// data source by invoking its configured constructor and member.
        /// </summary>
        public void Fill() { }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>A value handed to a report from outside its data (shown through an XRBinding's Parameter).</summary>
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : System.Collections.ObjectModel.Collection<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}
