// Stand-in for the DevExpress WinForms suite (no registry serves it): the editors. Each editor is a Control
// hosting one WinForms control (TextBox, ComboBox, DateTimePicker, CheckBox ...) and owns EditValue, Properties
// and the editor events. Plain code with only the members the program calls; not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Editors derive from BaseEdit, which at construction makes a repository item (Properties),
    /// fills itself with one hosted WinForms control, relays that control's input events as its
    /// own, and sends every value change through SetEditValue: EditValueChanging may cancel it,
    /// then the display is rewritten and EditValueChanged is raised through Properties. The Syncing
    /// flag is state shared by all of this: it is set while the editor itself writes to the hosted
    /// control, so that control's change events are not read back as user input. Each subclass
    /// picks its hosted control and repository item, overrides ApplyProperties to copy Properties
    /// onto that control, and overrides UpdateInner to show the current value. Combo-based editors,
    /// the date editor and the spin editors swap in a read-only text box while ReadOnly is on.
    /// Button editors dock one WinForms button per visible EditorButton beside the text box.
    /// </summary>
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum EditValueChangedFiringMode { Default, Buffered }

    /// <summary>Something that gives controls a common look (LayoutControl implements it).</summary>
    public interface IStyleController
    {
    }

    /// <summary>Base of the stand-in's own controls.</summary>
    [ToolboxItem(false)]
    public class BaseControl : Control, ISupportInitialize
    {
        static ToolTip sharedToolTip;
        string toolTip = "";
        internal static ToolTip SharedToolTip { get { return sharedToolTip ?? (sharedToolTip = new ToolTip()); } }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public string ToolTip { get { return toolTip; } set { toolTip = value ?? ""; ApplyToolTip(this, toolTip); } }
        /// <summary>
        /// ToolTipTitle, ToolTipIconType, SuperTip and ToolTipController are only stored here and
        /// never shown; in DevExpress they shape the hint the editor displays.
        /// </summary>
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        internal static void ApplyToolTip(Control c, string text)
        {
            SharedToolTip.SetToolTip(c, text);
            foreach (Control child in c.Controls) SharedToolTip.SetToolTip(child, text);
        }
    }

    /// <summary>An editor: hosts one WinForms control, keeps EditValue and shows Properties.GetDisplayText(EditValue).</summary>
    [DefaultEvent("EditValueChanged"), DefaultBindingProperty("EditValue")]
    public class BaseEdit : BaseControl
    {
        static readonly Image errorImage = new ErrorProvider().Icon.ToBitmap();
        PictureBox errorIcon;
        RepositoryItem properties;
        object editValue;
        Control inner;
        TextBox readOnlyMirror;
        bool syncing;
        string errorText = "";
        BorderStyles borderStyle;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, true);
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += OnRepositoryItemChanged;
            inner = CreateInnerControl();
            if (inner != null)
            {
                inner.Dock = DockStyle.Fill;
                Controls.Add(inner);
                HookInner(inner);
            }
            editValue = DefaultEditValue;
            ApplyProperties();
            UpdateDisplay();
        }

        protected override Size DefaultSize { get { return new Size(100, 20); } }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        protected virtual Control CreateInnerControl() { return null; }
        protected virtual object DefaultEditValue { get { return null; } }
        /// <summary>The hosted WinForms control.</summary>
        protected internal Control InnerControl { get { return inner; } }
        /// <summary>True while the editor itself writes to the hosted control (its change events are ignored then).</summary>
        protected bool Syncing { get { return syncing; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RepositoryItem Properties { get { return properties; } }

        /// <summary>Makes this editor use (and raise the events of) an existing repository item.</summary>
        internal void UseRepositoryItem(RepositoryItem item)
        {
            if (item == null || item == properties) return;
            properties.PropertiesChanged -= OnRepositoryItemChanged;
            properties = item;
            if (item.OwnerEdit == null) item.OwnerEdit = this;
            properties.PropertiesChanged += OnRepositoryItemChanged;
            ApplyProperties();
            UpdateDisplay();
        }

        void OnRepositoryItemChanged(object sender, EventArgs e)
        {
            if (IsDisposed) return;
            ApplyProperties();
            UpdateDisplay();
        }

        // ---- value ----
        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, false); }
        }
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }

        /// <summary>Changes the value: EditValueChanging (can cancel), display, EditValueChanged.</summary>
        protected internal bool SetEditValue(object value, bool byUser)
        {
            if (Equals(editValue, value)) { if (!byUser) UpdateDisplay(); return true; }
            var e = new ChangingEventArgs(editValue, value);
            properties.RaiseEditValueChanging(this, e);
            if (e.Cancel)
            {
                // typed input is put back to the old value once the hosted control's own change is done
                if (syncing && IsHandleCreated) BeginInvoke((Action)UpdateDisplay); else UpdateDisplay();
                return false;
            }
            OldEditValue = editValue;
            editValue = e.NewValue;
            if (byUser) IsModified = true;
            OnEditValueSet(byUser);
            UpdateDisplay(); // no-op while the hosted control itself reports the change
            OnEditValueChanged();
            return true;
        }
        /// <summary>Editors keep their own state (checked, selected index) in step here.</summary>
        protected virtual void OnEditValueSet(bool byUser) { }
        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
            base.OnTextChanged(EventArgs.Empty);
        }
        /// <summary>Sets the value without any event (editor's own bookkeeping).</summary>
        internal void SetEditValueSilently(object value) { editValue = value; UpdateDisplay(); }

        public event EventHandler EditValueChanged { add { properties.EditValueChanged += value; } remove { properties.EditValueChanged -= value; } }
        public event ChangingEventHandler EditValueChanging { add { properties.EditValueChanging += value; } remove { properties.EditValueChanging -= value; } }
        public event CustomDisplayTextEventHandler CustomDisplayText { add { properties.CustomDisplayText += value; } remove { properties.CustomDisplayText -= value; } }
        public event ConvertEditValueEventHandler FormatEditValue { add { properties.FormatEditValue += value; } remove { properties.FormatEditValue -= value; } }
        public event ConvertEditValueEventHandler ParseEditValue { add { properties.ParseEditValue += value; } remove { properties.ParseEditValue -= value; } }
        /// <summary>
        /// No editor here raises InvalidValue, because RaiseInvalidValue is never called and
        /// Validate does not raise it. DevExpress raises InvalidValue when the editor's value fails
        /// validation, so that the error can be shown.
        /// </summary>
        public event InvalidValueExceptionEventHandler InvalidValue;
        public event EventHandler Modified;

        /// <summary>Text shown for the current value.</summary>
        public virtual string DisplayText { get { return properties.GetDisplayText(properties.RaiseFormatEditValue(editValue)); } }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return GetTextCore(); }
            set { SetTextCore(value ?? ""); }
        }
        protected virtual string GetTextCore() { return EditorValues.IsNull(editValue) ? "" : DisplayText; }
        protected virtual void SetTextCore(string text) { SetEditValue(properties.RaiseParseEditValue(text), false); }

        // ---- properties shared by the editors ----
        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }
        /// <summary>
        /// This is only stored in this stub and changes nothing on screen, whereas DevExpress
        /// applies the style controller's appearance and look and feel to the editor.
        /// </summary>
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// The border style is kept but never applied to the hosted control, so every value looks
        /// the same here; DevExpress draws the border style that is chosen.
        /// </summary>
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; } }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// This is only stored here, while DevExpress uses the menu manager to show the editor's
        /// menus.
        /// </summary>
        public object MenuManager { get; set; }
        public bool InplaceType { get { return false; } }
        public bool IsEditorActive { get { return ContainsFocus; } }
        public virtual bool IsPopupOpen { get { return false; } }
        public string ErrorText
        {
            get { return errorText; }
            set
            {
                errorText = value ?? "";
                // the icon is shown inside the editor, on its right, as DevExpress draws it: Mono's ErrorProvider window beside the
                // editor is a child of the (scrolled) layout, and Mono's scrolling moves it once more after realigning it with the editor
                if (errorIcon == null) { errorIcon = new PictureBox { Dock = DockStyle.Right, Width = 18, SizeMode = PictureBoxSizeMode.CenterImage, Image = errorImage }; Controls.Add(errorIcon); BringFillToFront(); }
                errorIcon.Visible = errorText.Length > 0;
                SharedToolTip.SetToolTip(errorIcon, errorText);
            }
        }
        /// <summary>
        /// The firing mode and the delay are only stored, so EditValueChanged is always raised as
        /// soon as the value changes. In DevExpress, Buffered mode waits EditValueChangedDelay
        /// milliseconds after the last change before raising it.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }

        public virtual void SelectAll() { var t = inner as TextBoxBase; if (t != null) t.SelectAll(); var c = inner as ComboBox; if (c != null && c.DropDownStyle != ComboBoxStyle.DropDownList) c.SelectAll(); }
        public virtual void DeselectAll() { var t = inner as TextBoxBase; if (t != null) t.SelectionLength = 0; }
        public bool DoValidate() { return Validate(); }
        public bool Validate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }
        public virtual void Reset() { SetEditValue(DefaultEditValue, false); }
        /// <summary>
        /// SendKey and SendMouse have empty bodies here, so the key or mouse event is dropped.
        /// DevExpress passes it to the editor as if the user had typed or clicked, which lets a
        /// grid start editing with the key that was pressed.
        /// </summary>
        public void SendKey(object message, KeyPressEventArgs e) { }
        public void SendMouse(MouseEventArgs e) { }
        public virtual void ClosePopup() { }
        public virtual void ShowPopup() { }
        /// <summary>
        /// This does the same as ClosePopup here, so a popup container editor still applies the
        /// value from its drop-down when it closes. DevExpress's CancelPopup closes the popup and
        /// discards the changes made in it.
        /// </summary>
        public virtual void CancelPopup() { ClosePopup(); }
        public void ForceClosePopup() { ClosePopup(); }
        public virtual void RefreshEditValue() { UpdateDisplay(); }
        public Size CalcBestSize() { return PreferredSize; }
        public override Size GetPreferredSize(Size proposedSize) { return inner != null ? new Size(Math.Max(Width, inner.PreferredSize.Width), inner.PreferredSize.Height) : base.GetPreferredSize(proposedSize); }

        // ---- display ----
        /// <summary>Writes the value's display into the hosted control.</summary>
        protected void UpdateDisplay()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                UpdateInner();
                if (readOnlyMirror != null && readOnlyMirror.Visible) readOnlyMirror.Text = DisplayText;
            }
            finally { syncing = false; }
        }
        protected virtual void UpdateInner() { }
        /// <summary>Runs code that writes to the hosted control without it being taken as user input.</summary>
        protected void RunSyncing(Action action)
        {
            bool was = syncing; syncing = true;
            try { action(); } finally { syncing = was; }
        }

        /// <summary>Applies Properties (read-only state, appearance, mask, items ...) to the hosted control.</summary>
        protected virtual void ApplyProperties()
        {
            ApplyAppearance();
            if (UsesReadOnlyMirror) ApplyReadOnlyMirror();
        }
        void ApplyAppearance()
        {
            if (inner == null) return;
            var a = properties.Appearance;
            if (a.HasFont) inner.Font = a.Font;
            if (!a.ForeColor.IsEmpty) inner.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty && a.BackColor.A == 255) inner.BackColor = a.BackColor; // a transparent editor colour keeps the hosted control's own
            var tb = inner as TextBox;
            if (tb != null && a.TextOptions.HAlignment != HorzAlignment.Default) tb.TextAlign = a.TextOptions.ToHorizontalAlignment();
        }

        /// <summary>Hosted controls without a read-only mode (combo, date picker ...) are shown as a read-only text box while ReadOnly.</summary>
        protected virtual bool UsesReadOnlyMirror { get { return false; } }
        void ApplyReadOnlyMirror()
        {
            if (inner == null) return;
            bool ro = properties.ReadOnly;
            if (ro && readOnlyMirror == null)
            {
                readOnlyMirror = new TextBox { ReadOnly = true, Dock = DockStyle.Fill, Visible = false, BackColor = SystemColors.Window };
                HookInner(readOnlyMirror);
                Controls.Add(readOnlyMirror);
                BringFillToFront();
            }
            if (readOnlyMirror != null)
            {
                readOnlyMirror.Font = inner.Font;
                readOnlyMirror.Visible = ro;
                inner.Visible = !ro;
                if (ro) readOnlyMirror.Text = DisplayText;
            }
        }

        /// <summary>Keeps the fill-docked hosted control (and its read-only stand-in) docked after side buttons.</summary>
        protected void BringFillToFront()
        {
            if (readOnlyMirror != null) readOnlyMirror.BringToFront();
            if (inner != null) inner.BringToFront();
        }

        // ---- events of the hosted control raised as the editor's own ----
        protected void HookInner(Control c)
        {
            c.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) ProcessEditorKey(e); };
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => { OnKeyPress(e); if (!e.Handled) OnInnerKeyPress(e); };
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseClick += (s, e) => OnMouseClick(e);
            c.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.MouseMove += (s, e) => OnMouseMove(e);
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
            c.MouseHover += (s, e) => OnMouseHover(e);
            c.MouseWheel += (s, e) => OnMouseWheel(e);
            c.GotFocus += (s, e) => OnGotFocus(e);
            c.LostFocus += (s, e) => OnLostFocus(e);
            c.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
        }
        /// <summary>Editor keys (button shortcuts, Enter to move on ...).</summary>
        protected virtual void ProcessEditorKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && EnterMoveNextControl && !e.Control && !e.Alt)
            {
                var f = FindForm(); if (f != null) f.SelectNextControl(this, !e.Shift, true, true, true);
                e.Handled = true;
            }
        }
        protected virtual void OnInnerKeyPress(KeyPressEventArgs e) { }

        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); properties.RaiseKeyDown(this, e); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); properties.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); properties.RaiseKeyPress(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this, e); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); properties.RaiseMouseLeave(this, e); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); properties.RaiseMouseDown(this, e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); properties.RaiseMouseUp(this, e); }
        /// <summary>True while the focus is inside the editor.</summary>
        protected bool Editing { get; private set; }
        protected override void OnEnter(EventArgs e) { Editing = true; base.OnEnter(e); properties.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e)
        {
            Editing = false;
            base.OnLeave(e);
            properties.RaiseLeave(this, e);
            OnEditorLeave();
        }
        /// <summary>Leaving the editor: typed text is settled and the display reformatted.</summary>
        protected virtual void OnEditorLeave() { UpdateDisplay(); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); properties.RaiseValidating(this, e); }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            var target = readOnlyMirror != null && readOnlyMirror.Visible ? readOnlyMirror : inner;
            if (target != null && target.CanFocus && !target.Focused && !ContainsFocusInside()) target.Focus();
        }
        bool ContainsFocusInside() { foreach (Control c in Controls) if (c.ContainsFocus) return true; return false; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); if (inner != null && !properties.Appearance.HasFont) inner.Font = Font; }
        protected void RaiseModified() { Modified?.Invoke(this, EventArgs.Empty); }
        protected void RaiseInvalidValue(InvalidValueExceptionEventArgs e) { InvalidValue?.Invoke(this, e); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) properties.PropertiesChanged -= OnRepositoryItemChanged;
            base.Dispose(disposing);
        }
    }

    /// <summary>Text editor over a TextBox; a mask filters the keys typed.</summary>
    public class TextEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        protected override Control CreateInnerControl()
        {
            var tb = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            tb.TextChanged += (s, e) => OnInnerTextChanged();
            return tb;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        internal TextBox TextBox { get { return InnerControl as TextBox; } }
        public int SelectionStart { get { var t = TextBox; return t == null ? 0 : t.SelectionStart; } set { var t = TextBox; if (t != null) t.SelectionStart = value; } }
        public int SelectionLength { get { var t = TextBox; return t == null ? 0 : t.SelectionLength; } set { var t = TextBox; if (t != null) t.SelectionLength = value; } }
        public string SelectedText { get { var t = TextBox; return t == null ? "" : t.SelectedText; } set { var t = TextBox; if (t != null) t.SelectedText = value; } }
        public void Select(int start, int length) { var t = TextBox; if (t != null) t.Select(start, length); }
        public void ScrollToCaret() { var t = TextBox; if (t != null) t.ScrollToCaret(); }
        public void Paste(string text) { var t = TextBox; if (t != null) t.Paste(text); }
        public void Cut() { var t = TextBox; if (t != null) t.Cut(); }
        public void Copy() { var t = TextBox; if (t != null) t.Copy(); }
        public void Paste() { var t = TextBox; if (t != null) t.Paste(); }
        public void Undo() { var t = TextBox; if (t != null) t.Undo(); }
        public bool CanUndo { get { var t = TextBox; return t != null && t.CanUndo; } }
        public int MaskBoxSelectionStart { get { return SelectionStart; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var tb = TextBox; if (tb == null) return;
            var p = Properties;
            tb.ReadOnly = p.ReadOnly || IsTextEditorDisabled;
            if (tb.ReadOnly) tb.BackColor = p.Appearance.BackColor.IsEmpty || p.Appearance.BackColor.A != 255 ? SystemColors.Window : p.Appearance.BackColor;
            tb.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            tb.UseSystemPasswordChar = p.UseSystemPasswordChar;
            tb.PasswordChar = p.UseSystemPasswordChar ? '\0' : p.PasswordChar;
            tb.CharacterCasing = p.CharacterCasing;
        }
        /// <summary>Buttons-only editors (DisableTextEditor) don't take typed text.</summary>
        protected virtual bool IsTextEditorDisabled { get { return false; } }

        protected override void UpdateInner()
        {
            var tb = TextBox; if (tb == null) return;
            string text = Editing ? EditText : DisplayText;
            if (tb.Text != text) tb.Text = text;
        }
        /// <summary>Text while editing (unformatted value).</summary>
        protected virtual string EditText
        {
            get
            {
                var v = EditValue;
                if (EditorValues.IsNull(v)) return "";
                if (!Properties.EditFormat.IsEmpty) return Properties.EditFormat.GetDisplayText(v);
                if (Properties.Mask.MaskType == MaskType.Numeric || Properties.Mask.MaskType == MaskType.DateTime) return Properties.Mask.Format(v);
                return Convert.ToString(v, CultureInfo.CurrentCulture);
            }
        }
        protected override string GetTextCore() { var tb = TextBox; return tb != null && (Editing || Syncing) ? tb.Text : base.GetTextCore(); }
        protected override void SetTextCore(string text)
        {
            SetEditValue(Properties.RaiseParseEditValue(EditValue is string ? text : ParseText(text)), false); // Text keeps a string value a string
        }
        /// <summary>Value for typed text: a number for numeric masks (null when blank), else the text.</summary>
        protected virtual object ParseText(string text)
        {
            var m = Properties.Mask;
            if (m.MaskType == MaskType.Numeric)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                decimal d;
                if (decimal.TryParse(text, NumberStyles.Any, m.Culture ?? CultureInfo.CurrentCulture, out d)) return d;
                return text;
            }
            if ((m.MaskType == MaskType.DateTime || m.MaskType == MaskType.DateTimeAdvancingCaret) && !string.IsNullOrWhiteSpace(text))
            {
                DateTime d;
                if (DateTime.TryParseExact(text, m.EditMask, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(text, out d)) return d;
            }
            return text;
        }
        void OnInnerTextChanged()
        {
            if (Syncing) return;
            var tb = TextBox;
            object v = Properties.RaiseParseEditValue(ParseText(tb.Text));
            RunSyncing(() => SetEditValue(v, true));
            RaiseModified();
        }
        protected override void OnInnerKeyPress(KeyPressEventArgs e)
        {
            var tb = TextBox; if (tb == null || tb.ReadOnly || char.IsControl(e.KeyChar)) return;
            var m = Properties.Mask;
            if (m.MaskType != MaskType.Numeric && m.MaskType != MaskType.RegEx && m.MaskType != MaskType.Regular) return;
            string text = tb.Text;
            int start = Math.Min(tb.SelectionStart, text.Length);
            string next = text.Substring(0, start) + e.KeyChar + text.Substring(Math.Min(text.Length, start + tb.SelectionLength));
            if (!m.Accepts(next))
            {
                e.Handled = true;
                if (m.BeepOnError) System.Media.SystemSounds.Beep.Play();
            }
        }
        protected override void OnEditorLeave()
        {
            base.OnEditorLeave();
        }
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            var tb = TextBox;
            if (tb != null && tb.Text != EditText) RunSyncing(() => tb.Text = EditText);
        }
    }

    /// <summary>A text editor with buttons on its right; clicking one raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> buttonControls = new List<Button>();
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
        public event ButtonPressedEventHandler ButtonPressed { add { Properties.ButtonPressed += value; } remove { Properties.ButtonPressed -= value; } }

        /// <summary>Raises ButtonClick for a button as if the user clicked it.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null) return;
            var e = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonPressed(this, e);
            Properties.RaiseButtonClick(this, e);
            OnEditorButtonClick(button);
        }
        /// <summary>What the editor itself does on a button (popup editors open their popup).</summary>
        protected virtual void OnEditorButtonClick(EditorButton button) { }
        /// <summary>A button shown when Buttons has none: the ellipsis a plain button editor is created
        /// with, the drop-down button of a popup container.</summary>
        protected virtual EditorButton ImplicitButton { get { return GetType() == typeof(ButtonEdit) ? defaultButton : null; } }
        readonly EditorButton defaultButton = new EditorButton();
        /// <summary>Buttons the hosted control already provides (a combo's own arrow).</summary>
        protected virtual bool IsBuiltInButton(EditorButton button) { return false; }
        protected override bool IsTextEditorDisabled { get { return Properties.TextEditStyle != TextEditStyles.Standard; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            RebuildButtons();
            if (InnerControl is TextBox) InnerControl.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor || buttonControls.Count == 0;
        }
        void RebuildButtons()
        {
            var p = Properties;
            var wanted = new List<EditorButton>();
            foreach (var b in p.Buttons) if (b.Visible && !IsBuiltInButton(b)) wanted.Add(b);
            if (wanted.Count == 0 && ImplicitButton != null) wanted.Add(ImplicitButton);
            bool same = wanted.Count == buttonControls.Count;
            for (int i = 0; same && i < wanted.Count; i++) same = buttonControls[i].Tag == wanted[i];
            if (same) { foreach (var bc in buttonControls) RefreshButton(bc); return; }
            SuspendLayout();
            foreach (var bc in buttonControls) { Controls.Remove(bc); bc.Dispose(); }
            buttonControls.Clear();
            bool fill = p.TextEditStyle == TextEditStyles.HideTextEditor && wanted.Count == 1;
            foreach (var b in wanted)
            {
                var eb = b;
                var bc = new Button { Tag = b, Dock = fill ? DockStyle.Fill : (b.IsLeft ? DockStyle.Left : DockStyle.Right), TabStop = false, FlatStyle = FlatStyle.System };
                bc.Click += (s, e) => PerformClick(eb);
                RefreshButton(bc);
                buttonControls.Add(bc);
                Controls.Add(bc);
            }
            BringFillToFront();
            ResumeLayout();
        }
        void RefreshButton(Button bc)
        {
            var b = (EditorButton)bc.Tag;
            bc.Text = b.Image != null ? "" : b.GlyphText;
            bc.Image = b.Image;
            bc.Enabled = b.Enabled;
            if (bc.Dock != DockStyle.Fill) bc.Width = b.Width > 0 ? b.Width : (b.Caption.Length > 2 ? TextRenderer.MeasureText(b.Caption, Font).Width + 10 : 22);
            if (!string.IsNullOrEmpty(b.ToolTip)) SharedToolTip.SetToolTip(bc, b.ToolTip);
        }
        protected override void ProcessEditorKey(KeyEventArgs e)
        {
            foreach (var b in Properties.Buttons)
                if (b.Visible && b.Enabled && b.Shortcut != null && b.Shortcut.Key != Keys.None && b.Shortcut.Key == e.KeyData)
                {
                    PerformClick(b); e.Handled = true; return;
                }
            base.ProcessEditorKey(e);
        }
    }

    public class HyperLinkEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
        public event OpenLinkEventHandler OpenLink { add { Properties.OpenLink += value; } remove { Properties.OpenLink -= value; } }
        protected override Control CreateInnerControl()
        {
            var c = base.CreateInnerControl();
            c.ForeColor = Color.Blue; c.Cursor = Cursors.Hand;
            c.DoubleClick += (s, e) => ShowBrowser();
            return c;
        }
        /// <summary>Raises OpenLink; the stand-in opens nothing by itself.</summary>
        public void ShowBrowser() { Properties.RaiseOpenLink(this, new OpenLinkEventArgs(EditValue)); }
    }

    /// <summary>An editor with a drop-down; QueryPopUp / Popup / QueryCloseUp / CloseUp events.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        public event CancelEventHandler QueryPopUp { add { Properties.QueryPopUp += value; } remove { Properties.QueryPopUp -= value; } }
        public event CancelEventHandler QueryCloseUp { add { Properties.QueryCloseUp += value; } remove { Properties.QueryCloseUp -= value; } }
        public event CloseUpEventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        public event EventHandler Closed { add { Properties.Closed += value; } remove { Properties.Closed -= value; } }
        protected override bool IsBuiltInButton(EditorButton button)
        {
            return button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Kind == ButtonPredefines.Down;
        }
        protected override void ProcessEditorKey(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F4 || e.KeyCode == Keys.Down && e.Alt) && !IsPopupOpen && !ReadOnly) { ShowPopup(); e.Handled = true; return; }
            base.ProcessEditorKey(e);
        }
    }

    /// <summary>Drop-down editors over a ComboBox (ComboBoxEdit, LookUpEdit ...).</summary>
    public abstract class ComboHostEdit : PopupBaseEdit
    {
        protected ComboBox Combo { get { return InnerControl as ComboBox; } }
        protected override Control CreateInnerControl()
        {
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = true, FormattingEnabled = false };
            c.SelectedIndexChanged += (s, e) => { if (!Syncing) OnComboSelected(); };
            c.TextChanged += (s, e) => { if (!Syncing) OnComboTextChanged(); };
            c.DropDown += (s, e) => OnComboDropDown();
            c.DropDownClosed += (s, e) => OnComboClosed();
            return c;
        }
        protected override bool UsesReadOnlyMirror { get { return true; } }
        public override bool IsPopupOpen { get { var c = Combo; return c != null && c.DroppedDown; } }
        public override void ShowPopup() { var c = Combo; if (c != null && !ReadOnly && c.IsHandleCreated && Properties.RaiseQueryPopUp(this)) c.DroppedDown = true; }
        public override void ClosePopup() { var c = Combo; if (c != null && c.IsHandleCreated && c.DroppedDown) c.DroppedDown = false; }
        protected override void OnEditorButtonClick(EditorButton button) { if (IsBuiltInButton(button)) ShowPopup(); }
        protected override bool IsTextEditorDisabled { get { return Properties.TextEditStyle != TextEditStyles.Standard; } }
        protected override void ApplyProperties()
        {
            var c = Combo;
            if (c != null)
            {
                var style = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                if (c.DropDownStyle != style) RunSyncing(() => c.DropDownStyle = style);
                if (Properties.Appearance.HasFont) c.Font = Properties.Appearance.Font;
            }
            base.ApplyProperties();
        }
        void OnComboDropDown()
        {
            if (!Properties.RaiseQueryPopUp(this)) { var c = Combo; BeginInvoke((Action)(() => c.DroppedDown = false)); return; }
            Properties.RaisePopup(this);
        }
        void OnComboClosed()
        {
            Properties.RaiseQueryCloseUp(this);
            var e = new CloseUpEventArgs(EditValue, true);
            Properties.RaiseCloseUp(this, e);
            if (!e.AcceptValue) UpdateDisplay();
            else if (!Equals(e.Value, EditValue)) SetEditValue(e.Value, true);
            Properties.RaiseClosed(this);
        }
        protected abstract void OnComboSelected();
        protected virtual void OnComboTextChanged() { }
        protected override string GetTextCore() { var c = Combo; return c != null && Editing && c.DropDownStyle != ComboBoxStyle.DropDownList ? c.Text : base.GetTextCore(); }
        protected override void UpdateInner() { }
        /// <summary>Fills the combo with items and selects one (without raising user-change handling).</summary>
        protected void FillCombo(IList<object> items, int selected, string text)
        {
            var c = Combo; if (c == null) return;
            RunSyncing(() =>
            {
                bool same = c.Items.Count == items.Count;
                for (int i = 0; same && i < items.Count; i++) same = Equals(c.Items[i], items[i]);
                if (!same)
                {
                    c.BeginUpdate();
                    c.Items.Clear();
                    foreach (var o in items) c.Items.Add(o);
                    c.EndUpdate();
                }
                if (c.SelectedIndex != selected) c.SelectedIndex = selected < c.Items.Count ? selected : -1;
                if (c.DropDownStyle != ComboBoxStyle.DropDownList && c.Text != text) c.Text = text;
            });
        }
    }

    /// <summary>Combo box with a list of Items; EditValue is the chosen item (or the typed text).</summary>
    public class ComboBoxEdit : ComboHostEdit
    {
        int lastIndex = -1;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }
        public event EventHandler SelectedValueChanged { add { Properties.SelectedValueChanged += value; } remove { Properties.SelectedValueChanged -= value; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set
            {
                var items = Properties.Items;
                if (value < 0 || value >= items.Count) SetEditValue(null, false);
                else SetEditValue(items[value], false);
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : EditValue; }
            set { SetEditValue(value, false); }
        }
        public new string SelectedText
        {
            get { var c = Combo; return c == null || c.DropDownStyle == ComboBoxStyle.DropDownList ? "" : c.SelectedText; }
            set { var c = Combo; if (c != null && c.DropDownStyle != ComboBoxStyle.DropDownList) c.SelectedText = value; }
        }
        int IndexOfValue(object v)
        {
            if (EditorValues.IsNull(v)) return -1;
            var items = Properties.Items;
            for (int i = 0; i < items.Count; i++) if (Equals(items[i], v)) return i;
            string s = Convert.ToString(v);
            for (int i = 0; i < items.Count; i++) if (Convert.ToString(items[i]) == s) return i;
            return -1;
        }
        protected override void UpdateInner()
        {
            var list = new List<object>();
            foreach (var o in Properties.Items) list.Add(o);
            FillCombo(list, IndexOfValue(EditValue), DisplayText);
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; Properties.RaiseSelectedIndexChanged(this); }
            Properties.RaiseSelectedValueChanged(this);
        }
        protected override void OnComboSelected()
        {
            var c = Combo; int i = c.SelectedIndex;
            if (i >= 0 && i < Properties.Items.Count) RunSyncing(() => SetEditValue(Properties.Items[i], true));
        }
        protected override void OnComboTextChanged()
        {
            var c = Combo;
            if (c.DropDownStyle == ComboBoxStyle.DropDownList || ReadOnly) return;
            string t = c.Text;
            int i = -1;
            for (int k = 0; k < Properties.Items.Count; k++) if (Convert.ToString(Properties.Items[k]) == t) { i = k; break; }
            object v = i >= 0 ? Properties.Items[i] : (t.Length == 0 ? null : (object)t);
            RunSyncing(() => SetEditValue(v, true));
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
    }

    /// <summary>
    /// This inherits ComboBoxEdit unchanged, so typed values are never added to Items. DevExpress's
    /// MRUEdit adds each newly entered value to the top of its list.
    /// </summary>
    public class MRUEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMRUEdit(); }
    }

    /// <summary>Lookup over a ComboBox: items are the DataSource rows (shown by DisplayMember; several
    /// Columns are drawn side by side in the drop-down); EditValue is the chosen row's ValueMember value.</summary>
    public class LookUpEditBase : ComboHostEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
        public event ProcessNewValueEventHandler ProcessNewValue { add { Properties.ProcessNewValue += value; } remove { Properties.ProcessNewValue -= value; } }

        /// <summary>One row of the drop-down.</summary>
        protected sealed class Item
        {
            public object Row, Value; public string Text;
            public override string ToString() { return Text; }
            public override bool Equals(object obj) { var o = obj as Item; return o != null && o.Row == Row && o.Text == Text; }
            public override int GetHashCode() { return Text == null ? 0 : Text.GetHashCode(); }
        }
        List<Item> items = new List<Item>();
        protected IList<Item> Items { get { return items; } }

        protected override Control CreateInnerControl()
        {
            var c = (ComboBox)base.CreateInnerControl();
            c.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            c.AutoCompleteSource = AutoCompleteSource.ListItems;
            c.DrawMode = DrawMode.OwnerDrawFixed;
            c.DrawItem += DrawDropDownItem;
            return c;
        }
        void LoadItems()
        {
            var p = Properties;
            var rows = p.GetRows();
            var list = new List<Item>(rows.Count);
            foreach (var r in rows)
            {
                var d = p.GetRowValue(r, p.DisplayField);
                list.Add(new Item { Row = r, Value = p.GetRowValue(r, p.ValueField), Text = p.DisplayFormat.IsEmpty ? Convert.ToString(d, CultureInfo.CurrentCulture) : p.DisplayFormat.GetDisplayText(d) });
            }
            items = list;
        }
        protected override void ApplyProperties()
        {
            LoadItems();
            base.ApplyProperties();
            var c = Combo; if (c == null) return;
            var lp = Properties as RepositoryItemLookUpEdit;
            if (lp != null)
            {
                c.MaxDropDownItems = Math.Max(1, lp.DropDownRows);
                int w = lp.PopupWidth > 0 ? lp.PopupWidth : 0;
                if (w == 0 && VisibleColumns().Count > 1) foreach (var col in VisibleColumns()) w += Math.Max(40, col.Width * 4);
                if (w > 0) c.DropDownWidth = Math.Max(w, Math.Max(1, c.Width));
            }
        }
        List<LookUpColumnInfo> VisibleColumns()
        {
            var l = new List<LookUpColumnInfo>();
            var lp = Properties as RepositoryItemLookUpEdit;
            if (lp != null) foreach (var col in lp.Columns) if (col.Visible) l.Add(col);
            return l;
        }
        void DrawDropDownItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= items.Count) return;
            var it = items[e.Index];
            var cols = VisibleColumns();
            var color = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : e.ForeColor;
            if ((e.State & DrawItemState.ComboBoxEdit) != 0 || cols.Count <= 1)
            {
                TextRenderer.DrawText(e.Graphics, it.Text, e.Font, e.Bounds, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                return;
            }
            // Visible columns are drawn side by side with no header row, whereas DevExpress's
            // lookup popup shows column headers unless they are turned off.
            int total = 0; foreach (var col in cols) total += Math.Max(1, col.Width);
            int x = e.Bounds.X;
            foreach (var col in cols)
            {
                int w = e.Bounds.Width * Math.Max(1, col.Width) / total;
                var v = Properties.GetRowValue(it.Row, col.FieldName);
                string s = string.IsNullOrEmpty(col.FormatString) ? Convert.ToString(v, CultureInfo.CurrentCulture) : FormatInfo.FormatValue(v, col.FormatString, null);
                TextRenderer.DrawText(e.Graphics, s, e.Font, new Rectangle(x, e.Bounds.Y, w, e.Bounds.Height), color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                x += w;
            }
        }

        /// <summary>Index of the current row in the DataSource, or -1.</summary>
        [Browsable(false)]
        public int ItemIndex
        {
            get { return Properties.GetIndexByKeyValue(EditValue); }
            set { if (value < items.Count) SetEditValue(value >= 0 ? items[value].Value : null, false); } // past the last row: the value stays
        }
        protected override void UpdateInner()
        {
            FillCombo(new List<object>(items), ItemIndex, DisplayText);
        }
        protected override void OnComboSelected()
        {
            var c = Combo; int i = c.SelectedIndex;
            if (i >= 0 && i < items.Count) RunSyncing(() => SetEditValue(items[i].Value, true));
        }
        protected override void OnEditorLeave() { SettleText(); base.OnEditorLeave(); }
        /// <summary>Typed text sets the row it names (on leaving, and when a grid posts its open editor).</summary>
        internal void SettleText()
        {
            var c = Combo;
            if (c != null && !ReadOnly && !Syncing && c.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                string t = c.Text;
                if (t.Length == 0) { if (!EditorValues.IsNull(EditValue)) SetEditValue(null, true); }
                else if (t != DisplayText)
                {
                    var match = items.Find(it => string.Equals(it.Text, t, StringComparison.CurrentCultureIgnoreCase));
                    if (match != null) SetEditValue(match.Value, true);
                    else if (Properties.RaiseProcessNewValue(this, new ProcessNewValueEventArgs(t))) { LoadItems(); }
                }
            }
        }
        protected override void ProcessEditorKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && e.Control && !ReadOnly) { SetEditValue(null, true); e.Handled = true; return; }
            base.ProcessEditorKey(e);
        }
        protected override void SetTextCore(string text)
        {
            var match = items.Find(it => string.Equals(it.Text, text, StringComparison.CurrentCultureIgnoreCase));
            if (match != null) SetEditValue(match.Value, false);
            else if (text.Length == 0) SetEditValue(null, false);
        }

        /// <summary>Value of a field of the current row.</summary>
        public object GetColumnValue(string fieldName)
        {
            var row = Properties.GetDataSourceRowByKeyValue(EditValue);
            return row == null ? null : Properties.GetRowValue(row, fieldName);
        }
        public object GetColumnValue(LookUpColumnInfo column) { return column == null ? null : GetColumnValue(column.FieldName); }
        /// <summary>The current DataSource row (a DataRowView for tables), or null.</summary>
        public object GetSelectedDataRow() { return Properties.GetDataSourceRowByKeyValue(EditValue); }
        public void RefreshEditValue(bool force) { ApplyProperties(); UpdateDisplay(); }
        public override void RefreshEditValue() { ApplyProperties(); UpdateDisplay(); }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        public event EventHandler ListChanged { add { Properties.ListChanged += value; } remove { Properties.ListChanged -= value; } }
    }

    /// <summary>
    /// Rows are shown in the same plain combo list as LookUpEdit, whereas DevExpress's grid lookups
    /// show a grid view in the drop-down.
    /// </summary>
    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
    }

    /// <summary>
    /// The drop-down here has no search box, whereas DevExpress's SearchLookUpEdit shows a grid
    /// with a find panel for filtering rows.
    /// </summary>
    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSearchLookUpEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)base.Properties; } }
    }

    /// <summary>Multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected override Control CreateInnerControl()
        {
            var tb = (TextBox)base.CreateInnerControl();
            tb.Multiline = true; tb.AcceptsReturn = true; tb.ScrollBars = ScrollBars.Vertical; tb.WordWrap = true;
            return tb;
        }
        protected override Size DefaultSize { get { return new Size(100, 96); } }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var tb = TextBox; if (tb == null) return;
            tb.ScrollBars = Properties.ScrollBars; tb.WordWrap = Properties.WordWrap; tb.AcceptsReturn = Properties.AcceptsReturn; tb.AcceptsTab = Properties.AcceptsTab;
        }
        public string[] Lines { get { var tb = TextBox; return tb == null ? new string[0] : tb.Lines; } set { Text = value == null ? "" : string.Join(Environment.NewLine, value); } }
    }

    /// <summary>
    /// This editor has no popup here: ShowPopup is the empty one from BaseEdit, so F4 and Alt+Down
    /// do nothing, and the hosted text box stays single-line. DevExpress drops down a multi-line
    /// memo instead.
    /// </summary>
    public class MemoExEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoExEdit(); }
    }

    /// <summary>Date editor over a DateTimePicker; an empty (null) value shows blank; Delete clears it.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        DateTimePicker Picker { get { return InnerControl as DateTimePicker; } }
        bool open;
        string typed;
        /// <summary>Picker whose digits and separators make up a typed date (DevExpress's masked text) instead of stepping one part.</summary>
        sealed class TypingPicker : DateTimePicker
        {
            internal Func<char, bool> Typed;
            protected override void OnKeyPress(KeyPressEventArgs e) { if (Typed != null && Typed(e.KeyChar)) e.Handled = true; else base.OnKeyPress(e); }
            /// <summary>A click takes the keyboard: Mono's click gives none while its window holds no focus (right after a message box).</summary>
            protected override void OnMouseDown(MouseEventArgs e) { if (!Focused) Focus(); base.OnMouseDown(e); }
        }
        protected override Control CreateInnerControl()
        {
            var p = new TypingPicker { Format = DateTimePickerFormat.Custom, CustomFormat = " ", Typed = TypeChar };
            p.LostFocus += (s, e) => CommitTyped();
            p.ValueChanged += (s, e) => { if (!Syncing) OnPicked(); };
            p.DropDown += (s, e) => { open = true; Properties.RaiseQueryPopUp(this); Properties.RaisePopup(this); };
            p.CloseUp += (s, e) => OnClosedUp();
            p.GotFocus += (s, e) => OnClosedUp(); // Mono raises no CloseUp: its calendar closes by focusing the picker again
            return p;
        }
        void OnClosedUp()
        {
            if (!open) return;
            open = false;
            if (EditorValues.IsNull(EditValue) && !ReadOnly) OnPicked();
            Properties.RaiseQueryCloseUp(this);
            var a = new CloseUpEventArgs(EditValue, true);
            Properties.RaiseCloseUp(this, a);
            if (a.AcceptValue && !Equals(a.Value, EditValue)) SetEditValue(a.Value, true);
            Properties.RaiseClosed(this);
        }
        protected override bool UsesReadOnlyMirror { get { return true; } }
        protected override bool IsBuiltInButton(EditorButton button) { return true; }
        public override bool IsPopupOpen { get { return open; } }
        public override void ShowPopup() { if (Picker != null && Picker.CanFocus) Picker.Focus(); }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime DateTime
        {
            get
            {
                var v = EditValue;
                if (v is DateTime) return (DateTime)v;
                DateTime d;
                if (!EditorValues.IsNull(v) && DateTime.TryParse(Convert.ToString(v, CultureInfo.CurrentCulture), out d)) return d;
                return DateTime.MinValue;
            }
            set { SetEditValue(value, false); }
        }
        public DateTime DateTimeOffsetValue { get { return DateTime; } }

        static readonly DateTime pickerMin = new DateTime(1753, 1, 2), pickerMax = new DateTime(9998, 12, 30);
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Picker; if (p == null) return;
            var rp = Properties;
            RunSyncing(() =>
            {
                p.MinDate = DateTimePicker.MinimumDateTime; p.MaxDate = DateTimePicker.MaximumDateTime;
                if (rp.MinValue > pickerMin) p.MinDate = Clamp(rp.MinValue);
                if (rp.MaxValue > pickerMin && rp.MaxValue >= rp.MinValue) p.MaxDate = Clamp(rp.MaxValue);
            });
        }
        static DateTime Clamp(DateTime d) { return d < pickerMin ? pickerMin : d > pickerMax ? pickerMax : d; }
        /// <summary>DateTimePicker custom format for the .NET format the date is shown with.</summary>
        string PickerFormat()
        {
            var f = Properties.DateFormat;
            var dtf = CultureInfo.CurrentCulture.DateTimeFormat;
            switch (f)
            {
                case "d": return dtf.ShortDatePattern;
                case "D": return dtf.LongDatePattern;
                case "g": return dtf.ShortDatePattern + " " + dtf.ShortTimePattern;
                case "G": return dtf.ShortDatePattern + " " + dtf.LongTimePattern;
                case "f": return dtf.LongDatePattern + " " + dtf.ShortTimePattern;
                case "F": return dtf.FullDateTimePattern;
                case "t": return dtf.ShortTimePattern;
                case "T": return dtf.LongTimePattern;
                case "M": case "m": return dtf.MonthDayPattern;
                case "Y": case "y": return dtf.YearMonthPattern;
                case "s": return "yyyy-MM-ddTHH:mm:ss";
            }
            return f.Length == 0 ? dtf.ShortDatePattern : f;
        }
        protected override void UpdateInner()
        {
            var p = Picker; if (p == null) return;
            var v = EditValue;
            bool isNull = EditorValues.IsNull(v) || DateTime == DateTime.MinValue || DateTime == Properties.NullDate;
            if (isNull) { p.CustomFormat = " "; p.Invalidate(); return; }
            var d = Clamp(DateTime);
            p.CustomFormat = PickerFormat();
            if (d < p.MinDate) d = p.MinDate; if (d > p.MaxDate) d = p.MaxDate;
            if (p.Value != d) p.Value = d;
        }
        void OnPicked()
        {
            if (ReadOnly) { UpdateDisplay(); return; }
            var p = Picker;
            var d = Properties.ShowsTime ? p.Value : p.Value.Date;
            if (EditValue is DateTime && (DateTime)EditValue == d) { RunSyncing(() => p.CustomFormat = PickerFormat()); return; }
            SetEditValue(d, true);
            UpdateDisplay();
        }
        bool TypeChar(char c)
        {
            if (ReadOnly || open || !(char.IsDigit(c) || c == '/' || c == '-' || c == '.' || c == ':' || (c == ' ' && typed != null))) return false;
            typed += c;
            Picker.CustomFormat = typed; Picker.Invalidate();
            return true;
        }
        void CommitTyped()
        {
            if (typed == null) return;
            var t = typed; typed = null;
            DateTime d;
            if (DateTime.TryParseExact(t, PickerFormat(), CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d) || DateTime.TryParse(t, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                SetEditValue(Properties.ShowsTime ? d : d.Date, true);
            UpdateDisplay();
        }
        protected override void ProcessEditorKey(KeyEventArgs e)
        {
            if (typed != null && (e.KeyCode == Keys.Back || e.KeyCode == Keys.Escape))
            {
                typed = e.KeyCode == Keys.Back && typed.Length > 1 ? typed.Substring(0, typed.Length - 1) : null;
                if (typed == null) UpdateDisplay(); else { Picker.CustomFormat = typed; Picker.Invalidate(); }
                e.Handled = true; return;
            }
            if (e.KeyCode == Keys.Enter) CommitTyped();
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !ReadOnly && Properties.AllowNullInput != DefaultBoolean.False)
            {
                SetEditValue(null, true); e.Handled = true; return;
            }
            base.ProcessEditorKey(e);
        }
        protected override void SetTextCore(string text)
        {
            DateTime d;
            if (string.IsNullOrWhiteSpace(text)) SetEditValue(null, false);
            else if (DateTime.TryParseExact(text, Properties.DateFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(text, out d)) SetEditValue(d, false);
        }
    }

    public class BaseSpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        protected override bool IsBuiltInButton(EditorButton button) { return true; }
        protected override bool UsesReadOnlyMirror { get { return true; } }
    }

    /// <summary>Number editor over a NumericUpDown; EditValue is a decimal.</summary>
    public class SpinEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        NumericUpDown Spin { get { return InnerControl as NumericUpDown; } }
        protected override object DefaultEditValue { get { return 0m; } }
        protected override Control CreateInnerControl()
        {
            // Left-aligned: Mono draws no text in a right-aligned NumericUpDown.
            var n = new NumericUpDown { Minimum = -1000000000000m, Maximum = 1000000000000m };
            n.ValueChanged += (s, e) => { if (!Syncing) SetEditValue(n.Value, true); };
            return n;
        }
        [Browsable(false)]
        public decimal Value
        {
            get { var v = EditValue; if (EditorValues.IsNull(v)) return 0m; try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; } }
            set { SetEditValue(value, false); }
        }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var n = Spin; if (n == null) return;
            var p = Properties;
            RunSyncing(() =>
            {
                bool limited = p.MaxValue != 0 || p.MinValue != 0;
                n.Minimum = limited ? p.MinValue : -1000000000000m;
                n.Maximum = limited && p.MaxValue >= p.MinValue ? p.MaxValue : 1000000000000m;
                n.Increment = p.Increment <= 0 ? 1 : p.Increment;
                n.DecimalPlaces = Decimals();
            });
        }
        int Decimals()
        {
            var p = Properties;
            if (!p.IsFloatValue) return 0;
            if (p.Mask.MaskType == MaskType.Numeric && p.Mask.EditMask.Length > 0) { int d = p.Mask.NumericDecimals; return d < 0 ? 2 : Math.Min(d, 10); }
            var v = Value; int places = 0;
            while (v != decimal.Truncate(v) && places < 10) { v *= 10; places++; }
            return places;
        }
        protected override void UpdateInner()
        {
            var n = Spin; if (n == null) return;
            n.DecimalPlaces = Math.Max(n.DecimalPlaces, Decimals());
            var v = Math.Min(n.Maximum, Math.Max(n.Minimum, Value));
            if (n.Value != v) n.Value = v;
        }
        protected override void SetTextCore(string text)
        {
            decimal d;
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) SetEditValue(d, false);
            else if (string.IsNullOrWhiteSpace(text)) SetEditValue(null, false);
        }
    }

    /// <summary>Time editor over an up-down DateTimePicker; EditValue is a DateTime.</summary>
    public class TimeEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
        DateTimePicker Picker { get { return InnerControl as DateTimePicker; } }
        protected override object DefaultEditValue { get { return DateTime.Today; } }
        protected override Control CreateInnerControl()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Custom, ShowUpDown = true, CustomFormat = " " };
            p.ValueChanged += (s, e) => { if (!Syncing && !ReadOnly) SetEditValue(p.Value, true); if (!Syncing) UpdateDisplay(); };
            // An empty time shows no parts to type or spin in: entering it shows the format (the value stays empty until changed).
            p.Enter += (s, e) => { if (EditorValues.IsNull(EditValue) && !ReadOnly) p.CustomFormat = Format(); };
            return p;
        }
        string Format()
        {
            var f = Properties.TimeFormat;
            var dtf = CultureInfo.CurrentCulture.DateTimeFormat;
            return f == "T" ? dtf.LongTimePattern : f == "t" ? dtf.ShortTimePattern : f;
        }
        [Browsable(false)]
        public DateTime Time
        {
            get
            {
                var v = EditValue;
                if (v is DateTime) return (DateTime)v;
                if (v is TimeSpan) return DateTime.Today + (TimeSpan)v;
                DateTime d;
                if (!EditorValues.IsNull(v) && DateTime.TryParse(Convert.ToString(v), out d)) return d;
                return DateTime.MinValue;
            }
            set { SetEditValue(value, false); }
        }
        protected override void UpdateInner()
        {
            var p = Picker; if (p == null) return;
            if (EditorValues.IsNull(EditValue)) { p.CustomFormat = " "; return; }
            p.CustomFormat = Format();
            var t = Time;
            var d = DateTime.Today.Date + t.TimeOfDay;
            if (t.Year > 1753 && t.Year < 9998) d = t;
            if (p.Value != d) p.Value = d;
        }
        protected override void ProcessEditorKey(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !ReadOnly && Properties.AllowNullInput == DefaultBoolean.True)
            { SetEditValue(null, true); e.Handled = true; return; }
            base.ProcessEditorKey(e);
        }
        protected override void SetTextCore(string text)
        {
            DateTime d;
            if (string.IsNullOrWhiteSpace(text)) SetEditValue(null, false);
            else if (DateTime.TryParse(text, out d)) SetEditValue(d, false);
        }
    }

    public class BaseCheckEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
    }

    /// <summary>Check box; EditValue is ValueChecked / ValueUnchecked (/ ValueGrayed).</summary>
    public class CheckEdit : BaseCheckEdit
    {
        object knownChecked = true, knownUnchecked = false, knownGrayed;
        CheckState lastState = CheckState.Unchecked;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        CheckBox Box { get { return InnerControl as CheckBox; } }
        protected override object DefaultEditValue { get { return false; } }
        protected override Control CreateInnerControl()
        {
            var b = new CheckBox { AutoCheck = false, Text = "Check", UseMnemonic = false };
            b.Click += (s, e) => Toggle();
            b.KeyDown += (s, e) => { if (e.KeyCode == Keys.Space) { } };
            return b;
        }
        void Toggle()
        {
            if (ReadOnly) return;
            var st = CheckState;
            var next = st == CheckState.Unchecked ? CheckState.Checked : st == CheckState.Checked && Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            SetEditValue(Properties.GetValueByState(next), true);
        }
        public event EventHandler CheckedChanged { add { Properties.CheckedChanged += value; } remove { Properties.CheckedChanged -= value; } }
        public event EventHandler CheckStateChanged { add { Properties.CheckStateChanged += value; } remove { Properties.CheckStateChanged -= value; } }

        [Bindable(true), DefaultValue(false)]
        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { SetEditValue(Properties.GetValueByState(value ? CheckState.Checked : CheckState.Unchecked), false); }
        }
        [Browsable(false)]
        public CheckState CheckState
        {
            get { return Properties.GetStateByValue(EditValue); }
            set { SetEditValue(Properties.GetValueByState(value), false); }
        }
        public void Toggle(bool byUser) { Toggle(); }
        protected override void ApplyProperties()
        {
            var p = Properties;
            // An untouched value follows its meaning when ValueChecked/ValueUnchecked are set afterwards.
            var v = EditValue;
            if (!Equals(knownChecked, p.ValueChecked) || !Equals(knownUnchecked, p.ValueUnchecked) || !Equals(knownGrayed, p.ValueGrayed))
            {
                CheckState st = EditorValues.SameValue(v, knownChecked) ? CheckState.Checked : EditorValues.SameValue(v, knownUnchecked) ? CheckState.Unchecked
                    : p.AllowGrayed && EditorValues.SameValue(v, knownGrayed) ? CheckState.Indeterminate : (CheckState)(-1);
                knownChecked = p.ValueChecked; knownUnchecked = p.ValueUnchecked; knownGrayed = p.ValueGrayed;
                if ((int)st >= 0) SetEditValueSilently(p.GetValueByState(st));
            }
            base.ApplyProperties();
            var b = Box; if (b == null) return;
            b.ThreeState = p.AllowGrayed;
            b.Text = p.Caption;
            if (p.Appearance.TextOptions.HAlignment != HorzAlignment.Default) b.TextAlign = p.Appearance.TextOptions.ToContentAlignment();
        }
        protected override void UpdateInner()
        {
            var b = Box; if (b == null) return;
            var st = CheckState;
            if (b.CheckState != st) b.CheckState = st;
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var st = CheckState;
            if (st != lastState)
            {
                bool checkedChanged = (st == CheckState.Checked) != (lastState == CheckState.Checked);
                lastState = st;
                if (checkedChanged) Properties.RaiseCheckedChanged(this);
                Properties.RaiseCheckStateChanged(this);
            }
        }
        protected override string GetTextCore() { return Properties.Caption; }
        protected override void SetTextCore(string text) { Properties.Caption = text; }
        public override string DisplayText { get { return Properties.Caption; } }
    }

    /// <summary>Picture box; EditValue is an Image or the bytes of one. LoadImage asks for a file.</summary>
    public class PictureEdit : BaseEdit
    {
        string loadedPath;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        PictureBox Box { get { return InnerControl as PictureBox; } }
        protected override Control CreateInnerControl()
        {
            var pb = new PictureBox { SizeMode = PictureBoxSizeMode.Normal, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            var menu = new ContextMenuStrip();
            // The menu offers only Load, Save and Delete; CutImage, CopyImage and PasteImage can
            // only be called from code. DevExpress's picture menu also has Cut, Copy and Paste
            // entries.
            menu.Items.Add("Load...", null, (s, e) => LoadImage());
            menu.Items.Add("Save...", null, (s, e) => SaveImage());
            menu.Items.Add("Delete", null, (s, e) => { if (!ReadOnly) SetEditValue(null, true); });
            pb.ContextMenuStrip = menu;
            return pb;
        }
        [Browsable(false)]
        public Image Image
        {
            get { return ToImage(EditValue); }
            set { SetEditValue(value, false); }
        }
        static Image ToImage(object v)
        {
            if (v is Image) return (Image)v;
            var bytes = v as byte[];
            if (bytes != null && bytes.Length > 0)
                try { return Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { return null; }
            return null;
        }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var pb = Box; if (pb == null) return;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: pb.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: case PictureSizeMode.AutoSize: pb.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: pb.SizeMode = PictureBoxSizeMode.CenterImage; break;
            }
            if (pb.ContextMenuStrip != null) pb.ContextMenuStrip.Enabled = Properties.ShowMenu;
        }
        protected override void UpdateInner() { var pb = Box; if (pb != null) pb.Image = Image ?? Properties.NullImage; }
        public override string DisplayText { get { return ""; } }

        /// <summary>Asks for an image file and shows it (EditValue keeps bytes if it held bytes before).</summary>
        public void LoadImage()
        {
            if (ReadOnly) return;
            using (var dlg = new OpenFileDialog { Filter = "Image files|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico;*.tif;*.tiff|All files|*.*" })
            {
                if (dlg.ShowDialog(FindForm()) != DialogResult.OK) return;
                loadedPath = dlg.FileName;
                if (EditValue is byte[]) SetEditValue(File.ReadAllBytes(loadedPath), true);
                else SetEditValue(Image.FromStream(new MemoryStream(File.ReadAllBytes(loadedPath))), true);
            }
        }
        public string GetLoadedImageLocation() { return loadedPath ?? ""; }
        public void SaveImage()
        {
            var img = Image; if (img == null) return;
            using (var dlg = new SaveFileDialog { Filter = "PNG|*.png|JPEG|*.jpg|Bitmap|*.bmp" })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) img.Save(dlg.FileName);
        }
        public void CutImage() { CopyImage(); if (!ReadOnly) SetEditValue(null, true); }
        public void CopyImage() { var img = Image; if (img != null) Clipboard.SetImage(img); }
        public void PasteImage() { if (!ReadOnly && Clipboard.ContainsImage()) SetEditValue(Clipboard.GetImage(), true); }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();
        int lastIndex = -1;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }
        protected override Size DefaultSize { get { return new Size(100, 96); } }

        [Browsable(false)]
        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { SetEditValue(value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null, false); }
        }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var items = Properties.Items;
            bool same = items.Count == buttons.Count;
            for (int i = 0; same && i < items.Count; i++) same = buttons[i].Tag == items[i] && buttons[i].Text == items[i].Description;
            if (!same)
            {
                foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
                buttons.Clear();
                foreach (var it in items)
                {
                    var item = it;
                    var rb = new RadioButton { Text = item.Description, Tag = item, AutoCheck = false, UseMnemonic = false };
                    rb.Click += (s, e) => { if (!ReadOnly && item.Enabled) SetEditValue(item.Value, true); };
                    HookInner(rb);
                    buttons.Add(rb);
                    Controls.Add(rb);
                }
                LayoutButtons();
            }
            foreach (var b in buttons) b.Enabled = ((RadioGroupItem)b.Tag).Enabled;
        }
        void LayoutButtons()
        {
            int n = buttons.Count; if (n == 0) return;
            int cols = Properties.Columns > 0 ? Math.Min(Properties.Columns, n) : n;
            int rows = (n + cols - 1) / cols;
            int w = Math.Max(1, (ClientSize.Width - 4) / cols), h = Math.Max(1, (ClientSize.Height - 4) / rows);
            for (int i = 0; i < n; i++)
                buttons[i].Bounds = new Rectangle(2 + (i % cols) * w, 2 + (i / cols) * h, w, Math.Min(h, Math.Max(h, 20)));
        }
        protected override void OnLayout(LayoutEventArgs levent) { base.OnLayout(levent); LayoutButtons(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
        protected override void UpdateInner()
        {
            int sel = SelectedIndex;
            for (int i = 0; i < buttons.Count; i++) if (buttons[i].Checked != (i == sel)) buttons[i].Checked = i == sel;
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; Properties.RaiseSelectedIndexChanged(this); }
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            int i = Math.Max(0, SelectedIndex);
            if (i < buttons.Count && !ContainsFocus) buttons[i].Focus();
        }
    }

    /// <summary>Progress bar; EditValue / Position is the current position.</summary>
    public class ProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        ProgressBar Bar { get { return InnerControl as ProgressBar; } }
        protected override object DefaultEditValue { get { return 0; } }
        protected override Control CreateInnerControl() { return new ProgressBar(); }
        protected override Size DefaultSize { get { return new Size(100, 18); } }
        public int Position
        {
            get { try { return EditorValues.IsNull(EditValue) ? 0 : Convert.ToInt32(EditValue, CultureInfo.InvariantCulture); } catch (FormatException) { return 0; } }
            set { SetEditValue(Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)), false); }
        }
        public void PerformStep() { Position = Position + Properties.Step; }
        public void Increment(int value) { Position = Position + value; }
        public void ResetProgress() { Position = Properties.Minimum; }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var b = Bar; if (b == null) return;
            b.Minimum = Math.Min(Properties.Minimum, Properties.Maximum); b.Maximum = Math.Max(Properties.Minimum, Properties.Maximum); b.Step = Properties.Step;
        }
        protected override void UpdateInner() { var b = Bar; if (b != null) b.Value = Math.Max(b.Minimum, Math.Min(b.Maximum, Position)); Application.DoEvents(); }
    }

    public class MarqueeProgressBarControl : ProgressBarControl
    {
        protected override Control CreateInnerControl() { return new ProgressBar { Style = ProgressBarStyle.Marquee }; }
    }

    /// <summary>Shows Properties.PopupControl under the editor; QueryResultValue gives the value on close.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        ToolStripDropDown dropDown;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        public event QueryResultValueEventHandler QueryResultValue { add { Properties.QueryResultValue += value; } remove { Properties.QueryResultValue -= value; } }
        public event QueryDisplayTextEventHandler QueryDisplayText { add { Properties.QueryDisplayText += value; } remove { Properties.QueryDisplayText -= value; } }
        protected override bool IsBuiltInButton(EditorButton button) { return false; }
        protected override bool IsTextEditorDisabled { get { return true; } }
        readonly EditorButton dropButton = new EditorButton(ButtonPredefines.Combo);
        protected override EditorButton ImplicitButton { get { return dropButton; } }
        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Kind == ButtonPredefines.Down) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }
        public override string DisplayText { get { return Properties.RaiseQueryDisplayText(this, EditValue, base.DisplayText); } }
        public override bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }
        public override void ShowPopup()
        {
            if (ReadOnly || IsPopupOpen || !Properties.RaiseQueryPopUp(this)) return;
            var content = CreatePopupContent();
            if (content == null) return;
            dropDown = new ToolStripDropDown { AutoSize = true, Padding = Padding.Empty };
            content.Visible = true;
            var host = new ToolStripControlHost(content) { AutoSize = false, Size = content.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            dropDown.Items.Add(host);
            dropDown.Closing += (s, e) => { if (!Properties.RaiseQueryCloseUp(this)) e.Cancel = true; };
            dropDown.Closed += (s, e) => OnPopupClosed();
            Properties.RaisePopup(this);
            dropDown.Show(this, new Point(0, Height));
        }
        /// <summary>The control shown in the drop-down.</summary>
        protected virtual Control CreatePopupContent() { return Properties.PopupControl; }
        protected virtual object GetPopupValue() { return EditValue; }
        void OnPopupClosed()
        {
            var value = Properties.RaiseQueryResultValue(this, GetPopupValue());
            var e = new CloseUpEventArgs(value, true);
            Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue) SetEditValue(e.Value, true);
            Properties.RaiseClosed(this);
            var d = dropDown; dropDown = null;
            if (d != null) BeginInvoke((Action)(() => { d.Items.Clear(); d.Dispose(); }));
        }
        public override void ClosePopup() { if (dropDown != null && dropDown.Visible) dropDown.Close(); }
    }

    /// <summary>Drop-down of check boxes; EditValue is the checked values joined by SeparatorChar.</summary>
    public class CheckedComboBoxEdit : PopupContainerEdit
    {
        CheckedListBox list;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }
        protected override Control CreatePopupContent()
        {
            list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            var items = Properties.Items;
            Properties.CheckFromEditValue(EditValue);
            foreach (var i in items) list.Items.Add(i, i.CheckState);
            list.ItemCheck += (s, e) =>
            {
                Properties.RaiseItemCheck(this, e);
                if (e.Index >= 0 && e.Index < items.Count) items[e.Index].CheckState = e.NewValue;
                BeginInvoke((Action)(() => SetEditValue(Properties.BuildEditValue(), true)));
            };
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Math.Max(1, items.Count)));
            list.Size = new Size(Math.Max(Width, 120), rows * list.ItemHeight + 6);
            return list;
        }
        protected override object GetPopupValue() { return Properties.BuildEditValue(); }
        /// <summary>Sets the value and checks the matching items.</summary>
        public void SetEditValue(object value) { Properties.CheckFromEditValue(value); SetEditValue(value, false); }
        public override void RefreshEditValue() { Properties.CheckFromEditValue(EditValue); UpdateDisplay(); }
        public void CheckAll() { foreach (var i in Properties.Items) i.CheckState = CheckState.Checked; SetEditValue(Properties.BuildEditValue(), false); }
        public void UnCheckAll() { foreach (var i in Properties.Items) i.CheckState = CheckState.Unchecked; SetEditValue(Properties.BuildEditValue(), false); }
        protected override void OnEditValueSet(bool byUser) { if (!byUser) Properties.CheckFromEditValue(EditValue); }
    }

    /// <summary>Container shown as the drop-down of a PopupContainerEdit; hidden on its form.</summary>
    [ToolboxItem(false)]
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
        public PopupContainerEdit OwnerEdit { get; set; }
    }
}
