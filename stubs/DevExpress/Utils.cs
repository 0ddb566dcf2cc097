// Stand-in for the DevExpress WinForms suite (no registry serves it): DevExpress.Utils and friends.
// Plain WinForms/System.Drawing code with only the members the program calls; not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipType { Default, Standard, SuperTip }

    /// <summary>A point with float coordinates (report geometry).</summary>
    [Serializable]
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public static readonly PointFloat Empty = new PointFloat(0, 0);
        public bool IsEmpty { get { return X == 0 && Y == 0; } }
        public PointF ToPointF() { return new PointF(X, Y); }
        public static implicit operator PointF(PointFloat p) { return new PointF(p.X, p.Y); }
        public static implicit operator PointFloat(PointF p) { return new PointFloat(p.X, p.Y); }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "{0}, {1}", X, Y); }
    }

    public class AppearanceOptions
    {
        internal event EventHandler Changed;
        bool useFont, useForeColor, useBackColor, useTextOptions, useBorderColor, useImage, useImageAlign;
        void Set(ref bool f, bool v) { if (f != v) { f = v; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseFont { get { return useFont; } set { Set(ref useFont, value); } }
        public bool UseForeColor { get { return useForeColor; } set { Set(ref useForeColor, value); } }
        public bool UseBackColor { get { return useBackColor; } set { Set(ref useBackColor, value); } }
        public bool UseTextOptions { get { return useTextOptions; } set { Set(ref useTextOptions, value); } }
        public bool UseBorderColor { get { return useBorderColor; } set { Set(ref useBorderColor, value); } }
        public bool UseImage { get { return useImage; } set { Set(ref useImage, value); } }
        public bool UseImageAlign { get { return useImageAlign; } set { Set(ref useImageAlign, value); } }
        public void Assign(AppearanceOptions o)
        {
            useFont = o.useFont; useForeColor = o.useForeColor; useBackColor = o.useBackColor; useTextOptions = o.useTextOptions;
            useBorderColor = o.useBorderColor; useImage = o.useImage; useImageAlign = o.useImageAlign;
            Changed?.Invoke(this, EventArgs.Empty);
        }
        public void Reset() { Assign(new AppearanceOptions()); }
    }

    public class TextOptions
    {
        internal event EventHandler Changed;
        HorzAlignment h; VertAlignment v; WordWrap w; Trimming t; HKeyPrefix k;
        void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        public HorzAlignment HAlignment { get { return h; } set { h = value; Raise(); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; Raise(); } }
        public WordWrap WordWrap { get { return w; } set { w = value; Raise(); } }
        public Trimming Trimming { get { return t; } set { t = value; Raise(); } }
        public HKeyPrefix HotkeyPrefix { get { return k; } set { k = value; Raise(); } }
        public void Assign(TextOptions o) { h = o.h; v = o.v; w = o.w; t = o.t; k = o.k; Raise(); }
        public void Reset() { Assign(new TextOptions()); }

        /// <summary>The string format these options describe.</summary>
        public StringFormat GetStringFormat()
        {
            var sf = new StringFormat();
            sf.Alignment = h == HorzAlignment.Center ? StringAlignment.Center : h == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = v == VertAlignment.Top ? StringAlignment.Near : v == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (w != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            sf.Trimming = t == Trimming.None ? StringTrimming.None : t == Trimming.Word ? StringTrimming.Word
                : t == Trimming.Character ? StringTrimming.Character : StringTrimming.EllipsisCharacter;
            sf.HotkeyPrefix = k == HKeyPrefix.Show ? System.Drawing.Text.HotkeyPrefix.Show : System.Drawing.Text.HotkeyPrefix.None;
            return sf;
        }
        internal ContentAlignment ToContentAlignment()
        {
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
        internal HorizontalAlignment ToHorizontalAlignment()
        {
            return h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
    }

    /// <summary>Look of an element: colours, font, text options. Owners apply it on Changed.</summary>
    public class AppearanceObject : IDisposable
    {
        Font font; Color foreColor = Color.Empty, backColor = Color.Empty, backColor2 = Color.Empty, borderColor = Color.Empty;
        Image image; ContentAlignment imageAlign = ContentAlignment.MiddleCenter;
        LinearGradientMode gradientMode = LinearGradientMode.Horizontal; FontStyle fontStyleDelta;
        readonly AppearanceOptions options = new AppearanceOptions();
        readonly TextOptions textOptions = new TextOptions();
        int updating;

        public AppearanceObject()
        {
            options.Changed += (s, e) => OnChanged();
            textOptions.Changed += (s, e) => OnChanged();
        }
        public AppearanceObject(AppearanceObject parent) : this() { if (parent != null) Assign(parent); }

        public event EventHandler Changed;
        protected virtual void OnChanged() { if (updating == 0) Changed?.Invoke(this, EventArgs.Empty); }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; OnChanged(); } }

        public static Font DefaultFont { get { return Control.DefaultFont; } }

        public Font Font { get { return font ?? DefaultFont; } set { font = value; options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; if (!value.IsEmpty) options.UseForeColor = true; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { bool same = backColor == value; backColor = value; if (!value.IsEmpty) options.UseBackColor = true; if (!same) OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { if (backColor2 != value) { backColor2 = value; OnChanged(); } } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; if (!value.IsEmpty) options.UseBorderColor = true; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; options.UseImage = value != null; OnChanged(); } }
        public ContentAlignment ImageAlign { get { return imageAlign; } set { imageAlign = value; OnChanged(); } }
        public LinearGradientMode GradientMode { get { return gradientMode; } set { gradientMode = value; OnChanged(); } }
        public FontStyle FontStyleDelta { get { return fontStyleDelta; } set { fontStyleDelta = value; OnChanged(); } }
        public float FontSizeDelta { get; set; }
        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }
        public string Name { get; set; }

        /// <summary>True when an own font was set (not the default one).</summary>
        internal bool HasFont { get { return font != null; } }

        public Font GetFont()
        {
            var f = Font;
            return fontStyleDelta != FontStyle.Regular ? new Font(f, f.Style | fontStyleDelta) : f;
        }
        public Color GetForeColor() { return foreColor.IsEmpty ? SystemColors.ControlText : foreColor; }
        public Color GetBackColor() { return backColor.IsEmpty ? SystemColors.Window : backColor; }
        public StringFormat GetStringFormat() { return textOptions.GetStringFormat(); }

        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            BeginUpdate();
            font = source.font; foreColor = source.foreColor; backColor = source.backColor; backColor2 = source.backColor2;
            borderColor = source.borderColor; image = source.image; imageAlign = source.imageAlign; gradientMode = source.gradientMode;
            fontStyleDelta = source.fontStyleDelta; options.Assign(source.options); textOptions.Assign(source.textOptions);
            EndUpdate();
        }
        public virtual void Reset()
        {
            BeginUpdate();
            font = null; foreColor = backColor = backColor2 = borderColor = Color.Empty; image = null; fontStyleDelta = FontStyle.Regular;
            options.Reset(); textOptions.Reset();
            EndUpdate();
        }
        public AppearanceObject Clone() { return new AppearanceObject(this); }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var b = new SolidBrush(GetForeColor())) DrawString(cache, text, bounds, b);
        }
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Brush foreBrush)
        {
            using (var sf = GetStringFormat()) cache.Graphics.DrawString(text ?? "", GetFont(), foreBrush, bounds, sf);
        }
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, StringFormat format)
        {
            using (var b = new SolidBrush(GetForeColor())) cache.Graphics.DrawString(text ?? "", GetFont(), b, bounds, format);
        }
        public void DrawBackground(GraphicsCache cache, Rectangle bounds)
        {
            if (backColor.IsEmpty) return;
            cache.Graphics.FillRectangle(cache.GetGradientBrush(bounds, backColor, backColor2.IsEmpty ? backColor : backColor2, gradientMode), bounds);
        }
        public void FillRectangle(GraphicsCache cache, Rectangle bounds) { DrawBackground(cache, bounds); }

        public void Dispose() { }
    }

    public class AppearanceObjectEx : AppearanceObject
    {
        public AppearanceObjectEx() { }
        public AppearanceObjectEx(AppearanceObject parent) : base(parent) { }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
        public SerializableAppearanceObject() { }
        public SerializableAppearanceObject(AppearanceObject parent) : base(parent) { }
    }

    public class AppearanceDefault
    {
        public AppearanceDefault() { }
        public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
    }

    /// <summary>How a value is turned into display text (FormatType + FormatString or an IFormatProvider).</summary>
    public class FormatInfo
    {
        FormatType formatType; string formatString = "";
        public FormatInfo() { }
        public FormatInfo(FormatInfo source) { Assign(source); }
        public event EventHandler Changed;
        void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        public FormatType FormatType { get { return formatType; } set { formatType = value; Raise(); } }
        public string FormatString { get { return formatString; } set { formatString = value ?? ""; Raise(); } }
        public IFormatProvider Format { get; set; }
        public bool IsEmpty { get { return formatType == FormatType.None && string.IsNullOrEmpty(formatString) && Format == null; } }

        public void Assign(FormatInfo source)
        {
            if (source == null) return;
            formatType = source.formatType; formatString = source.formatString; Format = source.Format; Raise();
        }
        public void Reset() { formatType = FormatType.None; formatString = ""; Format = null; Raise(); }

        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (formatType == FormatType.None && Format == null) return Convert.ToString(value, CultureInfo.CurrentCulture);
            object v = value;
            if (formatType == FormatType.Numeric && v is string)
            {
                decimal d; if (decimal.TryParse((string)v, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) v = d;
            }
            else if (formatType == FormatType.DateTime && v is string)
            {
                DateTime d; if (DateTime.TryParse((string)v, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) v = d;
            }
            return FormatValue(v, formatString, Format);
        }

        internal static string FormatValue(object v, string fmt, IFormatProvider provider)
        {
            try
            {
                if (string.IsNullOrEmpty(fmt)) return provider != null ? string.Format(provider, "{0}", v) : Convert.ToString(v, CultureInfo.CurrentCulture);
                if (fmt.Contains("{0")) return string.Format(provider ?? CultureInfo.CurrentCulture, fmt, v);
                return string.Format(provider ?? CultureInfo.CurrentCulture, "{0:" + fmt + "}", v);
            }
            catch (FormatException) { return Convert.ToString(v, CultureInfo.CurrentCulture); }
        }
    }

    /// <summary>Options that say which parts of a layout are saved/restored.</summary>
    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get { return new OptionsLayoutBase(); } }
        public string LayoutVersion { get; set; }
        public virtual void Assign(OptionsLayoutBase source) { if (source != null) LayoutVersion = source.LayoutVersion; }
    }

    public class OptionsLayoutGrid : OptionsLayoutBase
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
        public override string ToString() { return Key == Keys.None ? "" : Key.ToString(); }
    }

    public class SuperToolTip
    {
        public string Text { get; set; }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public ToolTipIconType IconType { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object obj, ToolTipControlInfo info, Point pt)
        { SelectedControl = control; SelectedObject = obj; Info = info; ControlMousePosition = pt; }
        public Control SelectedControl { get; private set; }
        public object SelectedObject { get; set; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; private set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Shows tool tips for controls through a WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        static ToolTipController defaultController;
        readonly ToolTip tip = new ToolTip();
        readonly HashSet<Control> hooked = new HashSet<Control>();
        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }
        public static ToolTipController DefaultController { get { return defaultController ?? (defaultController = new ToolTipController()); } }
        /// <summary>
        /// Appearance, AppearanceTitle, AllowHtmlText, ShowBeak, Rounded, ToolTipType and IconType
        /// are only stored. The WinForms ToolTip underneath never reads them, while DevExpress
        /// draws its tips with these settings.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
        public bool ShowBeak { get; set; }
        public bool Rounded { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public bool Active { get { return tip.Active; } set { tip.Active = value; } }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public void SetToolTip(Control control, string text) { if (control != null) { tip.SetToolTip(control, text); Hook(control); } }
        public string GetToolTip(Control control) { return control == null ? "" : tip.GetToolTip(control); }
        /// <summary>
        /// The title is discarded here, so only the text set by SetToolTip ever shows. DevExpress
        /// shows the title above the tip text.
        /// </summary>
        public void SetTitle(Control control, string title) { }
        public void ShowHint(string text, Point screenPoint)
        {
            var f = Form.ActiveForm; if (f != null) tip.Show(text, f, f.PointToClient(screenPoint), 3000);
        }
        public void ShowHint(ToolTipControlInfo info) { if (info != null) ShowHint(info.Text, Cursor.Position); }
        public void HideHint() { var f = Form.ActiveForm; if (f != null) tip.Hide(f); }

        /// <summary>Lets GetActiveObjectInfo handlers supply a tip as the mouse moves over the control.</summary>
        void Hook(Control c)
        {
            if (!hooked.Add(c)) return;
            c.MouseMove += (s, e) =>
            {
                var h = GetActiveObjectInfo; if (h == null) return;
                var args = new ToolTipControllerGetActiveObjectInfoEventArgs(c, null, null, e.Location);
                h(this, args);
                if (args.Info != null && tip.GetToolTip(c) != args.Info.Text) tip.SetToolTip(c, args.Info.Text);
            };
        }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        /// <summary>
        /// This is always false in this stub. DevExpress sets it for horizontal mouse-wheel
        /// scrolling.
        /// </summary>
        public bool IsHMouseWheel { get { return false; } }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
        public static DXMouseEventArgs GetMouseArgs(Control control, EventArgs e)
        {
            var m = e as MouseEventArgs;
            if (m != null) return GetMouseArgs(m);
            var p = control != null ? control.PointToClient(Control.MousePosition) : Control.MousePosition;
            return new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0);
        }
    }

    /// <summary>Reads and writes public options of an object by name.</summary>
    public static class SetOptions
    {
        public static ArrayList GetOptionNames(object options)
        {
            var list = new ArrayList();
            if (options == null) return list;
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(options))
                if (!p.IsReadOnly) list.Add(p.Name);
            return list;
        }
        public static bool OptionValueByString(string name, object options)
        {
            if (options == null || name == null) return false;
            var p = TypeDescriptor.GetProperties(options)[name];
            var v = p == null ? null : p.GetValue(options);
            return v is bool ? (bool)v : v is DefaultBoolean ? (DefaultBoolean)v == DefaultBoolean.True : false;
        }
        public static void SetOptionValueByString(string name, object options, object value)
        {
            if (options == null || name == null) return;
            var p = TypeDescriptor.GetProperties(options)[name];
            if (p != null && !p.IsReadOnly) p.SetValue(options, p.Converter != null && value is string && p.PropertyType != typeof(string) ? p.Converter.ConvertFromInvariantString((string)value) : value);
        }
    }

    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { }
        /// <summary>
        /// The owner is ignored and the streamer holds no data. In DevExpress this object carries
        /// an image collection's serialized images.
        /// </summary>
        public ImageCollectionStreamer(ImageCollection owner) { }
    }

    /// <summary>Images of an ImageCollection, reachable by index or key.</summary>
    public class ImageCollectionImages : IEnumerable
    {
        readonly List<Image> images = new List<Image>();
        readonly List<string> keys = new List<string>();
        public int Count { get { return images.Count; } }
        public Image this[int index] { get { return index >= 0 && index < images.Count ? images[index] : null; } }
        public Image this[string key] { get { int i = keys.IndexOf(key); return i < 0 ? null : images[i]; } }
        public int Add(Image image) { images.Add(image); keys.Add(""); return images.Count - 1; }
        public int Add(Image image, string key) { images.Add(image); keys.Add(key ?? ""); return images.Count - 1; }
        public void AddImage(Image image) { Add(image); }
        public void AddImage(Image image, string key) { Add(image, key); }
        public void SetKeyName(int index, string key) { while (keys.Count <= index) { keys.Add(""); images.Add(new Bitmap(16, 16)); } keys[index] = key ?? ""; }
        public string[] Keys { get { return keys.ToArray(); } }
        internal void SetAt(int index, Image image) { while (images.Count <= index) { images.Add(null); keys.Add(""); } images[index] = image; }
        public void Clear() { images.Clear(); keys.Clear(); }
        public IEnumerator GetEnumerator() { return images.GetEnumerator(); }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public Size ImageSize { get; set; } = new Size(16, 16);
        /// <summary>
        /// ImageStream is only stored: setting it adds nothing to Images. DevExpress fills the
        /// collection from the streamed images.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public Color TransparentColor { get; set; }
        public void InsertGalleryImage(string imageName, string resourceName, Image image, int index)
        {
            Images.SetAt(index, image ?? new Bitmap(ImageSize.Width, ImageSize.Height));
            Images.SetKeyName(index, imageName);
        }
        public void AddImage(Image image) { Images.Add(image); }
        public void AddImage(Image image, string key) { Images.Add(image, key); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Drawing
{
    using DevExpress.Utils;

    /// <summary>Wraps a Graphics with the helpers custom-draw handlers call.</summary>
    public class GraphicsCache : IDisposable
    {
        readonly List<IDisposable> owned = new List<IDisposable>();
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }
        public GraphicsCache(DXPaintEventArgs e) : this(e.Graphics) { }
        public Graphics Graphics { get; private set; }
        public Brush GetGradientBrush(Rectangle rect, Color startColor, Color endColor, LinearGradientMode mode)
        {
            Brush b = rect.Width > 0 && rect.Height > 0 ? (Brush)new LinearGradientBrush(rect, startColor, endColor, mode) : new SolidBrush(startColor);
            owned.Add(b); return b;
        }
        public Brush GetSolidBrush(Color color) { var b = new SolidBrush(color); owned.Add(b); return b; }
        public Pen GetPen(Color color) { var p = new Pen(color); owned.Add(p); return p; }
        public Pen GetPen(Color color, int width) { var p = new Pen(color, width); owned.Add(p); return p; }
        public void FillRectangle(Brush brush, Rectangle rect) { Graphics.FillRectangle(brush, rect); }
        public void FillRectangle(Color color, Rectangle rect) { Graphics.FillRectangle(GetSolidBrush(color), rect); }
        public void DrawRectangle(Pen pen, Rectangle rect) { Graphics.DrawRectangle(pen, rect); }
        public void DrawString(string text, Font font, Brush brush, Rectangle rect, StringFormat format) { Graphics.DrawString(text, font, brush, rect, format); }
        public void DrawImage(Image image, Rectangle rect) { if (image != null) Graphics.DrawImage(image, rect); }
        public void Dispose() { foreach (var d in owned) d.Dispose(); owned.Clear(); }
    }

    public class DXPaintEventArgs : PaintEventArgs
    {
        public DXPaintEventArgs(PaintEventArgs e) : base(e.Graphics, e.ClipRectangle) { }
    }

    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    /// <summary>What a painter draws: bounds, graphics, appearance, state.</summary>
    public class ObjectInfoArgs
    {
        public ObjectInfoArgs() { }
        public ObjectInfoArgs(GraphicsCache cache, Rectangle bounds) { Cache = cache; Bounds = bounds; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }

    public class StyleObjectInfoArgs : ObjectInfoArgs
    {
        public StyleObjectInfoArgs() { }
        public StyleObjectInfoArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) : base(cache, bounds) { if (appearance != null) Appearance = appearance; }
        public AppearanceObject Appearance { get; set; } = new AppearanceObject();
    }

    public class HeaderObjectInfoArgs : StyleObjectInfoArgs
    {
        public string Caption { get; set; }
    }

    /// <summary>A row indicator cell: its text and whether it belongs to a data row.</summary>
    public class IndicatorObjectInfoArgs : StyleObjectInfoArgs
    {
        public IndicatorObjectInfoArgs() { }
        public IndicatorObjectInfoArgs(Rectangle bounds, string displayText, bool isRowIndicator) { Bounds = bounds; DisplayText = displayText; IsRowIndicator = isRowIndicator; }
        public string DisplayText { get; set; }
        public bool IsRowIndicator { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object RowHandle { get; set; }
    }

    /// <summary>Draws an object: background and its text (for indicator/header infos).</summary>
    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e)
        {
            if (e == null || e.Cache == null) return;
            var s = e as StyleObjectInfoArgs;
            var g = e.Cache.Graphics;
            var back = s != null && !s.Appearance.BackColor.IsEmpty ? s.Appearance.BackColor : SystemColors.Control;
            g.FillRectangle(e.Cache.GetSolidBrush(back), e.Bounds);
            g.DrawRectangle(e.Cache.GetPen(SystemColors.ControlDark), new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1));
            string text = e is IndicatorObjectInfoArgs ? ((IndicatorObjectInfoArgs)e).DisplayText : e is HeaderObjectInfoArgs ? ((HeaderObjectInfoArgs)e).Caption : null;
            if (!string.IsNullOrEmpty(text))
                using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    g.DrawString(text, s != null ? s.Appearance.GetFont() : Control.DefaultFont, e.Cache.GetSolidBrush(s != null ? s.Appearance.GetForeColor() : SystemColors.ControlText), e.Bounds, sf);
        }
        public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e)
        {
            if (painter == null) return;
            if (cache != null) e.Cache = cache;
            painter.DrawObject(e);
        }
    }
}

namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType { Default, Bar, Line, Ring }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Look-and-feel settings: stored only (no skins are drawn).</summary>
    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null);
        public UserLookAndFeel(object owner) { Owner = owner; }
        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
        public object Owner { get; private set; }
        public string SkinName { get; set; } = "DevExpress Style";
        public string ActiveSkinName { get { return UseDefaultLookAndFeel && this != defaultLookAndFeel ? defaultLookAndFeel.SkinName : SkinName; } }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        /// <summary>
        /// ActiveStyle always returns this object's own Style, even when UseDefaultLookAndFeel is
        /// true. That differs from ActiveSkinName above and from DevExpress, where the active style
        /// then comes from the default look and feel.
        /// </summary>
        public LookAndFeelStyle ActiveStyle { get { return Style; } }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; Style = LookAndFeelStyle.Skin; UseDefaultLookAndFeel = false; }
        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel)
        { Style = style; UseWindowsXPTheme = useWindowsXPTheme; UseDefaultLookAndFeel = useDefaultLookAndFeel; }
        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; }
        public void Reset() { SkinName = "DevExpress Style"; Style = LookAndFeelStyle.Skin; UseDefaultLookAndFeel = true; }
    }

    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    using DevExpress.LookAndFeel;

    public interface ISkinProvider { string SkinName { get; } }

    /// <summary>Skin colours: the stand-in draws no skins, so every colour is a system colour.</summary>
    public class SkinColors
    {
        public Color this[string name] { get { return GetColor(name); } }
        public Color GetColor(string name)
        {
            switch ((name ?? "").ToLowerInvariant())
            {
                case "window": case "control": return SystemColors.Window;
                case "windowtext": case "controltext": return SystemColors.ControlText;
                case "highlight": return SystemColors.Highlight;
                case "highlighttext": return SystemColors.HighlightText;
                case "disabledtext": return SystemColors.GrayText;
                default: return SystemColors.Control;
            }
        }
    }

    public class SkinBorder
    {
        public Color All { get; set; } = SystemColors.ControlDark;
        public Color Left { get { return All; } }
        public Color Top { get { return All; } }
        public Color Right { get { return All; } }
        public Color Bottom { get { return All; } }
    }

    public class SkinElement
    {
        public SkinElement(string name) { ElementName = name; }
        public string ElementName { get; private set; }
        public SkinBorder Border { get; } = new SkinBorder();
        /// <summary>
        /// The element colour is always SystemColors.Control, and Border is always
        /// SystemColors.ControlDark on every side. DevExpress reads both from the named element of
        /// the active skin.
        /// </summary>
        public Color Color { get { return SystemColors.Control; } }
    }

    public class Skin
    {
        readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
        public Skin(string name) { Name = name; }
        public string Name { get; private set; }
        public SkinColors Colors { get; } = new SkinColors();
        public SkinElement this[string name]
        {
            get { SkinElement e; if (!elements.TryGetValue(name ?? "", out e)) elements[name ?? ""] = e = new SkinElement(name); return e; }
        }
        /// <summary>
        /// Both methods return the colour they are given unchanged. DevExpress maps system colours
        /// to the colours the current skin defines for them.
        /// </summary>
        public Color TranslateColor(Color color) { return color; }
        public Color GetSystemColor(Color color) { return color; }
    }

    public static class CommonSkins
    {
        static readonly Skin skin = new Skin("DevExpress Style");
        public const string SkinTextBorder = "TextBorder";
        public const string SkinButton = "Button";
        public const string SkinGroupPanel = "GroupPanel";
        public const string SkinLabel = "Label";
        /// <summary>
        /// Both overloads ignore their argument and return one shared skin. DevExpress returns the
        /// skin chosen by the given look and feel or provider.
        /// </summary>
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) { return skin; }
        public static Skin GetSkin(ISkinProvider provider) { return skin; }
    }

    public static class GridSkins
    {
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) { return CommonSkins.GetSkin(lookAndFeel); }
    }

    public static class SkinManager
    {
        /// <summary>
        /// These three methods do nothing in this stub. DevExpress turns on skinned title bars and
        /// borders for its forms (for MDI forms too, or only on systems older than Vista).
        /// </summary>
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
        public static void EnableFormSkinsIfNotVista() { }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>Registers the bonus skins: nothing to do, the stand-in draws no skins.</summary>
    public static class BonusSkins { public static void Register() { } }
    /// <summary>
    /// Like BonusSkins.Register, this has an empty body. DevExpress registers the Office skins so
    /// they can be chosen by name.
    /// </summary>
    public static class OfficeSkins { public static void Register() { } }
}

namespace DevExpress.Images
{
    /// <summary>Built-in image cache: the stand-in ships no images, so each name gets a blank image of its size.</summary>
    public class ImageResourceCache
    {
        static readonly ImageResourceCache instance = new ImageResourceCache();
        readonly Dictionary<string, Image> cache = new Dictionary<string, Image>(StringComparer.OrdinalIgnoreCase);
        public static ImageResourceCache Default { get { return instance; } }
        public Image GetImage(string name)
        {
            name = name ?? "";
            Image img;
            if (cache.TryGetValue(name, out img)) return img;
            int size = name.Contains("32x32") ? 32 : name.Contains("24x24") ? 24 : 16;
            img = new Bitmap(size, size);
            cache[name] = img;
            return img;
        }
        /// <summary>
        /// This always returns an empty array. DevExpress lists the keys of every built-in image
        /// that GetImage can return.
        /// </summary>
        public string[] GetAllResourceKeys() { return new string[0]; }
    }
}
