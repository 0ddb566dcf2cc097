// Stand-in for the DevExpress WinForms suite (no registry serves it): DevExpress.Utils.Menu. Menu items are
// plain objects; a DXPopupMenu is shown as a WinForms ContextMenuStrip. Only the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public enum MenuViewType { Menu, RibbonMiniToolbar, Toolbar }

    public class DXMenuItem
    {
        string caption = "";
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        /// <summary>
        /// The imageDisabled argument is dropped here, and ImageDisabled is never used when the
        /// item is turned into a ToolStripMenuItem. DevExpress shows that image while the item is
        /// disabled.
        /// </summary>
        public DXMenuItem(string caption, EventHandler click, Image image, Image imageDisabled) : this(caption, click, image) { }
        public string Caption { get { return caption; } set { caption = value ?? ""; } }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public Image Image { get; set; }
        public Image ImageDisabled { get; set; }
        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
        /// <summary>
        /// This Appearance is created but never applied to the generated ToolStripMenuItem.
        /// DevExpress paints the menu item with its appearance's font and colours.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DXSubMenuItem Collection { get; internal set; }
        public event EventHandler Click;
        /// <summary>What happens when the item is chosen.</summary>
        protected internal virtual void OnClick() { Click?.Invoke(this, EventArgs.Empty); }
        public void GenerateClickEvent() { OnClick(); }

        /// <summary>The WinForms menu item that shows this item.</summary>
        internal virtual ToolStripItem CreateToolStripItem()
        {
            var t = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            if (Shortcut != null && Shortcut.Key != Keys.None) t.ShortcutKeyDisplayString = Shortcut.ToString();
            t.Click += (s, e) => { var w = new Timer { Interval = 1 }; w.Tick += (o, a) => { w.Dispose(); OnClick(); }; w.Start(); }; // the menu closes first, as DevExpress's does
            return t;
        }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        bool isChecked;
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { isChecked = check; }
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption) { isChecked = check; Image = image; if (checkedChanged != null) CheckedChanged += checkedChanged; }
        public bool Checked { get { return isChecked; } set { if (isChecked != value) { isChecked = value; CheckedChanged?.Invoke(this, EventArgs.Empty); } } }
        public event EventHandler CheckedChanged;
        protected internal override void OnClick() { Checked = !Checked; base.OnClick(); }
        internal override ToolStripItem CreateToolStripItem()
        {
            var t = (ToolStripMenuItem)base.CreateToolStripItem();
            t.Checked = isChecked;
            return t;
        }
    }

    public class DXMenuItemCollection : IEnumerable<DXMenuItem>
    {
        readonly List<DXMenuItem> items = new List<DXMenuItem>();
        readonly DXSubMenuItem owner;
        public DXMenuItemCollection(DXSubMenuItem owner) { this.owner = owner; }
        public int Count { get { return items.Count; } }
        public DXMenuItem this[int index] { get { return items[index]; } }
        public DXMenuItem this[string caption] { get { return items.Find(i => i.Caption == caption); } }
        public int Add(DXMenuItem item) { item.Collection = owner; items.Add(item); return items.Count - 1; }
        public void AddRange(DXMenuItem[] list) { foreach (var i in list) Add(i); }
        public void Insert(int index, DXMenuItem item) { item.Collection = owner; items.Insert(index, item); }
        public void Remove(DXMenuItem item) { items.Remove(item); }
        public void RemoveAt(int index) { items.RemoveAt(index); }
        public void Clear() { items.Clear(); }
        public bool Contains(DXMenuItem item) { return items.Contains(item); }
        public int IndexOf(DXMenuItem item) { return items.IndexOf(item); }
        public IEnumerator<DXMenuItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { Items = new DXMenuItemCollection(this); }
        public DXSubMenuItem(string caption) : base(caption) { Items = new DXMenuItemCollection(this); }
        public DXSubMenuItem(string caption, EventHandler click) : base(caption, click) { Items = new DXMenuItemCollection(this); }
        public DXMenuItemCollection Items { get; private set; }
        public event EventHandler BeforePopup;
        internal void RaiseBeforePopup() { BeforePopup?.Invoke(this, EventArgs.Empty); }
        internal override ToolStripItem CreateToolStripItem()
        {
            var t = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            FillItems(t.DropDownItems);
            t.DropDownOpening += (s, e) => RaiseBeforePopup();
            t.Click += (s, e) => { if (Items.Count == 0) OnClick(); };
            return t;
        }
        internal void FillItems(ToolStripItemCollection target)
        {
            bool first = true;
            foreach (var i in Items)
            {
                if (!i.Visible) continue;
                if (i.BeginGroup && !first) target.Add(new ToolStripSeparator());
                target.Add(i.CreateToolStripItem());
                first = false;
            }
        }
    }

    /// <summary>A context menu; ShowPopup shows it as a WinForms ContextMenuStrip.</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public DXPopupMenu(EventHandler beforePopup) { if (beforePopup != null) BeforePopup += beforePopup; }
        /// <summary>
        /// MenuViewType is only stored. ShowPopup always shows a plain ContextMenuStrip, whereas
        /// DevExpress can show the same items as a ribbon mini toolbar or a toolbar.
        /// </summary>
        public MenuViewType MenuViewType { get; set; }
        public event EventHandler CloseUp;

        /// <summary>The WinForms menu that shows the items (for callers that show it themselves).</summary>
        public ContextMenuStrip CreateContextMenuStrip()
        {
            RaiseBeforePopup();
            var m = new ContextMenuStrip();
            FillItems(m.Items);
            m.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            return m;
        }
        public void ShowPopup(Control control, Point pos)
        {
            if (Items.Count == 0) return;
            var m = CreateContextMenuStrip();
            m.Closed += (s, e) => { var c = m; control.BeginInvoke((Action)(() => c.Dispose())); };
            m.Show(control, pos);
        }
    }

    public interface IDXMenuManager { }

    /// <summary>Shows a DXPopupMenu (look-and-feel and manager are ignored).</summary>
    public static class MenuManagerHelper
    {
        public static void ShowMenu(DXPopupMenu menu, object lookAndFeel, IDXMenuManager manager, Control control, Point pos) { if (menu != null) menu.ShowPopup(control, pos); }
        public static IDXMenuManager GetMenuManager(object lookAndFeel) { return null; }
    }
}
