// Stand-in for the DevExpress WinForms suite (no registry serves it): editor settings (repository items),
// their helper collections and event types. Plain code with only the members the program calls; not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>Input mask: Numeric and RegEx masks filter the keys typed; a mask can also format the display.</summary>
    public class MaskProperties
    {
        MaskType maskType; string editMask = "";
        internal event EventHandler Changed;
        void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        public MaskType MaskType { get { return maskType; } set { maskType = value; Raise(); } }
        public string EditMask { get { return editMask; } set { editMask = value ?? ""; Raise(); } }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool BeepOnError { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public AutoCompleteType AutoComplete { get; set; }
        public CultureInfo Culture { get; set; }
        /// <summary>
        /// Copies the mask type, the mask text and four options, but leaves SaveLiteral,
        /// PlaceHolder and Culture as they were. It raises Changed once, at the end. The DevExpress
        /// Assign copies every mask setting.
        /// </summary>
        public void Assign(MaskProperties m)
        {
            maskType = m.maskType; editMask = m.editMask; UseMaskAsDisplayFormat = m.UseMaskAsDisplayFormat; IgnoreMaskBlank = m.IgnoreMaskBlank;
            ShowPlaceHolders = m.ShowPlaceHolders; BeepOnError = m.BeepOnError; AutoComplete = m.AutoComplete; Raise();
        }

        /// <summary>Numeric masks like "n2", "f2", "N00", "d": number of decimals allowed (-1 = any).</summary>
        internal int NumericDecimals
        {
            get
            {
                var m = (editMask ?? "").Trim();
                if (m.Length == 0) return 2;
                char c = char.ToLowerInvariant(m[0]);
                if ((c == 'n' || c == 'f' || c == 'c' || c == 'p') && m.Length == 1) return 2;
                if ((c == 'n' || c == 'f' || c == 'c' || c == 'p')) { int d; if (int.TryParse(m.Substring(1), out d)) return d; }
                if (c == 'd' && m.Length <= 3) return 0;
                int dot = m.IndexOf('.');
                return dot < 0 ? (m.IndexOfAny(new[] { '#', '0' }) >= 0 ? 0 : -1) : m.Length - dot - 1;
            }
        }

        /// <summary>Whether text typed so far can still become a value the mask accepts.</summary>
        internal bool Accepts(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            switch (maskType)
            {
                case MaskType.Numeric:
                    {
                        var nf = (Culture ?? CultureInfo.CurrentCulture).NumberFormat;
                        string sep = nf.NumberDecimalSeparator, grp = nf.NumberGroupSeparator;
                        string t = text.Replace(grp, "");
                        if (t.StartsWith(nf.NegativeSign)) t = t.Substring(nf.NegativeSign.Length);
                        int dec = NumericDecimals;
                        int i = t.IndexOf(sep, StringComparison.Ordinal);
                        string intPart = i < 0 ? t : t.Substring(0, i), frac = i < 0 ? "" : t.Substring(i + sep.Length);
                        foreach (char ch in intPart + frac) if (!char.IsDigit(ch)) return false;
                        if (i >= 0 && dec == 0) return false;
                        if (dec > 0 && frac.Length > dec) return false;
                        return true;
                    }
                case MaskType.RegEx:
                case MaskType.Regular:
                    {
                        if (string.IsNullOrEmpty(editMask)) return true;
                        try
                        {
                            var re = new System.Text.RegularExpressions.Regex("^(?:" + editMask + ")$");
                            if (re.IsMatch(text)) return true;
                            foreach (var probe in probes) if (re.IsMatch(text + probe)) return true;
                            return false;
                        }
                        catch (ArgumentException) { return true; }
                    }
                default:
                    return true;
            }
        }
        static readonly string[] probes = { "0", "00", "000", "0000", ".0", "0.0", ":00", "0:00", "00:00", ":00:00", "0:00:00", "00:00:00", "a", "A", "a.a", "@a.a", "a@a.a" };

        /// <summary>Display text of a value when the mask is the display format.</summary>
        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (maskType == MaskType.Numeric)
            {
                decimal d;
                if (value is string) { if (!decimal.TryParse((string)value, NumberStyles.Any, Culture ?? CultureInfo.CurrentCulture, out d)) return (string)value; }
                else { try { d = Convert.ToDecimal(value, CultureInfo.InvariantCulture); } catch { return Convert.ToString(value); } }
                try { return d.ToString(string.IsNullOrEmpty(editMask) ? "n2" : editMask, Culture ?? CultureInfo.CurrentCulture); } catch (FormatException) { return d.ToString(Culture ?? CultureInfo.CurrentCulture); }
            }
            if ((maskType == MaskType.DateTime || maskType == MaskType.DateTimeAdvancingCaret) && value is DateTime)
            {
                try { return ((DateTime)value).ToString(string.IsNullOrEmpty(editMask) ? "d" : editMask, Culture ?? CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Glyph, Combo, Down, Up, Left, Right, OK, Close, Delete, DropDown, Plus, Minus, Redo, Undo, Search, Clear, SpinUp, SpinDown, SpinLeft, SpinRight, Separator }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Flat, HotFlat, UltraFlat, Style3D, Office2003, Simple }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze, AutoSize }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }
    public enum StyleIndeterminate { Grayed, Checked, Unchecked, Inactive, InactiveChecked }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { None, OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum TextEditAutoCompleteMode { Default, None, AutoComplete, SuggestAppend }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : base(cancel) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true) { }
        public CloseUpEventArgs(object value, bool acceptValue) : this(value, acceptValue, PopupCloseMode.Normal) { }
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode) { Value = value; AcceptValue = acceptValue; CloseMode = closeMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; private set; }
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
    public class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
    }

    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);
    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value) { ErrorText = errorText; Exception = exception; Value = value; }
        public string ErrorText { get; set; }
        public Exception Exception { get; private set; }
        public object Value { get; private set; }
        public ExceptionMode ExceptionMode { get; set; }
        public string WindowCaption { get; set; }
        public string WindowText { get; set; }
    }

    public delegate void GetNotInListValueEventHandler(object sender, GetNotInListValueEventArgs e);
    public class GetNotInListValueEventArgs : EventArgs
    {
        public GetNotInListValueEventArgs(string fieldName, int recordIndex) { FieldName = fieldName; RecordIndex = recordIndex; }
        public string FieldName { get; private set; }
        public int RecordIndex { get; private set; }
        public object Value { get; set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>A button of a ButtonEdit (or of a popup editor).</summary>
    public class EditorButton
    {
        ButtonPredefines kind; bool visible = true, enabled = true; string caption = "";
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { Caption = caption; }
        public EditorButton(ButtonPredefines kind, Image image) : this(kind) { Image = image; }
        /// <summary>
        /// The enableImageTransparency argument is accepted but never stored. The DevExpress button
        /// keeps it in its EnableImageTransparency setting.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            DevExpress.XtraEditors.ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind)
        {
            this.caption = caption ?? ""; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            ImageLocation = imageLocation; Image = image; Shortcut = shortcut ?? KeyShortcut.Empty;
            if (appearance != null) Appearance.Assign(appearance);
            ToolTip = toolTip; Tag = tag; SuperTip = superTip;
        }
        internal event EventHandler Changed;
        void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        public ButtonPredefines Kind { get { return kind; } set { kind = value; Raise(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Raise(); } }
        public bool Visible { get { return visible; } set { visible = value; Raise(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Raise(); } }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public DevExpress.XtraEditors.ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public EditorButtonCollection Collection { get; internal set; }
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
        public event EventHandler Click;
        internal void RaiseClick(object sender) { Click?.Invoke(this, EventArgs.Empty); }

        /// <summary>Text drawn on the button for its kind.</summary>
        internal string GlyphText
        {
            get
            {
                if (!string.IsNullOrEmpty(caption)) return caption;
                switch (kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: case ButtonPredefines.SpinDown: return "\u25BE";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "\u25B4";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "<";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return ">";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "x";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.Glyph: return Image == null ? "..." : "";
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;
        void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        public void AddRange(EditorButton[] buttons) { if (buttons == null) return; foreach (var b in buttons) Add(b); }
        public EditorButton this[string caption] { get { foreach (var b in this) if (b.Caption == caption) return b; return null; } }
        public int VisibleCount { get { int n = 0; foreach (var b in this) if (b.Visible) n++; return n; } }
        public void Assign(EditorButtonCollection source) { Clear(); if (source != null) foreach (var b in source) Add(b); }
        /// <summary>The button an editor has of itself (a combo's drop-down button) until buttons are added to it.</summary>
        internal EditorButton Default;
        protected override void InsertItem(int index, EditorButton item)
        {
            if (Default != null && item != Default) { EditorButton d = Default; Default = null; if (Contains(d)) { Remove(d); index = Math.Min(index, Count); } }
            base.InsertItem(index, item); item.Collection = this; item.Changed += ItemChanged; Raise();
        }
        protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); item.Collection = this; item.Changed += ItemChanged; Raise(); }
        protected override void RemoveItem(int index) { this[index].Changed -= ItemChanged; this[index].Collection = null; base.RemoveItem(index); Raise(); }
        protected override void ClearItems() { foreach (var b in this) { b.Changed -= ItemChanged; b.Collection = null; } base.ClearItems(); Raise(); }
        void ItemChanged(object sender, EventArgs e) { Raise(); }
    }

    /// <summary>Items of a ComboBoxEdit; tells the editor when it changes.</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        int updating;
        internal event EventHandler Changed;
        void Raise() { if (updating == 0) Changed?.Invoke(this, EventArgs.Empty); }
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { if (items == null) return; BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public void AddRange(ICollection items) { if (items == null) return; BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public void Remove(object item) { if (List.Contains(item)) List.Remove(item); }
        public bool Contains(object item) { return List.Contains(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Changed?.Invoke(this, EventArgs.Empty); } }
        public void Assign(ComboBoxItemCollection source) { BeginUpdate(); Clear(); if (source != null) foreach (var i in source) List.Add(i); EndUpdate(); }
        protected override void OnClearComplete() { Raise(); }
        protected override void OnInsertComplete(int index, object value) { Raise(); }
        protected override void OnRemoveComplete(int index, object value) { Raise(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Raise(); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Description; }
    }

    /// <summary>A column shown in a lookup's drop-down.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() : this("") { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20) { }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, fieldName, width) { }
        public LookUpColumnInfo(string fieldName, string caption, int width) { FieldName = fieldName; Caption = caption; Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
        public override string ToString() { return Caption; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName]
        {
            get { foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        }
        public new int Add(LookUpColumnInfo column) { base.Add(column); return Count - 1; }
        public void AddRange(LookUpColumnInfo[] columns) { if (columns == null) return; foreach (var c in columns) Add(c); }
        public int VisibleCount { get { int n = 0; foreach (var c in this) if (c.Visible) n++; return n; } }
        public LookUpColumnInfo GetVisibleColumn(int index) { int n = 0; foreach (var c in this) if (c.Visible && n++ == index) return c; return null; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() { return Description; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;
        public void AddRange(RadioGroupItem[] items) { if (items == null) return; foreach (var i in items) base.Add(i); }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (EditorValues.SameValue(this[i].Value, value)) return i;
            return -1;
        }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, RadioGroupItem item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ListBoxItem
    {
        public ListBoxItem() { }
        public ListBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() { return Convert.ToString(Value); }
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) : base(value) { }
        public CheckedListBoxItem(object value, bool isChecked) : base(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, CheckState checkState) : base(value) { CheckState = checkState; }
        public CheckedListBoxItem(object value, string description) : base(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { CheckState = checkState; }
        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : this(value, description, checkState) { Enabled = enabled; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() { return string.IsNullOrEmpty(Description) ? Convert.ToString(Value) : Description; }
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        internal event EventHandler Changed;
        public int Add(object value) { var item = value as CheckedListBoxItem ?? new CheckedListBoxItem(value); base.Add(item); return Count - 1; }
        public int Add(object value, bool isChecked) { base.Add(new CheckedListBoxItem(value, isChecked)); return Count - 1; }
        public int Add(object value, string description) { base.Add(new CheckedListBoxItem(value, description)); return Count - 1; }
        public int Add(object value, string description, CheckState checkState, bool enabled) { base.Add(new CheckedListBoxItem(value, description, checkState, enabled)); return Count - 1; }
        public void AddRange(CheckedListBoxItem[] items) { if (items == null) return; foreach (var i in items) base.Add(i); }
        public CheckedListBoxItem this[object value] { get { foreach (var i in this) if (EditorValues.SameValue(i.Value, value)) return i; return null; } }
        public new CheckedListBoxItem this[int index] { get { return base[index]; } set { base[index] = value; } }
        protected override void InsertItem(int index, CheckedListBoxItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, CheckedListBoxItem item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Stand-in helper (not a DevExpress type): value comparison shared by the editors.</summary>
    internal static class EditorValues
    {
        public static bool IsNull(object v) { return v == null || v is DBNull; }

        /// <summary>Equal values, tolerant of type: 1 (int) equals 1L, 1m, "1"; "Y" equals "Y".</summary>
        public static bool SameValue(object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            if (a.Equals(b)) return true;
            if (a.GetType() == b.GetType()) return false;
            if (IsNumber(a) && IsNumber(b))
                try { return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture); } catch { return false; }
            if (a is bool || b is bool)
            {
                bool x, y;
                return TryBool(a, out x) && TryBool(b, out y) && x == y;
            }
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }
        static bool TryBool(object v, out bool r)
        {
            if (v is bool) { r = (bool)v; return true; }
            if (IsNumber(v)) { r = Convert.ToDecimal(v) != 0; return true; }
            return bool.TryParse(Convert.ToString(v), out r);
        }
        public static bool IsNumber(object v)
        {
            return v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float || v is uint || v is ulong || v is ushort || v is sbyte;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }
    public enum VistaCalendarViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { if (items == null) return; foreach (var i in items) Add(i); }
        public RepositoryItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
        public RepositoryItem Add(string editorTypeName)
        {
            var t = Type.GetType("DevExpress.XtraEditors.Repository.RepositoryItem" + editorTypeName);
            var item = t == null ? new RepositoryItemTextEdit() : (RepositoryItem)Activator.CreateInstance(t);
            Add(item); return item;
        }
    }

    /// <summary>Settings of an editor (shared by the editors made from it, e.g. grid cells). Editor events live here,
    /// so handlers wired on the editor or on its Properties fire alike, with the editor as sender.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly; int initCount;
        readonly AppearanceObject appearance = new AppearanceObject();
        readonly FormatInfo displayFormat = new FormatInfo(), editFormat = new FormatInfo();

        public RepositoryItem()
        {
            appearance.Changed += (s, e) => OnPropertiesChanged();
            displayFormat.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>Raised when a setting that affects the display changes (editors refresh).</summary>
        internal event EventHandler PropertiesChanged;
        protected internal void OnPropertiesChanged() { if (initCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool ReadOnly { get { return readOnly; } set { if (readOnly != value) { readOnly = value; OnPropertiesChanged(); } } }
        public bool AllowFocused { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
        public bool ExportMode { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public FormatInfo EditFormat { get { return editFormat; } }
        public virtual string EditorTypeName { get { return GetType().Name.Replace("RepositoryItem", ""); } }
        public bool IsLoading { get { return initCount > 0; } }
        public DevExpress.XtraEditors.BaseEdit OwnerEdit { get; internal set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler MouseLeave;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event CancelEventHandler Validating;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event ConvertEditValueEventHandler ParseEditValue;

        internal void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        internal void RaiseDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(sender, e); }
        internal void RaiseMouseLeave(object sender, EventArgs e) { MouseLeave?.Invoke(sender, e); }
        internal void RaiseEnter(object sender, EventArgs e) { Enter?.Invoke(sender, e); }
        internal void RaiseLeave(object sender, EventArgs e) { Leave?.Invoke(sender, e); }
        internal void RaiseMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(sender, e); }
        internal void RaiseMouseUp(object sender, MouseEventArgs e) { MouseUp?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyUp(object sender, KeyEventArgs e) { KeyUp?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        internal void RaiseValidating(object sender, CancelEventArgs e) { Validating?.Invoke(sender, e); }
        internal object RaiseFormatEditValue(object value)
        {
            var h = FormatEditValue; if (h == null) return value;
            var e = new ConvertEditValueEventArgs(value); h(OwnerEdit ?? (object)this, e); return e.Value;
        }
        internal object RaiseParseEditValue(object value)
        {
            var h = ParseEditValue; if (h == null) return value;
            var e = new ConvertEditValueEventArgs(value); h(OwnerEdit ?? (object)this, e); return e.Value;
        }

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (--initCount <= 0) { initCount = 0; OnPropertiesChanged(); } }
        public void BeginUpdate() { BeginInit(); }
        public void EndUpdate() { EndInit(); }
        public void CancelUpdate() { if (initCount > 0) initCount--; }

        /// <summary>The editor class these settings belong to.</summary>
        protected internal virtual DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.TextEdit(); }

        /// <summary>A new editor that uses these settings (and raises these settings' events).</summary>
        public virtual DevExpress.XtraEditors.BaseEdit CreateEditor()
        {
            var editor = CreateEditorInstance();
            editor.UseRepositoryItem(this);
            return editor;
        }

        /// <summary>Text shown for a value (also used by grid cells).</summary>
        public virtual string GetDisplayText(object editValue)
        {
            return RaiseCustomDisplayText(editValue, GetDisplayTextCore(editValue));
        }
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            if (format == null || format.IsEmpty) return GetDisplayText(editValue);
            return RaiseCustomDisplayText(editValue, format.GetDisplayText(editValue));
        }
        protected internal virtual string GetDisplayTextCore(object editValue)
        {
            return displayFormat.GetDisplayText(editValue);
        }
        internal string RaiseCustomDisplayText(object value, string text)
        {
            var h = CustomDisplayText; if (h == null) return text;
            var e = new CustomDisplayTextEventArgs(value, text); h(OwnerEdit ?? (object)this, e); return e.DisplayText;
        }

        /// <summary>
        /// Copies only ReadOnly, AllowFocused, AutoHeight, AccessibleName, BorderStyle,
        /// AllowNullInput, Tag, Appearance and the two formats. AccessibleDescription,
        /// AllowMouseWheel and the disabled, focused and read-only appearances keep their old
        /// values, whereas the DevExpress Assign copies all of the source item's settings.
        /// </summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            readOnly = item.readOnly; AllowFocused = item.AllowFocused; AutoHeight = item.AutoHeight; AccessibleName = item.AccessibleName;
            BorderStyle = item.BorderStyle; AllowNullInput = item.AllowNullInput; Tag = item.Tag;
            appearance.Assign(item.appearance); displayFormat.Assign(item.displayFormat); editFormat.Assign(item.editFormat);
            OnPropertiesChanged();
        }
        /// <summary>
        /// Clone goes through Assign, so a clone made here carries only the settings that Assign
        /// copies (see above), not the full copy the DevExpress Clone gives.
        /// </summary>
        public virtual RepositoryItem Clone()
        {
            var c = (RepositoryItem)Activator.CreateInstance(GetType()); c.Assign(this); return c;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        readonly MaskProperties mask = new MaskProperties();
        int maxLength; char passwordChar; bool useSystemPasswordChar; string nullText = ""; CharacterCasing casing;
        public RepositoryItemTextEdit() { mask.Changed += (s, e) => OnPropertiesChanged(); }
        public MaskProperties Mask { get { return mask; } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public virtual string NullText { get { return nullText; } set { nullText = value ?? ""; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnPropertiesChanged(); } }
        public bool HideSelection { get; set; } = true;
        public bool AllowNullInputAsEmpty { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public TextEditAutoCompleteMode AutoCompleteMode { get; set; }
        public HorzAlignment HorizontalAlignment { get; set; }
        /// <summary>These settings themselves (callers reach options through Properties).</summary>
        public RepositoryItemTextEdit Properties { get { return this; } }

        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.TextEdit(); }
        protected internal override string GetDisplayTextCore(object editValue)
        {
            if (EditorValues.IsNull(editValue)) return NullText;
            if (mask.UseMaskAsDisplayFormat && mask.MaskType != MaskType.None && mask.MaskType != MaskType.RegEx) return mask.Format(editValue); // the mask wins over DisplayFormat
            if (editValue is string && DisplayFormat.FormatType == FormatType.Numeric) return (string)editValue; // a Numeric format formats numbers only
            return base.GetDisplayTextCore(editValue);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var t = item as RepositoryItemTextEdit;
            if (t != null) { mask.Assign(t.mask); maxLength = t.maxLength; passwordChar = t.passwordChar; nullText = t.nullText; casing = t.casing; useSystemPasswordChar = t.useSystemPasswordChar; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        readonly EditorButtonCollection buttons = new EditorButtonCollection();
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { buttons.Changed += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get { return buttons; } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public Image ContextImage { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { e.Button.RaiseClick(sender); ButtonClick?.Invoke(sender, e); }
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); }
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.ButtonEdit(); }
        public void CreateDefaultButton() { if (buttons.Count == 0) buttons.Add(new EditorButton()); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var b = item as RepositoryItemButtonEdit;
            if (b != null) { textEditStyle = b.textEditStyle; buttons.Assign(b.buttons); }
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; }
        public bool SingleClick { get; set; }
        public Color LinkColor { get; set; }
        public event OpenLinkEventHandler OpenLink;
        internal bool RaiseOpenLink(object sender, OpenLinkEventArgs e) { OpenLink?.Invoke(sender, e); return e.Handled; }
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.HyperLinkEdit(); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; } = true;
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public bool ShowPopupShadow { get; set; } = true;
        public Size PopupFormMinSize { get; set; }
        public Size PopupFormSize { get; set; }
        public KeyShortcut CloseUpKey { get; set; } = KeyShortcut.Empty;
        public bool ImmediatePopup { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Popup;
        public event EventHandler Closed;
        internal bool RaiseQueryPopUp(object sender) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return !e.Cancel; }
        internal bool RaiseQueryCloseUp(object sender) { var e = new CancelEventArgs(); QueryCloseUp?.Invoke(sender, e); return !e.Cancel; }
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); }
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseClosed(object sender) { Closed?.Invoke(sender, EventArgs.Empty); }
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.PopupContainerEdit(); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        readonly ComboBoxItemCollection items = new ComboBoxItemCollection();
        public RepositoryItemComboBox() { items.Changed += (s, e) => OnPropertiesChanged(); Buttons.Default = new EditorButton(ButtonPredefines.Combo); Buttons.Add(Buttons.Default); }
        public ComboBoxItemCollection Items { get { return items; } }
        public bool AutoComplete { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public bool CycleOnDblClick { get; set; } = true;
        public bool Sorted { get; set; }
        public bool UseCtrlScroll { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public int DropDownItemHeight { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseSelectedValueChanged(object sender) { SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal bool RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(sender, e); return e.Handled; }
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.ComboBoxEdit(); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var c = item as RepositoryItemComboBox;
            if (c != null) items.Assign(c.items);
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        protected internal override string GetDisplayTextCore(object editValue)
        {
            foreach (var o in Items) { var i = o as ImageComboBoxItem; if (i != null && EditorValues.SameValue(i.Value, editValue)) return i.Description; }
            return base.GetDisplayTextCore(editValue);
        }
    }

    /// <summary>
    /// Adds nothing to the combo box settings here. The DevExpress MRU editor also adds the values
    /// a user enters to its own item list.
    /// </summary>
    public class RepositoryItemMRUEdit : RepositoryItemComboBox { }

    /// <summary>Lookup settings: the edit value is a ValueMember value of a DataSource row, the text its DisplayMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; OnDataChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnDataChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnDataChanged(); } }
        public bool ShowFooter { get; set; } = true;
        public string KeyMember { get; set; }
        public TextEditStyles TextEditStyleDefault { get { return TextEditStyle; } }
        public event GetNotInListValueEventHandler GetNotInListValue;
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal bool RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(sender, e); return e.Handled; }
        protected virtual void OnDataChanged() { OnPropertiesChanged(); }

        /// <summary>The rows of DataSource (DataView rows for a table), or an empty list.</summary>
        internal IList GetRows()
        {
            if (dataSource == null) return new object[0];
            try { return ListBindingHelper.GetList(dataSource) as IList ?? new object[0]; } catch { return new object[0]; }
        }
        internal PropertyDescriptor GetMember(IList rows, string member)
        {
            if (string.IsNullOrEmpty(member)) return null;
            var props = ListBindingHelper.GetListItemProperties(rows);
            return props.Find(member, true);
        }
        internal object GetRowValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p == null ? null : p.GetValue(row);
        }
        internal string ValueField { get { return string.IsNullOrEmpty(valueMember) ? displayMember : valueMember; } }
        internal string DisplayField { get { return string.IsNullOrEmpty(displayMember) ? valueMember : displayMember; } }

        /// <summary>Index of the row whose ValueMember equals value, or -1.</summary>
        public int GetIndexByKeyValue(object keyValue)
        {
            if (EditorValues.IsNull(keyValue)) return -1;
            return IndexOf(GetRows(), ValueField, keyValue);
        }
        int IndexOf(IList rows, string field, object value)
        {
            PropertyDescriptor pd = null;
            try { pd = GetMember(rows, field); } catch { pd = null; }
            for (int i = 0; i < rows.Count; i++)
            {
                object v = pd != null && string.IsNullOrEmpty(field) == false ? SafeGet(pd, rows[i]) : GetRowValue(rows[i], field);
                if (EditorValues.SameValue(v, value)) return i;
            }
            return -1;
        }
        static object SafeGet(PropertyDescriptor pd, object row) { try { return pd.GetValue(row); } catch { return null; } }
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            int i = GetIndexByKeyValue(keyValue);
            return i < 0 ? null : GetRows()[i];
        }
        public object GetRowByKeyValue(object keyValue) { return GetDataSourceRowByKeyValue(keyValue); }
        public object GetKeyValue(int index)
        {
            var rows = GetRows();
            return index < 0 || index >= rows.Count ? null : GetRowValue(rows[index], ValueField);
        }
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            var rows = GetRows();
            return rowIndex < 0 || rowIndex >= rows.Count ? null : GetRowValue(rows[rowIndex], fieldName);
        }
        public int GetDataSourceRowIndex(string fieldName, object value)
        {
            return IndexOf(GetRows(), fieldName, value);
        }
        public object GetDisplayValueByKeyValue(object keyValue)
        {
            var row = GetDataSourceRowByKeyValue(keyValue);
            return row == null ? null : GetRowValue(row, DisplayField);
        }
        public object GetKeyValueByDisplayText(string displayText)
        {
            var rows = GetRows();
            foreach (var r in rows) if (string.Equals(Convert.ToString(GetRowValue(r, DisplayField)), displayText, StringComparison.CurrentCultureIgnoreCase)) return GetRowValue(r, ValueField);
            return null;
        }
        public string GetDisplayTextByKeyValue(object keyValue) { return GetDisplayText(keyValue); }

        protected internal override string GetDisplayTextCore(object editValue)
        {
            if (EditorValues.IsNull(editValue)) return NullText;
            var row = GetDataSourceRowByKeyValue(editValue);
            if (row == null) return dataSource == null && string.IsNullOrEmpty(valueMember) ? Convert.ToString(editValue) : "";
            var display = GetRowValue(row, DisplayField);
            return DisplayFormat.IsEmpty ? Convert.ToString(display, CultureInfo.CurrentCulture) : DisplayFormat.GetDisplayText(display);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var l = item as RepositoryItemLookUpEditBase;
            if (l != null) { dataSource = l.dataSource; displayMember = l.displayMember; valueMember = l.valueMember; ShowFooter = l.ShowFooter; }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        readonly LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();
        public LookUpColumnInfoCollection Columns { get { return columns; } }
        public int DropDownRows { get; set; } = 7;
        public bool ShowHeader { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int PopupWidth { get; set; }
        public SearchMode SearchMode { get; set; } = SearchMode.AutoComplete;
        public int AutoSearchColumnIndex { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public bool HighlightedItemStyle { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public int DropDownItemHeight { get; set; }
        public bool ThrowExceptionOnInvalidLookUpEditValueType { get; set; }
        public string SortColumnIndex { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public event EventHandler ListChanged;

        protected override void OnDataChanged() { base.OnDataChanged(); ListChanged?.Invoke(OwnerEdit ?? (object)this, EventArgs.Empty); }

        /// <summary>Adds a column for each field of the DataSource.</summary>
        public void PopulateColumns()
        {
            columns.Clear();
            var rows = GetRows();
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(rows)) columns.Add(new LookUpColumnInfo(p.Name, p.DisplayName));
        }
        /// <summary>
        /// Has an empty body here and does nothing. In DevExpress it finishes the item's pending
        /// initialization.
        /// </summary>
        public void ForceInitialize() { }
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.LookUpEdit(); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var l = item as RepositoryItemLookUpEdit;
            if (l != null) { columns.Clear(); foreach (var c in l.columns) columns.Add(c); ShowHeader = l.ShowHeader; DropDownRows = l.DropDownRows; }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical; bool wordWrap = true;
        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get { return wordWrap; } set { wordWrap = value; OnPropertiesChanged(); } }
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.MemoEdit(); }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; } = true;
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Both;
        public bool WordWrap { get; set; } = true;
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.MemoExEdit(); }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        DateTime minValue = DateTime.MinValue, maxValue = DateTime.MinValue;
        public DateTime MinValue { get { return minValue; } set { minValue = value; OnPropertiesChanged(); } }
        public DateTime MaxValue { get { return maxValue; } set { maxValue = value; OnPropertiesChanged(); } }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get { return CalendarTimeProperties; } }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public CalendarView CalendarView { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public bool ShowToday { get; set; } = true;
        public bool ShowClear { get; set; } = true;
        public bool ShowWeekNumbers { get; set; }
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public bool UseParentBackground { get; set; }
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }

        /// <summary>The .NET format the date is shown with.</summary>
        internal string DateFormat
        {
            get
            {
                if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask)) return Mask.EditMask;
                if (!string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.FormatString.Replace("{0:", "").Replace("}", "");
                if (!string.IsNullOrEmpty(Mask.EditMask)) return Mask.EditMask;
                return "d";
            }
        }
        internal bool ShowsTime
        {
            get
            {
                var f = DateFormat;
                if (f.Length == 1) return f == "g" || f == "G" || f == "f" || f == "F" || f == "t" || f == "T" || f == "s" || f == "u" || f == "U";
                return f.IndexOf('H') >= 0 || f.IndexOf('h') >= 0 || f.IndexOf("m", StringComparison.Ordinal) >= 0 && f.IndexOf("mm:", StringComparison.Ordinal) >= 0 || CalendarTimeEditing == DefaultBoolean.True;
            }
        }
        protected internal override string GetDisplayTextCore(object editValue)
        {
            if (EditorValues.IsNull(editValue)) return NullText;
            DateTime d;
            if (editValue is DateTime) d = (DateTime)editValue;
            else if (!DateTime.TryParse(Convert.ToString(editValue), out d)) return Convert.ToString(editValue);
            if (d == DateTime.MinValue || d == NullDate) return NullText;
            try { return d.ToString(DateFormat.Length == 0 ? "d" : DateFormat, CultureInfo.CurrentCulture); } catch (FormatException) { return d.ToShortDateString(); }
        }
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.DateEdit(); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var d = item as RepositoryItemDateEdit;
            if (d != null) { minValue = d.minValue; maxValue = d.maxValue; CalendarTimeEditing = d.CalendarTimeEditing; }
        }
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public bool AllowNullInputValue { get; set; }
        public SpinStyles SpinStyle { get; set; }
    }
    public enum SpinStyles { Vertical, Horizontal }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        decimal minValue, maxValue;
        public decimal MinValue { get { return minValue; } set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        protected internal override string GetDisplayTextCore(object editValue)
        {
            if (EditorValues.IsNull(editValue)) return NullText;
            if (!DisplayFormat.IsEmpty || Mask.MaskType == MaskType.None) return base.GetDisplayTextCore(editValue);
            return Mask.Format(editValue);
        }
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.SpinEdit(); }
    }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemTimeEdit() { Mask.EditMask = "T"; }
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public TimeEditStyle TimeEditStyle { get; set; }
        internal string TimeFormat
        {
            get
            {
                if (!string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.FormatString.Replace("{0:", "").Replace("}", "");
                return string.IsNullOrEmpty(Mask.EditMask) ? "T" : Mask.EditMask;
            }
        }
        protected internal override string GetDisplayTextCore(object editValue)
        {
            if (EditorValues.IsNull(editValue)) return NullText;
            DateTime d;
            if (editValue is DateTime) d = (DateTime)editValue;
            else if (editValue is TimeSpan) d = DateTime.Today + (TimeSpan)editValue;
            else if (!DateTime.TryParse(Convert.ToString(editValue), out d)) return Convert.ToString(editValue);
            try { return d.ToString(TimeFormat, CultureInfo.CurrentCulture); } catch (FormatException) { return d.ToLongTimeString(); }
        }
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.TimeEdit(); }
    }
    public enum TimeEditStyle { SpinButtons, TouchUI }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        object valueChecked = true, valueUnchecked = false, valueGrayed; string caption = "Check"; bool allowGrayed;
        public object ValueChecked { get { return valueChecked; } set { valueChecked = value; OnPropertiesChanged(); } }
        public object ValueUnchecked { get { return valueUnchecked; } set { valueUnchecked = value; OnPropertiesChanged(); } }
        public object ValueGrayed { get { return valueGrayed; } set { valueGrayed = value; OnPropertiesChanged(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public bool AllowGrayed { get { return allowGrayed; } set { allowGrayed = value; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public Image PictureGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public bool FullFocusRect { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public event EventHandler QueryCheckStateByValue;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseCheckStateChanged(object sender) { CheckStateChanged?.Invoke(sender, EventArgs.Empty); }

        /// <summary>Check state a value stands for.</summary>
        public CheckState GetStateByValue(object value)
        {
            if (EditorValues.SameValue(value, valueChecked)) return CheckState.Checked;
            if (EditorValues.SameValue(value, valueUnchecked)) return CheckState.Unchecked;
            if (allowGrayed && EditorValues.SameValue(value, valueGrayed)) return CheckState.Indeterminate;
            if (EditorValues.IsNull(value))
                return NullStyle == StyleIndeterminate.Checked || NullStyle == StyleIndeterminate.InactiveChecked ? CheckState.Checked
                    : NullStyle == StyleIndeterminate.Unchecked ? CheckState.Unchecked : allowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            return allowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }
        public object GetValueByState(CheckState state)
        {
            return state == CheckState.Checked ? valueChecked : state == CheckState.Unchecked ? valueUnchecked : valueGrayed;
        }
        protected internal override string GetDisplayTextCore(object editValue)
        {
            var s = GetStateByValue(editValue);
            return s == CheckState.Checked ? "Checked" : s == CheckState.Unchecked ? "Unchecked" : "Indeterminate";
        }
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.CheckEdit(); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var c = item as RepositoryItemCheckEdit;
            if (c != null) { valueChecked = c.valueChecked; valueUnchecked = c.valueUnchecked; valueGrayed = c.valueGrayed; caption = c.caption; allowGrayed = c.allowGrayed; NullStyle = c.NullStyle; }
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public double ZoomAccelerationFactor { get; set; } = 1;
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public Image NullImage { get; set; }
        public string NullText { get; set; }
        public int PictureStoreMode { get; set; }
        protected internal override string GetDisplayTextCore(object editValue) { return ""; }
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.PictureEdit(); }
    }

    /// <summary>
    /// Is only a picture setting here, and it creates a PictureEdit. The DevExpress image editor
    /// shows its picture in a drop-down window.
    /// </summary>
    public class RepositoryItemImageEdit : RepositoryItemPictureEdit { }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        readonly RadioGroupItemCollection items = new RadioGroupItemCollection();
        public RepositoryItemRadioGroup() { items.Changed += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get { return items; } }
        public int Columns { get; set; }
        public bool EnableFocusRect { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
        protected internal override string GetDisplayTextCore(object editValue)
        {
            int i = items.GetItemIndexByValue(editValue);
            return i < 0 ? "" : items[i].Description;
        }
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.RadioGroup(); }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.ProgressBarControl(); }
    }
    /// <summary>
    /// Adds nothing to the progress bar settings here. The DevExpress marquee bar shows a running
    /// animation rather than a position between Minimum and Maximum.
    /// </summary>
    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar { }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public DevExpress.XtraEditors.PopupContainerControl PopupControl { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool CloseOnLostFocus { get; set; } = true;
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        internal object RaiseQueryResultValue(object sender, object value)
        {
            var h = QueryResultValue; if (h == null) return value;
            var e = new QueryResultValueEventArgs(value); h(sender, e); return e.Value;
        }
        internal string RaiseQueryDisplayText(object sender, object value, string text)
        {
            var h = QueryDisplayText; if (h == null) return text;
            var e = new QueryDisplayTextEventArgs(value, text); h(sender, e); return e.DisplayText;
        }
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.PopupContainerEdit(); }
    }

    /// <summary>A drop-down of check boxes; the edit value is the checked values joined by SeparatorChar.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit
    {
        readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        object dataSource; string displayMember = "", valueMember = "";
        public RepositoryItemCheckedComboBoxEdit() { items.Changed += (s, e) => OnPropertiesChanged(); }
        public CheckedListBoxItemCollection Items { get { return items; } }
        public object DataSource { get { return dataSource; } set { dataSource = value; LoadItemsFromDataSource(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; LoadItemsFromDataSource(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; LoadItemsFromDataSource(); } }
        public char SeparatorChar { get; set; } = ',';
        public int DropDownRows { get; set; } = 7;
        public bool SelectAllItemVisible { get; set; } = true;
        public string SelectAllItemCaption { get; set; } = "(Select All)";
        public bool ShowButtons { get; set; } = true;
        public bool IncrementalSearch { get; set; }
        public bool AllowMultiSelect { get; set; }
        public bool PopupSizeableDefault { get { return PopupSizeable; } }
        public event ItemCheckEventHandler ItemCheck;
        internal void RaiseItemCheck(object sender, ItemCheckEventArgs e) { ItemCheck?.Invoke(sender, e); }

        void LoadItemsFromDataSource()
        {
            if (dataSource == null) { OnPropertiesChanged(); return; }
            IList rows;
            try { rows = ListBindingHelper.GetList(dataSource) as IList; } catch { rows = null; }
            items.Clear();
            if (rows != null)
                foreach (var r in rows)
                {
                    object v = string.IsNullOrEmpty(valueMember) ? r : TypeDescriptor.GetProperties(r).Find(valueMember, true)?.GetValue(r);
                    object d = string.IsNullOrEmpty(displayMember) ? v : TypeDescriptor.GetProperties(r).Find(displayMember, true)?.GetValue(r);
                    items.Add(new CheckedListBoxItem(v, Convert.ToString(d)));
                }
            OnPropertiesChanged();
        }

        /// <summary>Edit value for the items checked now.</summary>
        internal object BuildEditValue()
        {
            var parts = new List<string>();
            foreach (var i in items) if (i.CheckState == CheckState.Checked) parts.Add(Convert.ToString(i.Value, CultureInfo.InvariantCulture));
            return string.Join(SeparatorChar + " ", parts);
        }
        /// <summary>Checks the items whose values appear in the edit value.</summary>
        internal void CheckFromEditValue(object editValue)
        {
            var set = new HashSet<string>();
            if (!EditorValues.IsNull(editValue))
            {
                var list = editValue as IEnumerable;
                if (list != null && !(editValue is string)) foreach (var o in list) set.Add(Convert.ToString(o, CultureInfo.InvariantCulture).Trim());
                else foreach (var s in Convert.ToString(editValue, CultureInfo.InvariantCulture).Split(SeparatorChar)) set.Add(s.Trim());
            }
            foreach (var i in items) i.CheckState = set.Contains(Convert.ToString(i.Value, CultureInfo.InvariantCulture).Trim()) ? CheckState.Checked : CheckState.Unchecked;
        }
        protected internal override string GetDisplayTextCore(object editValue)
        {
            if (EditorValues.IsNull(editValue) || Convert.ToString(editValue) == "") return NullText;
            var set = new HashSet<string>();
            foreach (var s in Convert.ToString(editValue, CultureInfo.InvariantCulture).Split(SeparatorChar)) set.Add(s.Trim());
            var texts = new List<string>();
            foreach (var i in items) if (set.Contains(Convert.ToString(i.Value, CultureInfo.InvariantCulture).Trim())) texts.Add(i.ToString());
            return texts.Count == 0 ? Convert.ToString(editValue) : string.Join(SeparatorChar + " ", texts);
        }
        public List<object> GetCheckedValues()
        {
            var l = new List<object>(); foreach (var i in items) if (i.CheckState == CheckState.Checked) l.Add(i.Value); return l;
        }
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.CheckedComboBoxEdit(); }
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        DevExpress.XtraGrid.Views.Grid.GridView view;
        /// <summary>The grid view of the drop-down (its settings are kept; the stand-in's drop-down lists DisplayMember).</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView View { get { return view ?? (view = new DevExpress.XtraGrid.Views.Grid.GridView()); } set { view = value; } }
        public int PopupFormWidth { get; set; }
        public bool ShowClearButton { get; set; }
        public string NullValuePromptText { get; set; }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.GridLookUpEdit(); }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        protected internal override DevExpress.XtraEditors.BaseEdit CreateEditorInstance() { return new DevExpress.XtraEditors.SearchLookUpEdit(); }
    }
}
