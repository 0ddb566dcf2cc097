// Stand-in for the DevExpress WinForms suite (DevExpress.XtraNavBar): no registry serves it. Plain WinForms code with
// the type names the program uses and only the members it calls; not the real library. NavBarControl is a scrolling
// panel that shows each visible group as a header button (click expands/collapses it) followed by its item links;
// clicking a link raises the item's LinkClicked (sender = the item) and the control's LinkClicked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>A named paint view of the nav bar (kept only: the stand-in draws one plain view).</summary>
    public class BaseViewInfoRegistrator
    {
        public BaseViewInfoRegistrator(string viewName) { ViewName = viewName; }
        public string ViewName { get; private set; }
        public override string ToString() { return ViewName; }
    }
}

namespace DevExpress.XtraNavBar
{
    using DevExpress.XtraNavBar.ViewInfo;

    public enum NavBarViewKind { Default, ExplorerBar, NavigationPane, SideBar }
    public enum LinkSelectionModeType { None, OneInGroup, OneInGroupAndAllowAutoSelect, OneInControl }
    public enum NavBarImage { Default, Small, Large }
    public enum NavBarGroupStyle { Default, LargeIconsList, LargeIconsText, SmallIconsList, SmallIconsText, ControlContainer }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; private set; }
    }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    /// <summary>
    /// OptionsNavPane settings are only stored: NavPaneState Collapsed does not shrink the control
    /// and no expand or overflow buttons are drawn, unlike the DevExpress navigation pane view.
    /// </summary>
    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowOverflowButton { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
        public bool ShowGroupImageInHeader { get; set; }
        public NavPaneState NavPaneState { get; set; }
    }
    public enum NavPaneState { Expanded, Collapsed }

    /// <summary>Paint views by name; any name answers a view of that name.</summary>
    public class NavBarViewCollection
    {
        readonly Dictionary<string, BaseViewInfoRegistrator> views = new Dictionary<string, BaseViewInfoRegistrator>();
        public BaseViewInfoRegistrator this[string name]
        {
            get
            {
                BaseViewInfoRegistrator v;
                if (!views.TryGetValue(name ?? "", out v)) views[name ?? ""] = v = new BaseViewInfoRegistrator(name);
                return v;
            }
        }
        public int Count { get { return views.Count; } }
    }

    /// <summary>Common part of groups and items.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class NavElement : Component
    {
        string caption = "";
        internal NavBarControl navBar;
        public string Name { get; set; }
        public virtual string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        internal virtual NavBarControl NavBar { get { return navBar; } }
        internal void Changed() { NavBar?.Rebuild(); }
        public override string ToString() { return Caption; }
    }

    public class NavBarItem : NavElement
    {
        bool enabled = true, visible = true;
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        /// <summary>
        /// CanDrag is stored, but links cannot be dragged here, unlike DevExpress.
        /// </summary>
        public bool CanDrag { get; set; }
        public NavBarControl NavBarControl { get { return navBar; } }
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            var e = new NavBarLinkEventArgs(link);
            // LinkPressed is raised here just before LinkClicked on the same click; DevExpress
            // raises LinkPressed when the mouse button goes down on the link.
            LinkPressed?.Invoke(this, e);
            LinkClicked?.Invoke(this, e);
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }
        public string Caption { get { return Item == null ? "" : Item.Caption; } }
        public bool Visible { get { return Item != null && Item.Visible; } }
        public bool Enabled { get { return Item != null && Item.Enabled; } }
        public NavBarControl NavBar { get { return Group?.NavBar; } }
        public override string ToString() { return Caption; }
    }

    public class NavLinkCollection : IEnumerable<NavBarItemLink>, IEnumerable
    {
        readonly NavBarGroup group;
        readonly List<NavBarItemLink> list = new List<NavBarItemLink>();
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        public int Count { get { return list.Count; } }
        public NavBarItemLink this[int index] { get { return list[index]; } }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); Add(l); return l; }
        public NavBarItemLink Add(NavBarItemLink link)
        {
            if (link == null) return null;
            link.Group = group; list.Add(link);
            var nb = group.NavBar;
            if (nb != null && link.Item != null && !nb.Items.Contains(link.Item)) nb.Items.Add(link.Item);
            group.Changed();
            return link;
        }
        public void AddRange(NavBarItemLink[] links) { if (links != null) foreach (var l in links) Add(l); }
        public void Remove(NavBarItemLink link) { if (list.Remove(link)) group.Changed(); }
        public void Clear() { list.Clear(); group.Changed(); }
        public IEnumerator<NavBarItemLink> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class NavBarGroup : NavElement
    {
        bool expanded, visible = true;
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        public NavLinkCollection ItemLinks { get; private set; }
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                Changed();
                NavBar?.RaiseGroupExpandChange(this);
            }
        }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public NavBarImage GroupCaptionUseImage { get; set; }
        /// <summary>
        /// GroupStyle is ignored: every group lists its links as text with small images, and
        /// ControlContainer hosts no control, whereas DevExpress lays out large icons or a
        /// container control according to the style.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarControl NavBarControl { get { return navBar; } }
    }

    public class NavBarGroupCollection : IEnumerable<NavBarGroup>, IEnumerable
    {
        readonly NavBarControl owner;
        readonly List<NavBarGroup> list = new List<NavBarGroup>();
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public NavBarGroup this[int index] { get { return list[index]; } }
        public NavBarGroup this[string name] { get { return list.Find(g => g.Name == name); } }
        public NavBarGroup Add() { var g = new NavBarGroup(); Add(g); return g; }
        public NavBarGroup Add(NavBarGroup group)
        {
            if (group == null || list.Contains(group)) return group;
            list.Add(group); group.navBar = owner;
            foreach (var l in group.ItemLinks) if (l.Item != null && !owner.Items.Contains(l.Item)) owner.Items.Add(l.Item);
            owner.Rebuild();
            return group;
        }
        public void AddRange(NavBarGroup[] groups) { if (groups != null) foreach (var g in groups) Add(g); }
        public void Remove(NavBarGroup group) { if (list.Remove(group)) { group.navBar = null; owner.Rebuild(); } }
        public void Clear() { foreach (var g in list) g.navBar = null; list.Clear(); owner.Rebuild(); }
        public int IndexOf(NavBarGroup group) { return list.IndexOf(group); }
        public bool Contains(NavBarGroup group) { return list.Contains(group); }
        public IEnumerator<NavBarGroup> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class NavItemCollection : IEnumerable<NavBarItem>, IEnumerable
    {
        readonly NavBarControl owner;
        readonly List<NavBarItem> list = new List<NavBarItem>();
        internal NavItemCollection(NavBarControl owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public NavBarItem this[int index] { get { return list[index]; } }
        public NavBarItem Add() { var i = new NavBarItem(); Add(i); return i; }
        public NavBarItem Add(NavBarItem item) { if (item != null && !list.Contains(item)) { list.Add(item); item.navBar = owner; } return item; }
        public void AddRange(NavBarItem[] items) { if (items != null) foreach (var i in items) Add(i); }
        public void Remove(NavBarItem item) { if (list.Remove(item)) item.navBar = null; }
        public void Clear() { foreach (var i in list) i.navBar = null; list.Clear(); }
        public bool Contains(NavBarItem item) { return list.Contains(item); }
        public IEnumerator<NavBarItem> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A panel of group headers and item links.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        int updating; bool dirty = true, posted;
        readonly ToolTip toolTip = new ToolTip();
        NavBarItemLink selectedLink;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavItemCollection(this);
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }

        public NavBarGroupCollection Groups { get; private set; }
        public NavItemCollection Items { get; private set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public NavBarViewCollection AvailableNavBarViews { get; } = new NavBarViewCollection();
        public BaseViewInfoRegistrator View { get; set; }
        public NavBarViewKind PaintStyleKind { get; set; }
        public string PaintStyleName { get; set; }
        public LinkSelectionModeType LinkSelectionMode { get; set; }
        /// <summary>
        /// BorderStyle hides the Panel's own property and is never applied, so the panel keeps its
        /// default border, unlike DevExpress, which draws the chosen border.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public bool SkinExplorerBarViewScrollStyle { get; set; }
        public NavBarItemLink SelectedLink { get { return selectedLink; } set { selectedLink = value; Rebuild(); } }

        public NavBarGroup ActiveGroup
        {
            get
            {
                foreach (var g in Groups) if (g.Expanded && g.Visible) return g;
                return Groups.Count > 0 ? Groups[0] : null;
            }
            set { if (value != null) value.Expanded = true; }
        }

        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        public event NavBarGroupEventHandler GroupExpanded;
        public event NavBarGroupEventHandler GroupCollapsed;
        public event EventHandler ActiveGroupChanged;

        internal void RaiseGroupExpandChange(NavBarGroup g)
        {
            if (g.Expanded) { GroupExpanded?.Invoke(this, new NavBarGroupEventArgs(g)); ActiveGroupChanged?.Invoke(this, EventArgs.Empty); }
            else GroupCollapsed?.Invoke(this, new NavBarGroupEventArgs(g));
        }

        public void BeginInit() { updating++; }
        public void EndInit() { if (updating > 0) updating--; if (updating == 0 && dirty) Rebuild(); }
        public void BeginUpdate() { BeginInit(); }
        public void EndUpdate() { EndInit(); }

        /// <summary>
        /// Only small images are looked up; LargeImage, LargeImageIndex, LargeImages and
        /// GroupCaptionUseImage are ignored, where DevExpress uses large images for large-icon
        /// group styles and for group captions set to Large.
        /// </summary>
        Image ImageOf(NavElement e)
        {
            if (e.SmallImage != null) return e.SmallImage;
            if (e.SmallImageIndex < 0) return null;
            if (SmallImages is ImageCollection ic) return ic.Images[e.SmallImageIndex];
            if (SmallImages is ImageList il && e.SmallImageIndex < il.Images.Count) return il.Images[e.SmallImageIndex];
            return null;
        }

        /// <summary>Asks for the header buttons and links to be rebuilt (once, when the UI is idle).</summary>
        internal void Rebuild()
        {
            dirty = true;
            if (updating > 0 || posted || !IsHandleCreated) return;
            posted = true;
            BeginInvoke((Action)(() => { posted = false; if (dirty && !IsDisposed) DoRebuild(); }));
        }

        /// <summary>
        /// DevExpress NavBarControl paints groups and links itself; here each visible group becomes
        /// a Button and each visible link of an expanded group becomes a LinkLabel child control,
        /// all discarded and rebuilt on every change.
        /// </summary>
        void DoRebuild()
        {
            dirty = false;
            SuspendLayout();
            try
            {
                var old = new List<Control>();
                foreach (Control c in Controls) old.Add(c);
                Controls.Clear();
                foreach (var c in old) c.Dispose();
                var list = new List<Control>();
                foreach (var g in Groups)
                {
                    if (!g.Visible) continue;
                    var group = g;
                    var header = new Button
                    {
                        Text = g.Caption, TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat, Height = 26,
                        Image = ImageOf(g), ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText,
                        Font = new Font(Font, FontStyle.Bold), BackColor = SystemColors.Control, Tag = g, TabStop = false
                    };
                    header.Click += (s, e) => group.Expanded = !group.Expanded;
                    list.Add(header);
                    if (!g.Expanded) continue;
                    foreach (var l in g.ItemLinks)
                    {
                        if (l.Item == null || !l.Item.Visible) continue;
                        var link = l;
                        var ll = new LinkLabel
                        {
                            Text = l.Caption, AutoSize = false, Height = 22, TextAlign = ContentAlignment.MiddleLeft,
                            Enabled = l.Item.Enabled, Tag = l,
                            LinkBehavior = LinkBehavior.HoverUnderline, Image = ImageOf(l.Item), ImageAlign = ContentAlignment.MiddleLeft
                        };
                        if (l == selectedLink) ll.BackColor = SystemColors.Highlight;
                        if (!string.IsNullOrEmpty(l.Item.Hint)) toolTip.SetToolTip(ll, l.Item.Hint);
                        ll.LinkClicked += (s, e) => PerformLinkClick(link);
                        list.Add(ll);
                    }
                }
                int y = 0, w = Math.Max(10, ClientSize.Width);
                // Links are indented under their group's header (Mono's LinkLabel draws over its own padding).
                foreach (var c in list) { int x = c is LinkLabel ? 20 : 0; c.SetBounds(x, y, w - x, c.Height); c.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right; y += c.Height; }
                Controls.AddRange(list.ToArray());
            }
            finally { ResumeLayout(); }
        }

        /// <summary>What a click on a link does: selects it and raises LinkPressed/LinkClicked on the item and the control.</summary>
        public void PerformLinkClick(NavBarItemLink link)
        {
            if (link == null || link.Item == null || !link.Item.Enabled) return;
            // Any selection mode other than None keeps one selected link for the whole control, so
            // OneInGroup acts like OneInControl, while DevExpress keeps one selected link per
            // group in that mode.
            if (LinkSelectionMode != LinkSelectionModeType.None && selectedLink != link) { selectedLink = link; Rebuild(); }
            var e = new NavBarLinkEventArgs(link);
            link.Item.RaiseLinkClicked(link);
            LinkPressed?.Invoke(this, e);
            LinkClicked?.Invoke(this, e);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (dirty) DoRebuild(); }
        protected override void Dispose(bool disposing) { if (disposing) toolTip.Dispose(); base.Dispose(disposing); }
    }
}
