// Stand-in for the DevExpress WinForms suite (DevExpress.XtraTab): no registry serves it. Plain WinForms code with the
// type names the program uses and only the members it calls; not the real library. XtraTabControl is a TabControl whose
// TabPages keeps every page in order; a page with PageVisible = false is taken out of the shown tabs and put back at
// its place when made visible again.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }
    [Flags] public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
    public enum TabButtonShowMode { Default, Always, Never, WhenNeeded }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InAllTabPagesAndTabControlHeader, InActiveTabPageAndTabControlHeader, InTabControlHeader, InActiveTabPageHeaderAndOnMouseHover, InAllTabPageHeadersAndOnMouseHover }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage Page { get; private set; }
        public XtraTabPage PrevPage { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>One page of an XtraTabControl.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class XtraTabPage : TabPage
    {
        internal XtraTabControl owner;
        bool pageVisible = true, pageEnabled = true;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }

        /// <summary>False takes the page's tab out of the control; true puts it back at its place.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                owner?.SyncShownPages();
            }
        }
        public bool PageEnabled { get { return pageEnabled; } set { pageEnabled = value; Enabled = value; } }
        /// <summary>
        /// Appearance, Image, Tooltip and ShowCloseButton are only stored in this stub and nothing
        /// reads them, so the tab header shows no image, tooltip, close button or custom colors,
        /// unlike DevExpress, which draws and applies them.
        /// </summary>
        public PageAppearance Appearance { get; } = new PageAppearance();
        public Image Image { get; set; }
        public string Tooltip { get; set; }
        public DefaultBoolean ShowCloseButton { get; set; }
        public XtraTabControl TabControl { get { return owner; } }
    }

    /// <summary>All pages of the control in order, the hidden ones (PageVisible = false) included.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>, IEnumerable
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> list = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count { get { return list.Count; } }
        public XtraTabPage this[int index] { get { return list[index]; } }
        public XtraTabPage this[string name] { get { return list.Find(p => p.Name == name); } }
        public XtraTabPage Add() { return Add(""); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public void Add(XtraTabPage page) { Insert(list.Count, page); }
        public void AddRange(XtraTabPage[] pages) { if (pages != null) foreach (var p in pages) Add(p); }
        public void Insert(int index, XtraTabPage page)
        {
            if (page == null || list.Contains(page)) return;
            if (page.owner != null && page.owner != owner) page.owner.TabPages.Remove(page);
            list.Insert(Math.Max(0, Math.Min(index, list.Count)), page);
            page.owner = owner;
            owner.SyncShownPages();
        }
        public void Remove(XtraTabPage page)
        {
            if (page == null || !list.Remove(page)) return;
            page.owner = null;
            owner.SyncShownPages();
        }
        public void RemoveAt(int index) { Remove(list[index]); }
        public void Clear() { foreach (var p in list.ToArray()) Remove(p); }
        public bool Contains(XtraTabPage page) { return list.Contains(page); }
        public int IndexOf(XtraTabPage page) { return list.IndexOf(page); }
        public IEnumerator<XtraTabPage> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A TabControl with typed pages, page hiding and the DevExpress page-change events.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage lastSelected; bool syncing; int initCount;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        TabHeaderLocation headerLocation = TabHeaderLocation.Top;
        /// <summary>The control's padding (TabControl's own Padding is the tab caption's spacing, a Point).</summary>
        public new System.Windows.Forms.Padding Padding { get { return ((Control)this).Padding; } set { ((Control)this).Padding = value; } }

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get; private set; }

        public XtraTabPage SelectedTabPage
        {
            get { return base.SelectedTab as XtraTabPage; }
            set
            {
                if (value == null || !TabPages.Contains(value)) return;
                if (!value.PageVisible) return;
                base.SelectedTab = value;
                if (!IsHandleCreated) RaiseChanged();
            }
        }
        public int SelectedTabPageIndex
        {
            get { return SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event EventHandler CloseButtonClick;
        /// <summary>
        /// Only this method raises CloseButtonClick, and this stub draws no close or header
        /// buttons, so a click in the tab strip never raises it, unlike DevExpress, where clicking
        /// a close button does.
        /// </summary>
        internal void RaiseCloseButtonClick() { CloseButtonClick?.Invoke(this, EventArgs.Empty); }

        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set
            {
                headerLocation = value;
                switch (value)
                {
                    case TabHeaderLocation.Bottom: Alignment = TabAlignment.Bottom; break;
                    case TabHeaderLocation.Left: Alignment = TabAlignment.Left; Multiline = true; break;
                    case TabHeaderLocation.Right: Alignment = TabAlignment.Right; Multiline = true; break;
                    default: Alignment = TabAlignment.Top; break;
                }
            }
        }
        /// <summary>
        /// HeaderOrientation is only stored here, so the caption direction never changes, unlike
        /// DevExpress, which turns the header text by it.
        /// </summary>
        public TabOrientation HeaderOrientation { get; set; }
        /// <summary>False hides the tab strip (pages are switched from code).</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False) { Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
                else { Appearance = TabAppearance.Normal; SizeMode = TabSizeMode.Normal; ItemSize = Size.Empty; }
            }
        }
        /// <summary>
        /// HeaderButtons, HeaderButtonsShowMode, ClosePageButtonShowMode and both border styles are
        /// only stored in this stub. TabControl draws no extra header buttons and keeps its own
        /// borders, unlike DevExpress, which applies these settings.
        /// </summary>
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        /// <summary>
        /// LookAndFeel and AppearancePage are only stored here, so the control keeps the plain
        /// WinForms look, unlike DevExpress, which paints with them.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public PageAppearance AppearancePage { get; } = new PageAppearance();

        public void BeginInit() { initCount++; }
        /// <summary>Ends initialization: the pages are synced and the shown page lays out its controls once the caller
        /// has resumed its layout (as the real control updates its view after EndInit).</summary>
        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount != 0) return;
            SyncShownPages();
            if (IsHandleCreated) BeginInvoke((Action)(() => { if (SelectedTab != null) SelectedTab.PerformLayout(); }));
        }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }

        /// <summary>Makes the shown tabs the visible pages of TabPages, in its order.</summary>
        internal void SyncShownPages()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                var shown = base.TabPages;
                var sel = base.SelectedTab;
                var wanted = TabPages.list.FindAll(p => p.PageVisible);
                for (int i = shown.Count - 1; i >= 0; i--)
                    if (!(shown[i] is XtraTabPage xp) || !wanted.Contains(xp)) shown.RemoveAt(i);
                for (int i = 0; i < wanted.Count; i++)
                {
                    if (i < shown.Count && shown[i] == wanted[i]) continue;
                    if (shown.Contains(wanted[i])) shown.Remove(wanted[i]);
                    shown.Insert(i, wanted[i]);
                }
                if (sel != null && shown.Contains(sel) && base.SelectedTab != sel) base.SelectedTab = sel;
            }
            finally { syncing = false; }
            if (base.SelectedTab != lastSelected) RaiseChanged();
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || e.Cancel || SelectedPageChanging == null) return;
            var args = new TabPageChangingEventArgs(lastSelected, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing) RaiseChanged();
        }

        void RaiseChanged()
        {
            var now = base.SelectedTab as XtraTabPage;
            if (now == lastSelected) return;
            var prev = lastSelected;
            lastSelected = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
        }
    }
}
