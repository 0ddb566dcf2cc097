// Stand-in for the DevExpress WinForms suite (DevExpress.XtraLayout): no registry serves it. Plain WinForms code with
// the type names the program uses and only the members it calls; not the real library. A LayoutControl places each
// item's control where the designer code puts the item (item Location/Size inside its group, caption on the left or
// top), gives a bigger layout's room to the items that can grow and shrinks a smaller one down to the items' minimum
// sizes (SizeConstraintsType, MinSize/MaxSize, the control's kind), paints captions, group frames and tab headers,
// hides items whose Visibility is Never, and saves/restores its own XML of item visibility, text and geometry.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum InsertType { Left, Top, Right, Bottom }

    /// <summary>Space around an item or inside a group.</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left == Right && Left == Top && Left == Bottom ? Left : -1; } set { Left = Right = Top = Bottom = value; } }
        public int Width { get { return Left + Right; } }
        public int Height { get { return Top + Bottom; } }
        public static readonly Padding Empty = new Padding(0);
        public override string ToString() { return string.Format("{0}, {1}, {2}, {3}", Left, Right, Top, Bottom); }
    }

    /// <summary>A list of layout items, findable by name.</summary>
    public class BaseItemCollection : IEnumerable<BaseLayoutItem>, IEnumerable
    {
        internal readonly List<BaseLayoutItem> list = new List<BaseLayoutItem>();
        public int Count { get { return list.Count; } }
        public BaseLayoutItem this[int index] { get { return list[index]; } }
        public BaseLayoutItem this[string name] { get { return FindByName(name); } }
        public virtual void Add(BaseLayoutItem item) { if (item != null && !list.Contains(item)) list.Add(item); }
        public virtual void AddRange(BaseLayoutItem[] items) { if (items != null) foreach (var i in items) Add(i); }
        public virtual void Remove(BaseLayoutItem item) { list.Remove(item); }
        public bool Contains(BaseLayoutItem item) { return list.Contains(item); }
        public int IndexOf(BaseLayoutItem item) { return list.IndexOf(item); }
        public BaseLayoutItem FindByName(string name) { return list.FirstOrDefault(i => i.Name == name); }
        public BaseLayoutItem[] ToArray() { return list.ToArray(); }
        public IEnumerator<BaseLayoutItem> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, SupportVertAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AlignInGroups, AlignInLayoutControl, AlignLocal, AutoSize, CustomSize }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
    public enum ItemDragDropMode { Default, True, False }

    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowLayoutTreeView { get; set; } = true;
        public bool ShowPropertyGrid { get; set; }
        public bool EnableUndoManager { get; set; } = true;
    }

    public class OptionsCustomizationGroup
    {
        public ItemDragDropMode AllowDrag { get; set; }
        public ItemDragDropMode AllowDrop { get; set; }
    }

    public class TabPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup Page { get; private set; }
        public LayoutGroup PrevPage { get; private set; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    /// <summary>Items of one group (its children in z order).</summary>
    public class LayoutGroupItemCollection : BaseItemCollection
    {
        readonly LayoutGroup owner;
        public LayoutGroupItemCollection(LayoutGroup owner) { this.owner = owner; }
        public override void Add(BaseLayoutItem item)
        {
            if (item == null || list.Contains(item)) return;
            if (item.parent != null && item.parent != owner) item.parent.Items.Remove(item);
            list.Add(item); item.parent = owner; owner.Changed();
        }
        public override void Remove(BaseLayoutItem item)
        {
            var lc = owner.Owner;
            if (list.Remove(item)) { if (item.parent == owner) item.parent = null; lc?.HideDetached(item); owner.Changed(); }
        }
    }

    /// <summary>Base of every layout element: geometry inside its group, caption text and visibility.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        internal LayoutGroup parent;
        internal TabbedGroup tabOwner;
        internal LayoutControl ownerDirect;
        internal bool locationSet, sizeSet, autoPlace, autoWidth;
        internal BaseLayoutItem placeRelativeTo; internal InsertType placeInsertType;
        internal Rectangle viewBounds, captionBounds;
        internal bool? appliedVisible;
        Point location; Size size; string text; LayoutVisibility visibility; bool textVisible = true;
        Size textSize; Locations textLocation = Locations.Default; int textToControlDistance = 5;
        XtraLayout.Utils.Padding padding = new XtraLayout.Utils.Padding(2); bool paddingSet;

        public BaseLayoutItem()
        {
            AppearanceItemCaption.Changed += (s, e) => Changed();
        }

        public virtual string Name { get; set; }
        public virtual string Text { get { return text ?? ""; } set { text = value; Changed(); } }
        public string CustomizationFormText { get; set; }
        public object Tag { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public XtraLayout.Utils.Padding Spacing { get; set; }
        /// <summary>
        /// Stored only and never painted here, unlike DevExpress, which draws an item's image
        /// beside its caption; ImageIndex and ImageToTextDistance are likewise only kept.
        /// </summary>
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int ImageToTextDistance { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public string OptionsToolTipText { get; set; }

        /// <summary>Position inside the parent group's client area.</summary>
        public Point Location { get { return location; } set { location = value; locationSet = true; Changed(); } }
        public Size Size { get { return size; } set { size = value; sizeSet = true; autoWidth = false; Changed(); } }
        public int X { get { return location.X; } set { Location = new Point(value, location.Y); } }
        public int Y { get { return location.Y; } set { Location = new Point(location.X, value); } }
        public int Width { get { return size.Width; } set { Size = new Size(value, size.Height); } }
        public int Height { get { return size.Height; } set { Size = new Size(size.Width, value); } }
        public Rectangle Bounds { get { return new Rectangle(location, size); } }
        internal virtual XtraLayout.Utils.Padding DefaultPadding { get { return new XtraLayout.Utils.Padding(2); } }
        public XtraLayout.Utils.Padding Padding { get { return paddingSet ? padding : DefaultPadding; } set { padding = value; paddingSet = true; Changed(); } }

        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }
        /// <summary>True when the item is shown by its layout (its own and its groups' visibility).</summary>
        public bool Visible { get { return appliedVisible ?? IsVisibleSelf; } }
        public bool IsHidden { get { return parent == null && tabOwner == null && !(this is LayoutGroup g && g.IsRoot); } }
        internal bool IsVisibleSelf { get { return visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime; } }
        public virtual bool TextVisible { get { return textVisible; } set { textVisible = value; Changed(); } }
        public Size TextSize { get { return textSize; } set { textSize = value; Changed(); } }
        public Locations TextLocation { get { return textLocation; } set { textLocation = value; Changed(); } }
        public int TextToControlDistance { get { return textToControlDistance; } set { textToControlDistance = value; Changed(); } }

        public LayoutGroup Parent
        {
            get { return parent; }
            set
            {
                if (value == parent) return;
                if (parent != null) parent.Items.Remove(this);
                if (value != null) { autoPlace = true; value.Items.Add(this); }
            }
        }
        public LayoutControl Owner { get { return parent != null ? parent.Owner : tabOwner != null ? tabOwner.Owner : ownerDirect; } }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
        internal void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public void BeginUpdate() { Owner?.BeginUpdate(); }
        public void EndUpdate() { Owner?.EndUpdate(); }
        /// <summary>
        /// This stub only sets Visibility to Never, which the layout then hides. DevExpress instead
        /// takes the item out of its group into the layout's HiddenItems list; here that list is
        /// untouched, so the item keeps its parent and its saved Parent.
        /// </summary>
        public void HideToCustomization() { Visibility = LayoutVisibility.Never; }
        public void RestoreFromCustomization() { Visibility = LayoutVisibility.Always; }

        internal void Changed() { Owner?.RequestLayout(); }
        public override string ToString() { return string.IsNullOrEmpty(Text) ? (Name ?? GetType().Name) : Text; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && parent != null) parent.Items.Remove(this);
            base.Dispose(disposing);
        }
    }

    /// <summary>An item that hosts one control, with a caption.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control; bool enabled = true;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control)
        {
            if (layoutControl != null) { autoPlace = true; layoutControl.Root.Items.Add(this); }
            Control = control;
        }
        public Control Control
        {
            get { return control; }
            set
            {
                if (control == value) return;
                control = value; appliedVisible = null;
                Changed();
            }
        }
        public bool Enabled { get { return enabled; } set { enabled = value; if (control != null) control.Enabled = value; } }
        /// <summary>
        /// Stored only: no code here reads it, so the hosted control is shown or hidden with its
        /// item regardless. In DevExpress, false hides the control while the item keeps its place.
        /// </summary>
        public bool ContentVisible { get; set; } = true;
    }

    /// <summary>Blank space between items (a control item without a control).</summary>
    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        public EmptySpaceItem(LayoutControlGroup parent) : this() { if (parent != null) { autoPlace = true; parent.Items.Add(this); } }
    }

    /// <summary>A caption with no control.</summary>
    public class SimpleLabelItem : LayoutControlItem { }

    /// <summary>A splitter line between items (drawn only).</summary>
    public class SplitterItem : EmptySpaceItem
    {
        public SplitterItem() { TextVisible = false; }
        public bool IsVertical { get { return Width < Height; } }
    }

    /// <summary>A separator line (drawn only).</summary>
    public class SimpleSeparator : BaseLayoutItem
    {
        public SimpleSeparator() { TextVisible = false; }
    }

    /// <summary>A group of items, optionally framed with a caption.</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        internal bool IsRoot { get { return parent == null && ownerDirect != null && ownerDirect.Root == this; } }
        bool groupBordersVisible = true, expanded = true;
        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); AppearanceGroup.Changed += (s, e) => Changed(); }
        public LayoutGroupItemCollection Items { get; private set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public bool GroupBordersVisible { get { return groupBordersVisible; } set { groupBordersVisible = value; Changed(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public bool Expanded { get { return expanded; } set { expanded = value; Changed(); } }
        /// <summary>
        /// Stored only: the group's nested controls keep their own Enabled state. In DevExpress, a
        /// disabled group disables the controls inside it. LayoutControlItem.Enabled, by contrast,
        /// does pass its value to the control.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public new TextAlignModeGroup TextAlignMode { get; set; }
        public OptionsCustomizationGroup OptionsCustomization { get; } = new OptionsCustomizationGroup();
        internal override XtraLayout.Utils.Padding DefaultPadding { get { return IsRoot ? new XtraLayout.Utils.Padding(9) : new XtraLayout.Utils.Padding(10); } }

        /// <summary>Raised when the group becomes shown (e.g. its tab page is selected).</summary>
        public event EventHandler Shown;
        internal void RaiseShown() { Shown?.Invoke(this, EventArgs.Empty); }

        public LayoutControlItem AddItem() { var i = new LayoutControlItem(); return (LayoutControlItem)AddItem(i); }
        public LayoutControlItem AddItem(string text) { var i = AddItem(); i.Text = text; return i; }
        public LayoutControlItem AddItem(string text, Control control) { var i = AddItem(text); i.Control = control; return i; }
        public BaseLayoutItem AddItem(BaseLayoutItem item) { if (item != null) { item.autoPlace = true; Items.Add(item); } return item; }
        public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType)
        {
            if (item == null) return null;
            item.placeRelativeTo = baseItem; item.placeInsertType = insertType;
            return AddItem(item);
        }
        public void Add(BaseLayoutItem item) { AddItem(item); }
        public void Remove(BaseLayoutItem item) { Items.Remove(item); }
        public LayoutControlGroup AddGroup() { var g = new LayoutControlGroup(); AddItem(g); return g; }
        public LayoutControlGroup AddGroup(string text) { var g = AddGroup(); g.Text = text; return g; }
        public TabbedControlGroup AddTabbedGroup() { var g = new TabbedControlGroup(); AddItem(g); return g; }
    }

    /// <summary>A group of the layout control (its Root, a framed group or a tab page).</summary>
    public class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlGroup() { }
        public LayoutControlGroup(LayoutControl owner) { ownerDirect = owner; }
        public TabPageAppearance AppearanceTabPage { get; } = new TabPageAppearance();
        public XtraLayout.Utils.Padding CaptionImagePadding { get; set; }
        /// <summary>
        /// Kept but never painted: PaintGroup draws only the caption text and the expand arrow.
        /// DevExpress draws this image in the group's caption.
        /// </summary>
        public Image CaptionImage { get; set; }
        public bool AllowDrawBackground { get; set; } = true;
    }

    /// <summary>Tab pages (groups) of a tabbed group.</summary>
    public class TabbedGroupPages : IEnumerable<LayoutGroup>, IEnumerable
    {
        readonly TabbedGroup owner;
        internal readonly List<LayoutGroup> list = new List<LayoutGroup>();
        internal TabbedGroupPages(TabbedGroup owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public LayoutGroup this[int index] { get { return list[index]; } }
        public void Add(LayoutGroup page) { Insert(list.Count, page); }
        public void Insert(int index, LayoutGroup page)
        {
            if (page == null || list.Contains(page)) return;
            if (page.parent != null) page.parent.Items.Remove(page);
            list.Insert(Math.Max(0, Math.Min(index, list.Count)), page);
            page.ownerDirect = null; page.tabOwner = owner;
            if (owner.selectedIndex < 0) owner.selectedIndex = 0;
            if (page == owner.pendingPage || (owner.pendingIndex >= 0 && owner.pendingIndex == list.Count - 1 && owner.pendingPage == null))
            { owner.selectedIndex = list.IndexOf(page); owner.pendingPage = null; owner.pendingIndex = -1; }
            owner.Changed();
        }
        public void AddRange(BaseLayoutItem[] pages) { if (pages != null) foreach (var p in pages) Add(p as LayoutGroup); }
        public void Remove(LayoutGroup page)
        {
            int i = list.IndexOf(page);
            if (i < 0) return;
            var lc = owner.Owner;
            list.RemoveAt(i); page.tabOwner = null; lc?.HideDetached(page);
            if (owner.selectedIndex >= list.Count) owner.selectedIndex = list.Count - 1;
            owner.Changed();
        }
        public int IndexOf(LayoutGroup page) { return list.IndexOf(page); }
        public IEnumerator<LayoutGroup> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A set of groups shown as tab pages; one page is shown at a time.</summary>
    public class TabbedGroup : BaseLayoutItem
    {
        internal int selectedIndex = -1, pendingIndex = -1;
        internal LayoutGroup pendingPage;
        public TabbedGroup() { TabPages = new TabbedGroupPages(this); }
        public TabbedGroupPages TabPages { get; private set; }
        public AppearanceObject AppearanceTabPage { get; } = new AppearanceObject();
        public bool ShowTabHeader { get; set; } = true;
        internal override XtraLayout.Utils.Padding DefaultPadding { get { return new XtraLayout.Utils.Padding(2); } }

        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public event LayoutTabPageChangingEventHandler SelectedPageChanging;

        public int SelectedTabPageIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < 0 || value >= TabPages.Count) { if (value >= 0) pendingIndex = value; return; }
                if (value == selectedIndex) return;
                var prev = SelectedTabPage; var next = TabPages[value];
                var ce = new LayoutTabPageChangingEventArgs(prev, next);
                SelectedPageChanging?.Invoke(this, ce);
                if (ce.Cancel) return;
                selectedIndex = value;
                Changed();
                SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(prev, next));
            }
        }
        public LayoutGroup SelectedTabPage
        {
            get { return selectedIndex >= 0 && selectedIndex < TabPages.Count ? TabPages[selectedIndex] : null; }
            set { int i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; else pendingPage = value; }
        }

        public LayoutControlGroup AddTabPage() { return AddTabPage((string)null); }
        public LayoutControlGroup AddTabPage(string text)
        {
            var page = new LayoutControlGroup();
            page.Text = text ?? ("Page" + (TabPages.Count + 1));
            page.Location = Point.Empty;
            TabPages.Add(page);
            return page;
        }
        public LayoutGroup AddTabPage(LayoutGroup page) { TabPages.Add(page); return page; }
        public void RemoveTabPage(LayoutGroup page) { TabPages.Remove(page); }
        public void InsertTabPage(int index, LayoutGroup page) { TabPages.Insert(index, page); }
    }

    public class TabbedControlGroup : TabbedGroup
    {
        public TabbedControlGroup() { }
    }

    public class LayoutTabPageChangingEventArgs : CancelEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup Page { get; private set; }
        public LayoutGroup PrevPage { get; private set; }
    }
    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);

    /// <summary>
    /// A container that places its items' controls where the designer code says. Items are painted as captions
    /// (left or top of the control), groups as frames with a caption, tabbed groups as a header strip of page captions.
    /// </summary>
    [ToolboxItem(false)]
    public class LayoutControl : ContainerControl, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        LayoutControlGroup root;
        int updating, initCount; bool inLayout, layoutPending;
        Type userCustomizationFormType;
        readonly List<KeyValuePair<Rectangle, Action>> hitAreas = new List<KeyValuePair<Rectangle, Action>>();
        readonly List<BaseLayoutItem> paintItems = new List<BaseLayoutItem>();

        public LayoutControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            // a click on a caption or tab header leaves the focus where it is (taking it would scroll the focused editor into view)
            SetStyle(ControlStyles.Selectable, false);
            AutoScroll = true;
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root == value) return;
                if (root != null && root.ownerDirect == this) root.ownerDirect = null;
                root = value;
                if (root != null) { root.ownerDirect = this; root.appliedVisible = null; }
                RequestLayout();
            }
        }

        /// <summary>Every item of the layout (groups, items, tab pages), hidden ones included.</summary>
        public BaseItemCollection Items
        {
            get
            {
                var c = new BaseItemCollection();
                if (root != null) Collect(root, c);
                foreach (var h in HiddenItems) c.list.Add(h);
                return c;
            }
        }
        public BaseItemCollection HiddenItems { get; } = new BaseItemCollection();
        static void Collect(BaseLayoutItem item, BaseItemCollection c)
        {
            c.list.Add(item);
            if (item is LayoutGroup g) foreach (var i in g.Items.ToArray()) Collect(i, c);
            if (item is TabbedGroup t) foreach (var p in t.TabPages.ToArray()) Collect(p, c);
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        /// <summary>
        /// Stored only: no right-click menu exists in this stub. DevExpress offers a customization
        /// context menu when this is true. AllowCustomization and the OptionsCustomizationForm
        /// settings likewise change nothing here.
        /// </summary>
        public bool AllowCustomizationMenu { get; set; } = true;
        public bool AllowCustomization { get; set; } = true;
        public Form CustomizationForm { get; private set; }
        public bool IsUpdateLocked { get { return updating > 0; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void RegisterUserCustomizationForm(Type formType) { userCustomizationFormType = formType; }
        /// <summary>Shows the registered user customization form (none is built in).</summary>
        public void ShowCustomizationForm()
        {
            // With no form registered, this returns without showing anything. DevExpress opens its
            // own built-in customization form in that case.
            if (userCustomizationFormType == null) return;
            if (CustomizationForm == null || CustomizationForm.IsDisposed)
            {
                CustomizationForm = (Form)Activator.CreateInstance(userCustomizationFormType);
                CustomizationForm.FormClosed += (s, e) => CustomizationForm = null;
            }
            if (!CustomizationForm.Visible) CustomizationForm.Show(FindForm());
        }
        public void HideCustomizationForm() { if (CustomizationForm != null) { CustomizationForm.Close(); CustomizationForm = null; } }

        public LayoutControlItem AddItem() { return root.AddItem(); }
        public LayoutControlItem AddItem(string text) { return root.AddItem(text); }
        public LayoutControlItem AddItem(string text, Control control) { return root.AddItem(text, control); }
        public BaseLayoutItem AddItem(BaseLayoutItem item) { return root.AddItem(item); }
        public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType) { return root.AddItem(item, baseItem, insertType); }
        public LayoutControlGroup AddGroup() { return root.AddGroup(); }
        public LayoutControlGroup AddGroup(string text) { return root.AddGroup(text); }
        public LayoutControlItem GetItemByControl(Control control)
        {
            return Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);
        }

        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; if (updating == 0) RequestLayout(); }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) RequestLayout(); }
        /// <summary>
        /// Only re-runs the layout with the current item sizes. DevExpress resizes items to fit
        /// their content.
        /// </summary>
        public void BestFit() { RequestLayout(); }
        public void Refresh(bool a, bool b) { RequestLayout(); }

        internal void RequestLayout()
        {
            if (updating > 0 || initCount > 0 || IsDisposed) { layoutPending = true; return; }
            ApplyLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (updating == 0 && initCount == 0) ApplyLayout();
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyLayout(); }

        // ----- placing -----
        const int CaptionHeight = 20, TabHeaderHeight = 22;

        /// <summary>Places every item's control and records what to paint.</summary>
        void ApplyLayout()
        {
            if (inLayout || root == null || updating > 0 || initCount > 0) return;
            inLayout = true;
            try
            {
                layoutPending = false;
                hitAreas.Clear(); paintItems.Clear();
                groupNodes.Clear();
                var designed = root.sizeSet ? root.Size : ClientSize;
                var node = GroupNode(root, designed);
                // the layout shrinks down to its items' minimum sizes; scroll bars only below that
                var min = new Size(node.MinW + node.Chrome.Width, node.MinH + node.Chrome.Height);
                var client = ClientSize;
                // a scroll bar shown over the client area (Mono keeps the client size) leaves that much less room
                if (min.Height > client.Height && client.Width == Width) client.Width -= SystemInformation.VerticalScrollBarWidth;
                if (min.Width > client.Width && client.Height == Height) client.Height -= SystemInformation.HorizontalScrollBarHeight;
                var rect = new Rectangle(root.Location, new Size(Math.Max(min.Width, client.Width), Math.Max(min.Height, client.Height)));
                var scroll = min.Width > client.Width || min.Height > client.Height ? min : Size.Empty;
                if (AutoScrollMinSize != scroll) AutoScrollMinSize = scroll;
                PlaceGroup(root, rect, true);
                foreach (var h in HiddenItems) ShowItem(h, false);
            }
            finally { inLayout = false; }
            Invalidate();
        }

        internal void HideDetached(BaseLayoutItem item) { ShowItem(item, false); item.appliedVisible = null; }

        Point ScrollPt(Point p) { return new Point(p.X + AutoScrollPosition.X, p.Y + AutoScrollPosition.Y); }

        void ShowItem(BaseLayoutItem item, bool visible)
        {
            var before = item.appliedVisible;
            bool changed = before != visible;
            item.appliedVisible = visible;
            // the layout manages its controls' visibility: a control is shown and hidden with its item
            if (item is LayoutControlItem ci && ci.Control != null && changed) ci.Control.Visible = visible;
            if (item is LayoutGroup g)
            {
                if (visible && before == false && IsHandleCreated) g.RaiseShown();
                if (!visible) foreach (var c in g.Items.ToArray()) ShowItem(c, false);
            }
            if (item is TabbedGroup t && !visible) foreach (var p in t.TabPages.ToArray()) ShowItem(p, false);
        }

        Rectangle GroupClient(LayoutGroup g, Rectangle r)
        {
            var p = g.Padding;
            if (g == root) return new Rectangle(r.X + p.Left + 1, r.Y + p.Top + 1, r.Width - p.Width - 2, r.Height - p.Height - 2);
            if (g.tabOwner != null) return new Rectangle(r.X + p.Left, r.Y + p.Top, r.Width - p.Width, r.Height - p.Height);
            if (g.GroupBordersVisible)
            {
                int top = (g.TextVisible ? CaptionHeight : 2) + p.Top;
                return new Rectangle(r.X + p.Left + 2, r.Y + top, r.Width - p.Width - 4, r.Height - top - p.Bottom - 2);
            }
            if (g.EnableIndentsWithoutBorders == DefaultBoolean.True) return new Rectangle(r.X + p.Left, r.Y + p.Top, r.Width - p.Width, r.Height - p.Height);
            return r;
        }

        void PlaceGroup(LayoutGroup g, Rectangle r, bool visible)
        {
            g.viewBounds = r;
            ShowItem(g, visible);
            if (!visible) return;
            var client = GroupClient(g, r);
            if (g != root && g.GroupBordersVisible && g.tabOwner == null)
            {
                paintItems.Add(g);
                var cap = new Rectangle(r.X, r.Y, r.Width, CaptionHeight);
                g.captionBounds = cap;
                hitAreas.Add(new KeyValuePair<Rectangle, Action>(cap, () => { if (g.ExpandButtonVisible) g.Expanded = !g.Expanded; g.RaiseClick(); }));
            }
            bool childrenVisible = g.Expanded || !g.ExpandButtonVisible;
            var node = GroupNode(g, g.sizeSet ? g.Size : r.Size);
            var placed = new Dictionary<BaseLayoutItem, Rectangle>();
            Arrange(node, client, placed);
            foreach (var item in g.Items.ToArray())
            {
                Rectangle b;
                if (!placed.TryGetValue(item, out b)) { b = item.Bounds; b.Offset(client.Location); }
                PlaceItem(item, b, childrenVisible && item.IsVisibleSelf);
            }
        }

        // ----- sizing: a group's items split into rows and columns where no item crosses; a row or column gets
        // extra room first for items whose control grows (grids, memos, tabs), then for other resizable items;
        // less room is taken first from empty space, then from the others down to their minimum size -----
        const int Unlimited = int.MaxValue / 4;
        readonly Dictionary<LayoutGroup, SizeNode> groupNodes = new Dictionary<LayoutGroup, SizeNode>();

        sealed class SizeNode
        {
            public BaseLayoutItem Item; public List<BaseLayoutItem> Block; public List<SizeNode> Kids; public bool Horz, Soft;
            public Rectangle Design; public Size Chrome;
            public int MinW, MinH, MaxW = Unlimited, MaxH = Unlimited, GrowW, GrowH;
        }

        SizeNode GroupNode(LayoutGroup g, Size design)
        {
            SizeNode n;
            if (groupNodes.TryGetValue(g, out n)) return n;
            var dc = GroupClient(g, new Rectangle(Point.Empty, design));
            foreach (var item in g.Items.ToArray()) ResolveAutoPlace(g, item, dc.Width);
            var items = g.Items.ToList();
            var ext = new Rectangle(0, 0, Math.Max(0, dc.Width), Math.Max(0, dc.Height));
            foreach (var i in items) ext = Rectangle.Union(ext, i.Bounds);
            n = Split(items, ext);
            n.Chrome = new Size(Math.Max(0, design.Width - dc.Width), Math.Max(0, design.Height - dc.Height));
            groupNodes[g] = n;
            return n;
        }

        SizeNode Split(List<BaseLayoutItem> items, Rectangle ext)
        {
            var n = new SizeNode { Design = ext };
            if (items.Count == 0) { n.Soft = true; n.GrowW = n.GrowH = 1; return n; }
            if (items.Count == 1) { Limits(n, items[0]); return n; }
            foreach (bool horz in new[] { false, true })
            {
                Func<BaseLayoutItem, int> lo = i => horz ? i.X : i.Y, hi = i => horz ? i.X + i.Width : i.Y + i.Height;
                int start = horz ? ext.Left : ext.Top, end = horz ? ext.Right : ext.Bottom;
                var cuts = items.SelectMany(i => new[] { lo(i), hi(i) }).Where(c => c > start && c < end).Distinct()
                    .Where(c => !items.Any(i => lo(i) < c && hi(i) > c)).OrderBy(c => c).ToList();
                if (cuts.Count == 0) continue;
                cuts.Insert(0, start); cuts.Add(end);
                n.Horz = horz; n.Kids = new List<SizeNode>();
                for (int k = 0; k + 1 < cuts.Count; k++)
                {
                    int a = cuts[k], b = cuts[k + 1];
                    var part = items.Where(i => k == 0 ? lo(i) < b : k == cuts.Count - 2 ? lo(i) >= a : lo(i) >= a && lo(i) < b).ToList();
                    var r = horz ? new Rectangle(a, ext.Y, b - a, ext.Height) : new Rectangle(ext.X, a, ext.Width, b - a);
                    n.Kids.Add(Split(part, r));
                }
                n.Soft = n.Kids.All(c => c.Soft);
                n.MinW = horz ? n.Kids.Sum(c => c.MinW) : n.Kids.Max(c => c.MinW);
                n.MinH = horz ? n.Kids.Max(c => c.MinH) : n.Kids.Sum(c => c.MinH);
                n.MaxW = horz ? SumMax(n.Kids.Select(c => c.MaxW)) : n.Kids.Max(c => c.MaxW);
                n.MaxH = horz ? n.Kids.Max(c => c.MaxH) : SumMax(n.Kids.Select(c => c.MaxH));
                n.GrowW = n.Kids.Max(c => c.GrowW); n.GrowH = n.Kids.Max(c => c.GrowH);
                return n;
            }
            // items that no straight cut separates keep their places; those at the far edges stretch
            n.Block = items; n.MinW = ext.Width; n.MinH = ext.Height; n.GrowW = n.GrowH = 1;
            return n;
        }

        static int SumMax(IEnumerable<int> values) { long s = 0; foreach (var v in values) s += v; return (int)Math.Min(Unlimited, s); }

        /// <summary>Minimum and maximum size of one item (with its margins in its cell) and how eagerly it grows: 2 for
        /// controls that show more when bigger, 1 for other resizable items, 0 for items at their maximum.</summary>
        void Limits(SizeNode n, BaseLayoutItem it)
        {
            n.Item = it;
            var b = it.Bounds; var d = n.Design;
            // an item given its size here (no size from the designer) takes its cell's width
            int mw = Math.Max(0, it.autoWidth ? b.X - d.X : d.Width - b.Width), mh = Math.Max(0, d.Height - b.Height);
            int minW, minH, maxW = Unlimited, maxH = Unlimited; bool grows = false;
            if (!it.IsVisibleSelf) { minW = minH = 0; maxW = b.Width; maxH = b.Height; n.Soft = true; }
            else if (it is LayoutGroup g)
            {
                var c = GroupNode(g, g.sizeSet ? g.Size : b.Size);
                minW = c.MinW + c.Chrome.Width; minH = c.MinH + c.Chrome.Height;
                maxW = Math.Min(Unlimited, c.MaxW + c.Chrome.Width); maxH = Math.Min(Unlimited, c.MaxH + c.Chrome.Height);
                n.GrowW = c.GrowW; n.GrowH = c.GrowH;
            }
            else if (it is TabbedGroup t)
            {
                var pad = t.Padding;
                var chrome = new Size(pad.Width + 2, pad.Height + TabHeaderHeight + 2);
                var page = new Size(Math.Max(0, b.Width - chrome.Width), Math.Max(0, b.Height - chrome.Height));
                minW = minH = 0; n.GrowW = n.GrowH = 1;
                foreach (var p in t.TabPages.Where(p => p.IsVisibleSelf))
                {
                    var c = GroupNode(p, p.sizeSet ? p.Size : page);
                    minW = Math.Max(minW, c.MinW + c.Chrome.Width); minH = Math.Max(minH, c.MinH + c.Chrome.Height);
                    n.GrowW = Math.Max(n.GrowW, c.GrowW); n.GrowH = Math.Max(n.GrowH, c.GrowH);
                }
                minW += chrome.Width; minH += chrome.Height;
            }
            else
            {
                var ci = it as LayoutControlItem; var ctl = ci?.Control;
                int capW = 0, capH = 0;
                if (ci != null && ci.TextVisible && !string.IsNullOrEmpty(ci.Text) && !(it is SimpleLabelItem))
                {
                    if (ci.TextLocation == Locations.Top || ci.TextLocation == Locations.Bottom) capH = ci.TextSize.Height + ci.TextToControlDistance;
                    else capW = ci.TextSize.Width + ci.TextToControlDistance;
                }
                int padW = it.Padding.Width + capW, padH = it.Padding.Height + capH;
                bool fixedH = ctl != null && FixedHeight(ctl);
                minW = padW + (ctl != null && ctl.MinimumSize.Width > 0 ? ctl.MinimumSize.Width : ctl != null ? 20 : 0);
                minH = fixedH ? b.Height : padH + (ctl != null && ctl.MinimumSize.Height > 0 ? ctl.MinimumSize.Height : ctl != null ? 20 : 0);
                if (ctl != null && ctl.MaximumSize.Width > 0) maxW = padW + ctl.MaximumSize.Width;
                if (ctl is Label) minW = maxW = b.Width;
                if (fixedH) maxH = b.Height; else if (ctl != null && ctl.MaximumSize.Height > 0) maxH = padH + ctl.MaximumSize.Height;
                if (it.SizeConstraintsType == SizeConstraintsType.Custom)
                {
                    if (it.MinSize.Width > 0) minW = it.MinSize.Width;
                    if (it.MinSize.Height > 0) minH = it.MinSize.Height;
                    maxW = it.MaxSize.Width > 0 ? it.MaxSize.Width : Unlimited;
                    maxH = it.MaxSize.Height > 0 ? it.MaxSize.Height : Unlimited;
                }
                n.Soft = it is EmptySpaceItem && !(it is SplitterItem);
                grows = ctl != null && Grows(ctl, 0);
            }
            minW = Math.Min(minW, b.Width); minH = Math.Min(minH, b.Height);
            maxW = Math.Max(maxW, b.Width); maxH = Math.Max(maxH, b.Height);
            if (!(n.Item is LayoutGroup) && !(n.Item is TabbedGroup))
            {
                n.GrowW = maxW > b.Width ? (grows ? 2 : 1) : 0;
                n.GrowH = maxH > b.Height ? (grows ? 2 : 1) : 0;
            }
            n.MinW = minW + mw; n.MinH = minH + mh;
            n.MaxW = maxW >= Unlimited ? Unlimited : maxW + mw; n.MaxH = maxH >= Unlimited ? Unlimited : maxH + mh;
        }

        /// <summary>Editors of one text line, labels and buttons keep their height (the layout's default constraints; labels keep their width too).</summary>
        static bool FixedHeight(Control c)
        {
            if (c is XtraEditors.MemoEdit || c is XtraEditors.PictureEdit || c is XtraEditors.RadioGroup) return false;
            if (c is TextBoxBase tb) return !tb.Multiline;
            return c is XtraEditors.BaseEdit || c is Label || c is ButtonBase || c is ComboBox || c is DateTimePicker || c is UpDownBase || c is TrackBar;
        }

        static readonly HashSet<string> growingTypes = new HashSet<string> { "GridControl", "TreeList", "PivotGridControl", "ChartControl",
            "SpreadsheetControl", "MapControl", "VGridControl", "DocumentViewer", "PrintControl", "SchedulerControl" };

        /// <summary>A control that shows more when given more room: grids, lists, memos, tab controls, or a panel holding one.</summary>
        static bool Grows(Control c, int depth)
        {
            if (c is XtraEditors.MemoEdit || c is TabControl || c is ListBox || c is ListView || c is TreeView || c is DataGridView || c is RichTextBox || c is WebBrowser) return true;
            if (c is TextBoxBase tb) return tb.Multiline;
            for (var t = c.GetType(); t != null && t != typeof(Control); t = t.BaseType) if (growingTypes.Contains(t.Name)) return true;
            if (depth >= 4) return false;
            foreach (Control k in c.Controls)
                if ((k.Dock == DockStyle.Fill || (k.Anchor & AnchorStyles.Bottom) != 0 && (k.Anchor & AnchorStyles.Top) != 0) && Grows(k, depth + 1)) return true;
            return false;
        }

        /// <summary>Places a node's items inside r, recording each item's rectangle.</summary>
        void Arrange(SizeNode n, Rectangle r, Dictionary<BaseLayoutItem, Rectangle> placed)
        {
            if (n.Item != null)
            {
                var b = n.Item.Bounds; var d = n.Design;
                int l = b.X - d.X, t = b.Y - d.Y;
                int mw = n.Item.autoWidth ? l : d.Width - b.Width, mh = d.Height - b.Height;
                int w = Math.Max(0, Math.Min(r.Width, n.MaxW) - mw), h = Math.Max(0, Math.Min(r.Height, n.MaxH) - mh);
                placed[n.Item] = new Rectangle(r.X + l, r.Y + t, w, h);
                return;
            }
            if (n.Block != null)
            {
                int dx = Math.Max(0, r.Width - n.Design.Width), dy = Math.Max(0, r.Height - n.Design.Height);
                foreach (var item in n.Block)
                {
                    var b = item.Bounds;
                    bool fixedW = item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Width > 0 && item.MaxSize.Width <= b.Width;
                    bool fixedH = item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Height > 0 && item.MaxSize.Height <= b.Height;
                    if (!fixedW && b.Right >= n.Design.Right - 1) b.Width += dx;
                    if (!fixedH && b.Bottom >= n.Design.Bottom - 1) b.Height += dy;
                    b.Offset(r.X - n.Design.X, r.Y - n.Design.Y);
                    placed[item] = b;
                }
                return;
            }
            if (n.Kids == null) return;
            var sizes = Distribute(n.Kids, n.Horz, n.Horz ? r.Width : r.Height);
            int pos = n.Horz ? r.X : r.Y;
            for (int k = 0; k < n.Kids.Count; k++)
            {
                Arrange(n.Kids[k], n.Horz ? new Rectangle(pos, r.Y, sizes[k], r.Height) : new Rectangle(r.X, pos, r.Width, sizes[k]), placed);
                pos += sizes[k];
            }
        }

        /// <summary>Sizes of a row's (or column's) cells for the room given: designed sizes, plus or minus the difference.</summary>
        static int[] Distribute(List<SizeNode> kids, bool horz, int room)
        {
            int count = kids.Count;
            var size = kids.Select(c => horz ? c.Design.Width : c.Design.Height).ToArray();
            var pref = (int[])size.Clone();
            Func<int, int> min = i => horz ? kids[i].MinW : kids[i].MinH, max = i => horz ? kids[i].MaxW : kids[i].MaxH;
            Func<int, int> grow = i => horz ? kids[i].GrowW : kids[i].GrowH;
            int diff = room - size.Sum();
            if (diff > 0)
                for (int tier = 2; tier >= 1 && diff > 0; tier--)
                    diff = Spread(size, Enumerable.Range(0, count).Where(i => grow(i) == tier).ToList(), diff, 1, i => pref[i], i => max(i) - size[i]);
            else if (diff < 0)
            {
                int need = -diff;
                need = Spread(size, Enumerable.Range(0, count).Where(i => kids[i].Soft).ToList(), need, -1, i => size[i] - min(i), i => size[i] - min(i));
                Spread(size, Enumerable.Range(0, count).ToList(), need, -1, i => size[i] - min(i), i => size[i] - min(i));
            }
            return size;
        }

        /// <summary>Shares amount among the cells by weight, none past its room; returns what is left.</summary>
        static int Spread(int[] size, List<int> cells, int amount, int sign, Func<int, int> weight, Func<int, int> room)
        {
            while (amount > 0)
            {
                var open = cells.Where(i => room(i) > 0).ToList();
                if (open.Count == 0) break;
                long total = open.Sum(i => (long)Math.Max(1, weight(i)));
                var share = open.Select(i => (int)Math.Min(room(i), amount * (long)Math.Max(1, weight(i)) / total)).ToList();
                int given = share.Sum();
                if (given == 0) { share = open.Select((i, k) => k < amount ? 1 : 0).ToList(); given = share.Sum(); }
                for (int k = 0; k < open.Count; k++) size[open[k]] += sign * share[k];
                amount -= given;
            }
            return amount;
        }

        /// <summary>Gives an item added from code (AddItem, Add, Parent) a place: below the group's items or next to its base item.</summary>
        void ResolveAutoPlace(LayoutGroup g, BaseLayoutItem item, int clientWidth)
        {
            if (!item.autoPlace) return;
            item.autoPlace = false;
            if (!item.sizeSet)
            {
                int h = 24;
                if (item is LayoutControlItem ci && ci.Control != null) h = Math.Max(20, ci.Control.Height) + 4;
                if (item is LayoutGroup || item is TabbedGroup) h = 100;
                item.Size = new Size(Math.Max(100, clientWidth), h);
                item.autoWidth = true;
            }
            if (item.locationSet) return;
            var b = item.placeRelativeTo;
            if (b != null && b.parent == g)
            {
                switch (item.placeInsertType)
                {
                    case InsertType.Right: item.Location = new Point(b.X + b.Width, b.Y); break;
                    case InsertType.Left: item.Location = new Point(Math.Max(0, b.X - item.Width), b.Y); break;
                    case InsertType.Top: item.Location = new Point(b.X, Math.Max(0, b.Y - item.Height)); break;
                    default: item.Location = new Point(b.X, b.Y + b.Height); break;
                }
                return;
            }
            int bottom = 0;
            foreach (var o in g.Items) if (o != item && o.locationSet && o.placeRelativeTo == null) bottom = Math.Max(bottom, o.Y + o.Height);
            foreach (var o in g.Items) if (o != item && o.locationSet && o.placeRelativeTo != null) bottom = Math.Max(bottom, o.Y + o.Height);
            item.Location = new Point(0, bottom);
        }

        void PlaceItem(BaseLayoutItem item, Rectangle r, bool visible)
        {
            item.viewBounds = r;
            if (item is LayoutGroup g) { PlaceGroup(g, r, visible); return; }
            if (item is TabbedGroup t) { PlaceTabbed(t, r, visible); return; }
            ShowItem(item, visible);
            if (!visible) return;
            var inner = Deflate(r, item.Padding);
            item.captionBounds = Rectangle.Empty;
            if (item is SimpleLabelItem || item is SplitterItem || item is SimpleSeparator)
            {
                item.captionBounds = inner;
                paintItems.Add(item);
            }
            else if (item is EmptySpaceItem) { }
            else if (item is LayoutControlItem ci)
            {
                var controlRect = inner;
                if (ci.TextVisible && !string.IsNullOrEmpty(ci.Text))
                {
                    var ts = ci.TextSize;
                    var font = CaptionFont(ci);
                    if (ts.Width <= 0 || ts.Height <= 0)
                    {
                        var m = TextRenderer.MeasureText(ci.Text, font);
                        ts = new Size(ts.Width > 0 ? ts.Width : m.Width, ts.Height > 0 ? ts.Height : m.Height);
                    }
                    int d = ci.TextToControlDistance;
                    switch (ci.TextLocation)
                    {
                        case Locations.Top:
                            item.captionBounds = new Rectangle(inner.X, inner.Y, inner.Width, ts.Height);
                            controlRect = new Rectangle(inner.X, inner.Y + ts.Height + d, inner.Width, inner.Height - ts.Height - d); break;
                        case Locations.Bottom:
                            item.captionBounds = new Rectangle(inner.X, inner.Bottom - ts.Height, inner.Width, ts.Height);
                            controlRect = new Rectangle(inner.X, inner.Y, inner.Width, inner.Height - ts.Height - d); break;
                        case Locations.Right:
                            item.captionBounds = new Rectangle(inner.Right - ts.Width, inner.Y, ts.Width, inner.Height);
                            controlRect = new Rectangle(inner.X, inner.Y, inner.Width - ts.Width - d, inner.Height); break;
                        default:
                            item.captionBounds = new Rectangle(inner.X, inner.Y, ts.Width, inner.Height);
                            controlRect = new Rectangle(inner.X + ts.Width + d, inner.Y, inner.Width - ts.Width - d, inner.Height); break;
                    }
                    paintItems.Add(item);
                }
                if (ci.Control != null)
                {
                    if (ci.Control.Parent != this) Controls.Add(ci.Control);
                    var loc = ScrollPt(controlRect.Location);
                    ci.Control.Bounds = new Rectangle(loc, new Size(Math.Max(0, controlRect.Width), Math.Max(0, controlRect.Height)));
                }
                var capture = item;
                hitAreas.Add(new KeyValuePair<Rectangle, Action>(r, () => capture.RaiseClick()));
            }
        }

        void PlaceTabbed(TabbedGroup t, Rectangle r, bool visible)
        {
            ShowItem(t, visible);
            if (!visible) return;
            paintItems.Add(t);
            var inner = Deflate(r, t.Padding);
            int x = inner.X;
            using (var g = CreateGraphics())
            {
                for (int i = 0; i < t.TabPages.Count; i++)
                {
                    var page = t.TabPages[i];
                    if (!page.IsVisibleSelf) { page.captionBounds = Rectangle.Empty; continue; }
                    int w = (int)g.MeasureString(page.Text, Font).Width + 16;
                    page.captionBounds = new Rectangle(x, inner.Y, w, TabHeaderHeight);
                    int index = i;
                    hitAreas.Add(new KeyValuePair<Rectangle, Action>(page.captionBounds, () => t.SelectedTabPageIndex = index));
                    x += w;
                }
            }
            if (t.selectedIndex < 0 && t.TabPages.Count > 0) t.selectedIndex = 0;
            var sel = t.SelectedTabPage;
            if (sel != null && !sel.IsVisibleSelf)
            {
                // the selected page was hidden: show the first visible one
                int first = t.TabPages.list.FindIndex(p => p.IsVisibleSelf);
                if (first >= 0) { t.selectedIndex = first; sel = t.TabPages[first]; }
            }
            var pageRect = new Rectangle(inner.X + 1, inner.Y + TabHeaderHeight + 1, inner.Width - 2, inner.Height - TabHeaderHeight - 2);
            t.captionBounds = new Rectangle(inner.X, inner.Y + TabHeaderHeight, inner.Width, inner.Height - TabHeaderHeight);
            foreach (var page in t.TabPages.ToArray())
                PlaceGroup(page, pageRect, page == sel && page.IsVisibleSelf);
        }

        static Rectangle Deflate(Rectangle r, XtraLayout.Utils.Padding p)
        {
            return new Rectangle(r.X + p.Left, r.Y + p.Top, Math.Max(0, r.Width - p.Width), Math.Max(0, r.Height - p.Height));
        }

        Font CaptionFont(BaseLayoutItem item)
        {
            var a = item.AppearanceItemCaption;
            if (a.Options.UseFont || a.HasFont) return a.Font;
            return Appearance.HasFont ? Appearance.Font : Font;
        }

        // ----- painting and clicks -----
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (layoutPending && updating == 0 && initCount == 0) ApplyLayout();
            var g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (var item in paintItems)
            {
                if (item is LayoutGroup grp) PaintGroup(g, grp);
                else if (item is TabbedGroup t) PaintTabbed(g, t);
                else if (item is SplitterItem || item is SimpleSeparator)
                {
                    var b = item.captionBounds;
                    using (var pen = new Pen(SystemColors.ControlDark))
                        if (b.Width >= b.Height) g.DrawLine(pen, b.X, b.Y + b.Height / 2, b.Right, b.Y + b.Height / 2);
                        else g.DrawLine(pen, b.X + b.Width / 2, b.Y, b.X + b.Width / 2, b.Bottom);
                }
                else DrawCaption(g, item);
            }
            g.ResetTransform();
        }

        void DrawCaption(Graphics g, BaseLayoutItem item)
        {
            var a = item.AppearanceItemCaption;
            var color = a.ForeColor.IsEmpty ? (Appearance.ForeColor.IsEmpty ? ForeColor : Appearance.ForeColor) : a.ForeColor;
            var flags = TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
            if (a.TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
            else if (a.TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            if (item is SimpleLabelItem) flags = TextFormatFlags.WordBreak | TextFormatFlags.VerticalCenter;
            TextRenderer.DrawText(g, item.Text, CaptionFont(item), item.captionBounds, item is LayoutControlItem lci && !lci.Enabled ? SystemColors.GrayText : color, flags);
        }

        void PaintGroup(Graphics g, LayoutGroup grp)
        {
            var r = grp.viewBounds;
            var a = grp.AppearanceGroup;
            using (var pen = new Pen(a.BorderColor.IsEmpty ? SystemColors.ControlDark : a.BorderColor))
                g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
            if (!grp.TextVisible) return;
            var cap = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, CaptionHeight - 2);
            using (var b = new SolidBrush(a.BackColor.IsEmpty ? SystemColors.ControlLight : a.BackColor)) g.FillRectangle(b, cap);
            string text = grp.Text;
            if (grp.ExpandButtonVisible) text = (grp.Expanded ? "\u25B2 " : "\u25BC ") + text;
            var font = a.Options.UseFont || a.HasFont ? a.Font : Font;
            TextRenderer.DrawText(g, text, font, new Rectangle(cap.X + 4, cap.Y, cap.Width - 8, cap.Height), a.ForeColor.IsEmpty ? ForeColor : a.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        void PaintTabbed(Graphics g, TabbedGroup t)
        {
            using (var pen = new Pen(SystemColors.ControlDark))
            {
                g.DrawRectangle(pen, t.captionBounds.X, t.captionBounds.Y, t.captionBounds.Width - 1, t.captionBounds.Height - 1);
                var sel = t.SelectedTabPage;
                foreach (var page in t.TabPages)
                {
                    var b = page.captionBounds;
                    if (b.IsEmpty) continue;
                    var head = page is LayoutControlGroup lcg ? lcg.AppearanceTabPage.Header : null;
                    var back = page == sel ? SystemColors.Window : (head != null && !head.BackColor.IsEmpty ? head.BackColor : SystemColors.Control);
                    using (var br = new SolidBrush(back)) g.FillRectangle(br, b);
                    g.DrawRectangle(pen, b.X, b.Y, b.Width - 1, b.Height - (page == sel ? 0 : 1));
                    TextRenderer.DrawText(g, page.Text, page == sel ? new Font(Font, FontStyle.Bold) : Font, b, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }
        }

        KeyValuePair<Rectangle, Action>? HitTest(Point p)
        {
            var q = new Point(p.X - AutoScrollPosition.X, p.Y - AutoScrollPosition.Y);
            for (int i = hitAreas.Count - 1; i >= 0; i--) if (hitAreas[i].Key.Contains(q)) return hitAreas[i];
            return null;
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left) HitTest(e.Location)?.Value();
        }
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var q = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
            foreach (var item in Items)
                if (item.captionBounds.Contains(q) && item.appliedVisible == true) { item.RaiseDoubleClick(); break; }
        }

        // ----- layout persistence -----
        const string XmlRoot = "LayoutControlStandIn";

        public void SaveLayoutToXml(string xmlFile)
        {
            using (var fs = File.Create(xmlFile)) SaveLayoutToStream(fs);
        }
        /// <summary>
        /// The options argument is ignored and everything listed in SaveLayoutToStream is written.
        /// In DevExpress these options choose which properties are stored.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options) { SaveLayoutToXml(xmlFile); }
        /// <summary>
        /// Writes only this stub's flat list of named items: type, parent name, visibility, text,
        /// geometry and the selected tab index. DevExpress serializes its full layout tree in its
        /// own format, so files from one cannot be restored by the other. Items with an empty Name
        /// are left out.
        /// </summary>
        public void SaveLayoutToStream(Stream stream)
        {
            var doc = new XmlDocument();
            var top = doc.AppendChild(doc.CreateElement(XmlRoot));
            foreach (var item in Items)
            {
                if (string.IsNullOrEmpty(item.Name)) continue;
                var el = (XmlElement)top.AppendChild(doc.CreateElement("Item"));
                el.SetAttribute("Name", item.Name);
                el.SetAttribute("Type", item.GetType().Name);
                el.SetAttribute("Parent", item.parent?.Name ?? "");
                el.SetAttribute("Visibility", item.Visibility.ToString());
                el.SetAttribute("Text", item.Text);
                el.SetAttribute("TextVisible", item.TextVisible ? "true" : "false");
                el.SetAttribute("X", item.X.ToString()); el.SetAttribute("Y", item.Y.ToString());
                el.SetAttribute("Width", item.Width.ToString()); el.SetAttribute("Height", item.Height.ToString());
                if (item is TabbedGroup t) el.SetAttribute("SelectedTabPageIndex", t.SelectedTabPageIndex.ToString());
            }
            doc.Save(stream);
        }

        /// <summary>Reads XML written by SaveLayoutToXml; any other XML (e.g. a real DevExpress layout) is ignored.</summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            if (!File.Exists(xmlFile)) return;
            using (var fs = File.OpenRead(xmlFile)) RestoreLayoutFromStream(fs);
        }
        /// <summary>
        /// The options argument is ignored here, as in SaveLayoutToXml.
        /// </summary>
        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options) { RestoreLayoutFromXml(xmlFile); }
        /// <summary>
        /// Only items already in the layout are updated, matched by Name; the saved Parent and Type
        /// are never read. Restoring therefore does not create items or move them between groups,
        /// whereas DevExpress rebuilds the saved arrangement of groups. A load failure or an
        /// unknown root element leaves the layout as it was.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            var doc = new XmlDocument { XmlResolver = null };
            try { doc.Load(stream); } catch (XmlException) { return; }
            if (doc.DocumentElement == null || doc.DocumentElement.Name != XmlRoot) return;
            var items = Items;
            BeginUpdate();
            try
            {
                foreach (XmlElement el in doc.DocumentElement.SelectNodes("Item"))
                {
                    var item = items.FindByName(el.GetAttribute("Name"));
                    if (item == null) continue;
                    LayoutVisibility v;
                    if (Enum.TryParse(el.GetAttribute("Visibility"), out v)) item.Visibility = v;
                    if (el.HasAttribute("Text")) item.Text = el.GetAttribute("Text");
                    if (el.HasAttribute("TextVisible")) item.TextVisible = el.GetAttribute("TextVisible") == "true";
                    int x, y, w, h;
                    if (int.TryParse(el.GetAttribute("X"), out x) && int.TryParse(el.GetAttribute("Y"), out y)) item.Location = new Point(x, y);
                    // an item the layout gives its cell's width (added from code) keeps taking it
                    if (int.TryParse(el.GetAttribute("Width"), out w) && int.TryParse(el.GetAttribute("Height"), out h) && (w > 0 || h > 0)) { bool auto = item.autoWidth; item.Size = new Size(w, h); item.autoWidth = auto; }
                    int sel;
                    if (item is TabbedGroup t && int.TryParse(el.GetAttribute("SelectedTabPageIndex"), out sel)) t.SelectedTabPageIndex = sel;
                }
            }
            finally { EndUpdate(); }
        }
    }
}

namespace DevExpress.XtraLayout.Customization
{
    /// <summary>Base of a user-made customization form that LayoutControl.ShowCustomizationForm opens once registered.</summary>
    public class UserCustomizationForm : DevExpress.XtraEditors.XtraForm
    {
        public UserCustomizationForm() { }
    }
}
