// Stand-in for the DevExpress WinForms suite (no registry serves it): wait forms (XtraSplashScreen,
// XtraWaitForm) and the few XtraBars items the program names. Plain WinForms code with only the members the
// program calls; not the real library.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraWaitForm
{
    /// <summary>Caption + description with a simple progress mark (drawn, not animated).</summary>
    public class ProgressPanel : Control
    {
        string caption = "Please Wait", description = "Loading ...";
        public ProgressPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Appearance.Changed += (s, e) => { if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; Invalidate(); };
            AppearanceCaption.Changed += (s, e) => Invalidate();
            AppearanceDescription.Changed += (s, e) => Invalidate();
        }
        protected override Size DefaultSize { get { return new Size(246, 66); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Invalidate(); Update(); } }
        public string Description { get { return description; } set { description = value ?? ""; Invalidate(); Update(); } }
        public bool ShowCaption { get; set; } = true;
        public bool ShowDescription { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public ContentAlignment ContentAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public WaitingAnimatorType WaitAnimationType { get; set; }
        public int AnimationToTextDistance { get; set; }
        public int BarAnimationElementThickness { get; set; }
        public int FrameCount { get; set; }
        public int FrameInterval { get; set; }
        public bool AutoHeight { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            int mark = Math.Min(32, Height - 8);
            var r = new Rectangle(6, (Height - mark) / 2, mark, mark);
            using (var pen = new Pen(SystemColors.Highlight, 3)) g.DrawArc(pen, r, DateTime.Now.Millisecond % 360, 270);
            int x = r.Right + 10;
            var capFont = AppearanceCaption.HasFont ? AppearanceCaption.Font : new Font(Font.FontFamily, Font.Size + 2, FontStyle.Regular);
            var descFont = AppearanceDescription.HasFont ? AppearanceDescription.Font : Font;
            int h1 = ShowCaption ? TextRenderer.MeasureText(caption, capFont).Height : 0, h2 = ShowDescription ? TextRenderer.MeasureText(description, descFont).Height : 0;
            int y = (Height - h1 - h2) / 2;
            if (ShowCaption) TextRenderer.DrawText(g, caption, capFont, new Point(x, y), AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor);
            if (ShowDescription) TextRenderer.DrawText(g, description, descFont, new Point(x, y + h1), AppearanceDescription.ForeColor.IsEmpty ? SystemColors.GrayText : AppearanceDescription.ForeColor);
        }
    }

    /// <summary>Base of wait forms shown by SplashScreenManager: a small borderless form with a ProgressPanel.</summary>
    public class WaitForm : XtraForm
    {
        readonly ProgressPanel panel = new ProgressPanel { Dock = DockStyle.Fill };
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = new Size(246, 73);
            Text = "";
            Controls.Add(panel);
        }
        /// <summary>The ProgressPanel that shows caption and description.</summary>
        protected internal ProgressPanel ProgressPanel { get { return panel; } }
        public virtual void SetCaption(string caption)
        {
            foreach (Control c in Controls) { var p = c as ProgressPanel; if (p != null) p.Caption = caption; }
        }
        public virtual void SetDescription(string description)
        {
            foreach (Control c in Controls) { var p = c as ProgressPanel; if (p != null) p.Description = description; }
        }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
        public virtual void SetProgress(int value) { }
        /// <summary>A designer-made wait form with its own ProgressPanel hides the built-in one.</summary>
        protected override void OnLoad(EventArgs e)
        {
            foreach (Control c in Controls) if (c is ProgressPanel && c != panel) { panel.Visible = false; break; }
            base.OnLoad(e);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    using DevExpress.XtraWaitForm;

    public enum SplashFormStartPosition { Default, Manual, CenterScreen }
    public enum ParentFormState { Unlocked, Locked }

    /// <summary>Shows a wait (or splash) form without blocking: the form is shown modeless on the calling
    /// thread; closing or captioning when nothing is shown does nothing. Never throws.</summary>
    public class SplashScreenManager : Component
    {
        static Form current;
        static readonly SplashScreenManager defaultManager = new SplashScreenManager();
        Form parentForm; Type formType;

        public SplashScreenManager() { }
        public SplashScreenManager(IContainer container) : this() { container?.Add(this); }
        public SplashScreenManager(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut) : this() { this.parentForm = parentForm; this.formType = formType; }
        public SplashScreenManager(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool allowGlowEffect) : this(parentForm, formType, useFadeIn, useFadeOut) { }

        /// <summary>The manager of the form shown by the static ShowForm (never null).</summary>
        public static SplashScreenManager Default { get { return defaultManager; } }
        public static bool IsSplashFormVisible { get { return current != null && !current.IsDisposed && current.Visible; } }
        /// <summary>
        /// ClosingDelay is stored but never applied; CloseForm closes the form at once, whereas
        /// DevExpress waits that long before closing.
        /// </summary>
        public int ClosingDelay { get; set; }
        public Type ActiveSplashFormType { get { return current == null ? formType : current.GetType(); } }
        public bool IsSplashFormVisibleInstance { get { return IsSplashFormVisible; } }
        public SplashFormStartPosition SplashFormStartPosition { get; set; }
        public Point SplashFormLocation { get; set; }

        public static void ShowForm(Type type) { ShowForm(null, type, true, true, false); }
        public static void ShowForm(Type type, bool useFadeIn, bool useFadeOut) { ShowForm(null, type, useFadeIn, useFadeOut, false); }
        public static void ShowForm(Form parentForm, Type type) { ShowForm(parentForm, type, true, true, false); }
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut) { ShowForm(parentForm, type, useFadeIn, useFadeOut, false); }
        /// <summary>
        /// The ParentFormState argument is dropped, so Locked does not disable the parent form as
        /// it does in DevExpress.
        /// </summary>
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, ParentFormState parentFormState) { ShowForm(parentForm, type, useFadeIn, useFadeOut, false); }
        /// <summary>
        /// useFadeIn and useFadeOut are ignored, and a form that is already showing makes the call
        /// return quietly even when throwExceptionIfAlreadyOpened is true, where DevExpress throws.
        /// </summary>
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            try
            {
                if (type == null || !typeof(Form).IsAssignableFrom(type)) return;
                if (current != null && !current.IsDisposed) return;
                // a call from a worker thread shows the form on the UI thread (a form needs its thread's message loop)
                var ui = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
                if (ui != null && ui.InvokeRequired)
                {
                    ui.BeginInvoke((Action)(() => ShowForm(parentForm, type, useFadeIn, useFadeOut, throwExceptionIfAlreadyOpened)));
                    return;
                }
                var f = (Form)Activator.CreateInstance(type);
                f.ShowInTaskbar = false;
                f.TopMost = true;
                if (parentForm != null && !parentForm.IsDisposed && parentForm.Visible)
                {
                    f.StartPosition = FormStartPosition.Manual;
                    var pb = parentForm.Bounds;
                    f.Location = new Point(pb.X + (pb.Width - f.Width) / 2, pb.Y + (pb.Height - f.Height) / 2);
                }
                else f.StartPosition = FormStartPosition.CenterScreen;
                current = f;
                f.Show();
                f.Update();
            }
            catch (Exception) { current = null; }
        }

        public static void CloseForm() { CloseForm(false); }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed) { CloseForm(throwExceptionIfAlreadyClosed, 0, null); }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm) { CloseForm(throwExceptionIfAlreadyClosed, closingDelay, parentForm, false); }
        /// <summary>
        /// throwExceptionIfAlreadyClosed, closingDelay and waitForClose are ignored: with nothing
        /// shown the call returns quietly, where DevExpress throws if asked to, and the form always
        /// closes at once without waiting.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm, bool waitForClose)
        {
            var f = current;
            current = null;
            if (f == null || f.IsDisposed) return;
            try
            {
                if (f.InvokeRequired) f.BeginInvoke((Action)(() => { f.Close(); f.Dispose(); }));
                else { f.Close(); f.Dispose(); }
                if (parentForm != null && !parentForm.IsDisposed && parentForm.Visible && !parentForm.InvokeRequired) parentForm.Activate();
            }
            catch (Exception) { }
        }

        static void OnForm(Action<WaitForm> action)
        {
            var f = current as WaitForm;
            if (f == null || f.IsDisposed) return;
            try
            {
                if (f.InvokeRequired) f.BeginInvoke((Action)(() => { action(f); f.Update(); }));
                else { action(f); f.Update(); }
            }
            catch (Exception) { }
        }
        public void SetWaitFormCaption(string caption) { OnForm(f => f.SetCaption(caption)); }
        public void SetWaitFormDescription(string description) { OnForm(f => f.SetDescription(description)); }
        public void SendCommand(Enum cmd, object arg) { OnForm(f => f.ProcessCommand(cmd, arg)); }
        public bool IsSplashFormVisibleNow { get { return IsSplashFormVisible; } }

        public void ShowWaitForm() { ShowForm(parentForm, formType ?? typeof(WaitForm), true, true, false); }
        public void CloseWaitForm() { CloseForm(false); }
    }
}

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, object link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public object Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A bar item; shown as a status-strip label when placed on a WinForms StatusStrip.</summary>
    public class BarItem : ToolStripStatusLabel
    {
        BarItemVisibility visibility;
        public string Caption { get { return Text; } set { Text = value; } }
        /// <summary>
        /// Visibility hides the item only for Never, so OnlyInCustomizing items show at run time
        /// here, whereas DevExpress hides them outside customization.
        /// </summary>
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Visible = value != BarItemVisibility.Never; } }
        public object Id { get; set; }
        public string Hint { get { return ToolTipText; } set { ToolTipText = value; } }
        public Image Glyph { get { return Image; } set { Image = value; } }
        public Image LargeGlyph { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public event ItemClickEventHandler ItemClick;
        protected override void OnClick(EventArgs e) { base.OnClick(e); ItemClick?.Invoke(this, new ItemClickEventArgs(this, null)); }
    }

    public class BarStaticItem : BarItem { }
    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        /// <summary>
        /// Down is only stored: a check-style BarButtonItem neither looks pressed nor toggles Down
        /// on click, unlike DevExpress.
        /// </summary>
        public bool Down { get; set; }
    }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    /// <summary>
    /// No editor is hosted: Edit and EditValue are only stored and the item shows as a plain label,
    /// whereas DevExpress shows the RepositoryItem's editor bound to EditValue.
    /// </summary>
    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        public object EditValue { get; set; }
        public int EditWidth { get; set; }
    }
    /// <summary>
    /// BarSubItem opens no menu here; DevExpress shows the links it contains as a drop-down.
    /// </summary>
    public class BarSubItem : BarItem { }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>Form base with a ribbon: a plain XtraForm (no ribbon is drawn).</summary>
    public class RibbonForm : XtraForm
    {
        public object Ribbon { get; set; }
        public object StatusBar { get; set; }
        public bool AllowFormGlass { get; set; }
    }
}
