// Stand-in for the DevExpress WinForms suite (no registry serves it): forms, labels, buttons, panels and
// other plain controls of DevExpress.XtraEditors, built on their WinForms counterparts. Only the members
// the program calls; not the real library.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }

    /// <summary>Stand-in helper (not a DevExpress type): applies an AppearanceObject to a WinForms control.</summary>
    internal static class AppearanceApplier
    {
        public static void Hook(Control c, AppearanceObject a, Action<AppearanceObject> extra = null)
        {
            a.Changed += (s, e) => { Apply(c, a); if (extra != null) extra(a); };
        }
        public static void Apply(Control c, AppearanceObject a)
        {
            if (a.HasFont) c.Font = a.GetFont();
            else if (a.FontStyleDelta != FontStyle.Regular && c.Parent != null) c.Font = new Font(c.Parent.Font, c.Parent.Font.Style | a.FontStyleDelta);
            if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty && (a.BackColor.A == 255 || c is UserControl || c is Panel || c is Label)) c.BackColor = a.BackColor; // controls without transparency keep their own
        }
    }

    /// <summary>Form base of the program's forms (a plain Form).</summary>
    public class XtraForm : Form
    {
        public XtraForm() { AppearanceApplier.Hook(this, Appearance); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        /// <summary>
        /// AllowFormSkin, AllowMdiBar, ShowMdiChildCaptionInParentTitle and IconOptionsImage are
        /// only stored in this stub and change nothing on screen, unlike DevExpress, where
        /// AllowFormSkin lets the skin paint the title bar and borders.
        /// </summary>
        public bool AllowFormSkin { get; set; }
        public DefaultBoolean AllowMdiBar { get; set; }
        public DefaultBoolean ShowMdiChildCaptionInParentTitle { get; set; }
        public Image IconOptionsImage { get; set; }
        /// <summary>A maximized MDI child is not moved by its MDI client's layout: Mono puts it back to its maximized bounds on
        /// every resize, so a docked one (Bill of Material opened from its browser) went back and forth for ever.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (!IsMdiChild || WindowState != FormWindowState.Maximized || specified != BoundsSpecified.None) base.SetBoundsCore(x, y, width, height, specified);
        }
    }

    /// <summary>User-control base of the program's screens (a plain UserControl).</summary>
    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { AppearanceApplier.Hook(this, Appearance); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
    }

    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl() { AppearanceApplier.Hook(this, Appearance); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// StyleController is only stored here and no appearance comes from it, unlike DevExpress,
        /// where a control takes its appearance and border settings from the assigned style
        /// controller; the same holds for the StyleController of the labels, buttons and list boxes
        /// below.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public BorderStyles BorderStyle { get; set; }
    }

    /// <summary>Text label (a WinForms Label); AutoSizeMode None keeps the designer's size.</summary>
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        string toolTip = "";
        public LabelControl()
        {
            AutoSize = true;
            UseMnemonic = false;
            AppearanceApplier.Hook(this, Appearance, a =>
            {
                if (a.TextOptions.HAlignment != HorzAlignment.Default || a.TextOptions.VAlignment != VertAlignment.Default) TextAlign = a.TextOptions.ToContentAlignment();
                if (a.Image != null) Image = a.Image;
            });
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        public string ToolTip { get { return toolTip; } set { toolTip = value ?? ""; BaseControl.SharedToolTip.SetToolTip(this, toolTip); } }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// AllowHtmlString, AllowHtmlText, LineOrientation and LineVisible are only stored: the
        /// text is drawn as plain characters and no line is drawn, whereas DevExpress reads
        /// HTML-like tags in the text when these are on and draws a line beside the text when
        /// LineVisible is set.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public bool LineVisible { get; set; }
        public DevExpress.XtraEditors.ImageAlignToText ImageAlignToText { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        /// <summary>A label of a fixed size clips its text, as DevExpress does (Mono's Label lays out whole lines only and
        /// draws nothing in a label lower than one line, e.g. a party's address in a document view).</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (AutoSize || Image != null) { base.OnPaint(e); return; }
            int a = (int)TextAlign; var f = TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak;
            if ((a & 0x222) != 0) f |= TextFormatFlags.HorizontalCenter; else if ((a & 0x444) != 0) f |= TextFormatFlags.Right;
            if ((a & 0x070) != 0) f |= TextFormatFlags.VerticalCenter; else if ((a & 0x700) != 0) f |= TextFormatFlags.Bottom;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, f);
        }
    }

    /// <summary>A label that looks and acts like a link: Click raises HyperlinkClick too.</summary>
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            ForeColor = Color.Blue;
            Font = new Font(Font, FontStyle.Underline);
            Cursor = Cursors.Hand;
        }
        public event EventHandler<HyperlinkClickEventArgs> HyperlinkClick;
        /// <summary>
        /// Every click anywhere on the label raises HyperlinkClick, with the whole Text as both
        /// Text and Link and MouseArgs left null; DevExpress raises it for a click on a link
        /// written in the label's HTML text and passes that link.
        /// </summary>
        protected override void OnClick(EventArgs e) { base.OnClick(e); HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Text = Text, Link = Text }); }
    }
    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Text { get; set; }
        public string Link { get; set; }
        public MouseEventArgs MouseArgs { get; set; }
    }

    /// <summary>Button (a WinForms Button) with an Appearance, ToolTip and image placement.</summary>
    public class BaseButton : Button
    {
        string toolTip = "";
        ImageLocation imageLocation;
        public BaseButton()
        {
            UseVisualStyleBackColor = true;
            AppearanceApplier.Hook(this, Appearance, a =>
            {
                if (a.TextOptions.HAlignment != HorzAlignment.Default || a.TextOptions.VAlignment != VertAlignment.Default) TextAlign = a.TextOptions.ToContentAlignment();
                if (!a.BackColor.IsEmpty) UseVisualStyleBackColor = false;
            });
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// The hovered, pressed and disabled appearances are never applied in this stub, so the
        /// button looks the same in every state, unlike DevExpress, which switches to them as the
        /// state changes.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get { return toolTip; } set { toolTip = value ?? ""; BaseControl.SharedToolTip.SetToolTip(this, toolTip); } }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        /// <summary>
        /// AllowHtmlDraw is only stored, so HTML-like tags in the caption show as plain text,
        /// unlike DevExpress.
        /// </summary>
        public bool AllowHtmlDraw { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                switch (value)
                {
                    // TopLeft and TopRight both centre the image above the text, and BottomLeft
                    // and BottomRight centre it below, whereas DevExpress places the image at the
                    // named corner.
                    case ImageLocation.TopCenter: case ImageLocation.TopLeft: case ImageLocation.TopRight: ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; break;
                    case ImageLocation.BottomCenter: case ImageLocation.BottomLeft: case ImageLocation.BottomRight: ImageAlign = ContentAlignment.BottomCenter; TextImageRelation = TextImageRelation.TextAboveImage; break;
                    case ImageLocation.MiddleRight: ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; break;
                    case ImageLocation.MiddleCenter: ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = TextImageRelation.Overlay; break;
                    default: ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; break;
                }
            }
        }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public new Image Image
        {
            get { return base.Image; }
            set { base.Image = value; if (value != null && imageLocation == ImageLocation.Default) TextImageRelation = TextImageRelation.ImageBeforeText; }
        }
    }

    public class SimpleButton : BaseButton
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public bool ShowFocusRectangle { get; set; } = true;
        public DefaultBoolean PaintStyle { get; set; }
    }

    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
    }

    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public bool Checked { get { return isChecked; } set { if (isChecked != value) { isChecked = value; Invalidate(); CheckedChanged?.Invoke(this, EventArgs.Empty); } } }
        public event EventHandler CheckedChanged;
        protected override void OnClick(EventArgs e) { Checked = !Checked; base.OnClick(e); }
    }

    /// <summary>Panel (a WinForms Panel) with an Appearance and DevExpress border styles.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            AppearanceApplier.Hook(this, Appearance);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public bool ContentImageAlignment { get; set; }
        public Image ContentImage { get; set; }
        public bool AllowTouchScroll { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>Panel with a caption bar drawn on top (Text); children sit below it.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            base.BorderStyle = BorderStyles.Default;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            AppearanceCaption.Changed += (s, e) => { PerformLayout(); Invalidate(); };
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; PerformLayout(); Invalidate(); } }
        bool showCaption = true;
        public Image CaptionImage { get; set; }
        public GroupElementLocation CaptionImageLocation { get; set; }
        public Padding CaptionImagePadding { get; set; }
        public Locations CaptionLocation { get; set; }
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        int CaptionHeight { get { return showCaption ? (int)Math.Ceiling(CaptionFont.GetHeight()) + 8 : 0; } }
        Font CaptionFont { get { return AppearanceCaption.HasFont ? AppearanceCaption.GetFont() : AppearanceCaption.FontStyleDelta != FontStyle.Regular ? new Font(Font, Font.Style | AppearanceCaption.FontStyleDelta) : Font; } }
        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                int h = CaptionHeight;
                return new Rectangle(r.X + 2, r.Y + h, Math.Max(0, r.Width - 4), Math.Max(0, r.Height - h - 2));
            }
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var r = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            var back = AppearanceCaption.BackColor.IsEmpty ? SystemColors.ControlLight : AppearanceCaption.BackColor;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
            int x = 4;
            if (CaptionImage != null) { e.Graphics.DrawImage(CaptionImage, x, (r.Height - CaptionImage.Height) / 2); x += CaptionImage.Width + 4; }
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(x, 0, r.Width - x, r.Height),
                AppearanceCaption.ForeColor.IsEmpty ? SystemColors.ControlText : AppearanceCaption.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>One side of a SplitContainerControl.</summary>
    [ToolboxItem(false)]
    public class SplitGroupPanel : PanelControl
    {
        public SplitGroupPanel() { base.BorderStyle = BorderStyles.NoBorder; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public int MinSize { get; set; }
        public bool ShowCaption { get; set; }
    }

    /// <summary>Two panels with a movable splitter between them (Horizontal = side by side).</summary>
    public class SplitContainerControl : PanelControl
    {
        readonly SplitGroupPanel panel1 = new SplitGroupPanel { Name = "Panel1" }, panel2 = new SplitGroupPanel { Name = "Panel2" };
        readonly Splitter splitter = new Splitter { Width = 5, Height = 5, BackColor = SystemColors.Control };
        bool horizontal = true, arranging; int splitterPosition = 100; SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        SplitPanelVisibility panelVisibility;
        public SplitContainerControl()
        {
            base.BorderStyle = BorderStyles.NoBorder;
            Controls.Add(panel2); Controls.Add(splitter); Controls.Add(panel1);
            splitter.SplitterMoved += (s, e) =>
            {
                if (arranging) return;
                splitterPosition = fixedPanel == SplitFixedPanel.Panel2 ? (horizontal ? panel2.Width : panel2.Height) : (horizontal ? panel1.Width : panel1.Height);
                SplitterPositionChanged?.Invoke(this, EventArgs.Empty);
                SplitterMoved?.Invoke(this, EventArgs.Empty);
            };
            Arrange();
        }
        public SplitGroupPanel Panel1 { get { return panel1; } }
        public SplitGroupPanel Panel2 { get { return panel2; } }
        public bool Horizontal { get { return horizontal; } set { horizontal = value; Arrange(); } }
        public int SplitterPosition { get { return splitterPosition; } set { splitterPosition = value; Arrange(); } }
        public SplitFixedPanel FixedPanel { get { return fixedPanel; } set { fixedPanel = value; Arrange(); } }
        public bool IsSplitterFixed { get { return !splitter.Enabled; } set { splitter.Enabled = !value; } }
        public SplitPanelVisibility PanelVisibility { get { return panelVisibility; } set { panelVisibility = value; Arrange(); } }
        public bool Collapsed { get { return collapsed; } set { collapsed = value; Arrange(); } }
        bool collapsed;
        public SplitFixedPanel CollapsePanel { get; set; }
        public event EventHandler SplitterPositionChanged;
        public event EventHandler SplitterMoved;
        public Rectangle SplitterBounds { get { return splitter.Bounds; } }
        /// <summary>
        /// Empty here: the panels keep their sides, whereas DevExpress SwapPanels exchanges the two
        /// panels.
        /// </summary>
        public void SwapPanels() { }
        void Arrange()
        {
            if (arranging) return;
            arranging = true;
            SuspendLayout();
            try
            {
                var fixedOne = fixedPanel == SplitFixedPanel.Panel2 ? panel2 : panel1;
                var other = fixedOne == panel1 ? panel2 : panel1;
                DockStyle fixedDock = horizontal ? (fixedOne == panel1 ? DockStyle.Left : DockStyle.Right) : (fixedOne == panel1 ? DockStyle.Top : DockStyle.Bottom);
                bool only1 = panelVisibility == SplitPanelVisibility.Panel1 || collapsed && CollapsePanel == SplitFixedPanel.Panel2;
                bool only2 = panelVisibility == SplitPanelVisibility.Panel2 || collapsed && CollapsePanel == SplitFixedPanel.Panel1;
                panel1.Visible = !only2; panel2.Visible = !only1; splitter.Visible = !only1 && !only2;
                other.Dock = DockStyle.Fill;
                fixedOne.Dock = fixedDock;
                splitter.Dock = fixedDock;
                if (horizontal) fixedOne.Width = Math.Max(0, splitterPosition); else fixedOne.Height = Math.Max(0, splitterPosition);
                if (only1 || only2) (only1 ? panel1 : panel2).Dock = DockStyle.Fill;
                // dock order: fill control first in z-order (front), then splitter, then fixed panel
                Controls.SetChildIndex(other, 0);
                Controls.SetChildIndex(splitter, 1);
                Controls.SetChildIndex(fixedOne, 2);
            }
            finally { ResumeLayout(true); arranging = false; }
        }
    }

    public class SplitterControl : Splitter
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
    }

    /// <summary>A thin line separating controls.</summary>
    public class SeparatorControl : BaseControl
    {
        Color lineColor = Color.Empty;
        public SeparatorControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true); Padding = new Padding(9); TabStop = false; }
        protected override Size DefaultSize { get { return new Size(100, 20); } }
        public Color LineColor { get { return lineColor; } set { lineColor = value; Invalidate(); } }
        public int LineThickness { get; set; } = 1;
        public Orientation LineOrientation { get; set; } = Orientation.Horizontal;
        public bool AutoSizeMode { get; set; }
        /// <summary>
        /// LineStyle and AutoSizeMode are only stored: the line is always drawn solid, unlike
        /// DevExpress, which draws it in the chosen dash style.
        /// </summary>
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(lineColor.IsEmpty ? SystemColors.ControlDark : lineColor, Math.Max(1, LineThickness)))
            {
                if (LineOrientation == Orientation.Horizontal) { int y = Height / 2; e.Graphics.DrawLine(pen, Padding.Left, y, Width - Padding.Right, y); }
                else { int x = Width / 2; e.Graphics.DrawLine(pen, x, Padding.Top, x, Height - Padding.Bottom); }
            }
        }
    }

    /// <summary>List box (a WinForms ListBox).</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public BorderStyles BorderStyleDx { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        /// <summary>
        /// HotTrackItems and HighlightedItemStyle are only stored, so the item under the pointer is
        /// not highlighted as it is in DevExpress.
        /// </summary>
        public bool HotTrackItems { get; set; }
        public bool HighlightedItemStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public object GetItemValue(int index) { return index < 0 || index >= Items.Count ? null : FilterItemOnProperty(Items[index], ValueMember); }
        public string GetItemText(int index) { return index < 0 || index >= Items.Count ? "" : GetItemText(Items[index]); }
    }

    /// <summary>List of check boxes (a WinForms CheckedListBox).</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl() { CheckOnClick = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public void BeginInit() { }
        public void EndInit() { }
        public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
        public object GetItemValue(int index)
        {
            if (index < 0 || index >= Items.Count) return null;
            var item = Items[index] as CheckedListBoxItem;
            return item != null ? item.Value : FilterItemOnProperty(Items[index], ValueMember);
        }
        public CheckState GetItemCheckStateDx(int index) { return GetItemCheckState(index); }
        public IList CheckedItemsList { get { return new ArrayList(CheckedItems); } }
    }

    /// <summary>Record navigator: first / previous / next / last buttons that move Position over DataSource.</summary>
    public class ControlNavigator : BaseControl
    {
        protected readonly FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Margin = Padding.Empty };
        public ControlNavigator()
        {
            Controls.Add(bar);
            // Only four buttons are built, whereas the DevExpress navigator also has page, append,
            // remove, edit, end-edit and cancel-edit buttons.
            AddButton("|<", () => Position = 0);
            AddButton("<", () => Position = Position - 1);
            AddButton(">", () => Position = Position + 1);
            AddButton(">|", () => Position = Count - 1);
        }
        protected override Size DefaultSize { get { return new Size(150, 24); } }
        void AddButton(string text, Action a)
        {
            var b = new Button { Text = text, Width = 28, Height = 22, Margin = new Padding(1), TabStop = false };
            b.Click += (s, e) => a();
            bar.Controls.Add(b);
        }
        protected virtual int Count { get { return 0; } }
        public virtual int Position { get; set; }
        public object NavigatableControl { get; set; }
        public bool ShowToolTips { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class DataNavigator : ControlNavigator
    {
        object dataSource; string dataMember = "";
        BindingManagerBase manager;
        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Bind(); } }
        public event EventHandler PositionChanged;
        void Bind()
        {
            if (manager != null) manager.PositionChanged -= OnManagerPositionChanged;
            manager = null;
            if (dataSource == null) return;
            var ctx = BindingContext ?? new BindingContext();
            try { manager = ctx[dataSource, dataMember]; } catch (ArgumentException) { manager = null; }
            if (manager != null) manager.PositionChanged += OnManagerPositionChanged;
        }
        void OnManagerPositionChanged(object sender, EventArgs e) { PositionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); Bind(); }
        protected override int Count { get { return manager == null ? 0 : manager.Count; } }
        public override int Position
        {
            get { return manager == null ? -1 : manager.Position; }
            set
            {
                if (manager == null || manager.Count == 0) return;
                int p = Math.Max(0, Math.Min(manager.Count - 1, value));
                if (manager.Position != p) manager.Position = p;
            }
        }
    }

    /// <summary>Bar code box: draws its Text (no bar-code rendering in the stand-in).</summary>
    public class BarCodeControl : BaseStyleControl
    {
        public BarCodeControl() { SetStyle(ControlStyles.ResizeRedraw, true); BackColor = Color.White; }
        public object Symbology { get; set; }
        public bool AutoModule { get; set; }
        public bool ShowText { get; set; } = true;
        public double Module { get; set; } = 2;
        public byte[] BinaryData { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (ShowText) TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Bottom);
        }
    }

    /// <summary>Message box: a WinForms MessageBox returning the user's answer.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// AllowHtmlText and AllowCustomLookAndFeel are read by nothing here: the message shows in
        /// a plain WinForms message box with any tags left as text, unlike DevExpress, which
        /// renders them when AllowHtmlText is on and skins the box.
        /// </summary>
        public static bool AllowHtmlText { get; set; }
        public static bool AllowCustomLookAndFeel { get; set; }
        /// <summary>Stand-in only: when a test sets it, messages go to it (text, caption, buttons) instead of a dialog,
        /// and its result is the user's answer. Unset, a real message box is shown.</summary>
        public static Func<string, string, MessageBoxButtons, DialogResult> Answering;

        static DialogResult Ask(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            if (Answering != null) return Answering(text ?? "", caption ?? "", buttons);
            return owner == null ? MessageBox.Show(text ?? "", caption ?? "", buttons, icon, defaultButton) : MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon, defaultButton);
        }
        public static DialogResult Show(string text) { return Ask(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption) { return Ask(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return Ask(null, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Ask(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return Ask(null, text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return Ask(owner, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return Ask(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return Ask(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Ask(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return Ask(owner, text, caption, buttons, icon, defaultButton); }
        /// <summary>
        /// These overloads ignore the lookAndFeel argument, while DevExpress draws the box with
        /// that look and feel.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text) { return Show(text); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption) { return Show(text, caption); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons) { return Show(text, caption, buttons); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(text, caption, buttons, icon); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(owner, text, caption, buttons, icon); }
    }
}
