// Replacement of DevExpress WinForms (XtraTab, XtraTabbedMdi, XtraNavBar, XtraLayout, Utils, LookAndFeel):
// the vendor's library is not served by any registry. Built on System.Windows.Forms: the tab control is a
// TabControl, the tabbed MDI manager a tab strip over the MDI area, the navigation bar a TreeView of
// groups and their item links.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Holds only the new page; DevExpress's args for this event also give the page that was left,
    /// as PrevPage.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page)
        {
            Page = page;
        }

        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl
    {
        private XtraTabPage prev;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(base.TabPages);
        }

        public new XtraTabPageCollection TabPages { get; private set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTabPageIndex = TabPages.IndexOf(value); }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set
            {
                SelectedIndex = value;
                // A TabControl without a window yet does not raise SelectedIndexChanged itself.
                if (!IsHandleCreated) OnSelectedIndexChanged(EventArgs.Empty);
            }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = SelectedTabPage;
            if (page == prev) return;
            TabPageChangedEventArgs args = new TabPageChangedEventArgs(page);
            prev = page;
            SelectedPageChanged?.Invoke(this, args);
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly TabControl.TabPageCollection pages;

        internal XtraTabPageCollection(TabControl.TabPageCollection pages) { this.pages = pages; }

        public int Count { get { return pages.Count; } }

        public XtraTabPage this[int index] { get { return (XtraTabPage)pages[index]; } }

        public int IndexOf(XtraTabPage page) { return pages.IndexOf(page); }

        public void Add(XtraTabPage page) { pages.Add(page); }

        public void AddRange(XtraTabPage[] items) { pages.AddRange(items); }

        public void Remove(XtraTabPage page) { pages.Remove(page); }

        public IEnumerator<XtraTabPage> GetEnumerator() { return pages.Cast<XtraTabPage>().GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class XtraTabPage : TabPage { }
}

namespace DevExpress.XtraTab.ViewInfo { internal class NamespacePlaceholder { } }

namespace DevExpress.XtraTab.Buttons { internal class NamespacePlaceholder { } }

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>Shows the MDI children of MdiParent, maximized, as tabs above the MDI area.</summary>
    public class XtraTabbedMdiManager : Component
    {
        private Form parent;
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Top, Height = 24, Visible = false };
        private bool syncing;

        public XtraTabbedMdiManager()
        {
            tabs.SelectedIndexChanged += (s, e) =>
            {
                Form child = tabs.SelectedTab?.Tag as Form;
                if (!syncing && child != null) child.Activate();
            };
        }

        public XtraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }

        public Form MdiParent
        {
            get { return parent; }
            set
            {
                if (parent != null) { parent.MdiChildActivate -= Sync; parent.Controls.Remove(tabs); }
                parent = value;
                if (parent == null) return;
                parent.Controls.Add(tabs);
                parent.Controls.OfType<MdiClient>().FirstOrDefault()?.BringToFront();
                parent.MdiChildActivate += Sync;
            }
        }

        private void Sync(object sender, EventArgs e)
        {
            syncing = true;
            Form active = parent.ActiveMdiChild;
            List<Form> children = parent.MdiChildren.Where(f => f.Visible && !f.IsDisposed).ToList();
            tabs.TabPages.Clear();
            foreach (Form f in children)
            {
                tabs.TabPages.Add(new TabPage(f.Text) { Tag = f });
                if (f == active)
                {
                    tabs.SelectedIndex = tabs.TabCount - 1;
                    if (f.WindowState != FormWindowState.Maximized) f.WindowState = FormWindowState.Maximized;
                }
                f.FormClosed -= ChildClosed;
                f.FormClosed += ChildClosed;
            }
            tabs.Visible = tabs.TabCount > 0;
            syncing = false;
        }

        private void ChildClosed(object sender, FormClosedEventArgs e)
        {
            if (parent != null && !parent.IsDisposed) parent.BeginInvoke((EventHandler)Sync, this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }

        public NavBarItemLink Link { get; private set; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    /// <summary>Groups as top nodes and their item links beneath; a click on a link raises LinkClicked.</summary>
    public class NavBarControl : Control
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, ShowLines = false, ShowRootLines = false, HideSelection = false };

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavBarItemCollection();
            Size = new Size(160, 300);
            Controls.Add(tree);
            tree.NodeMouseClick += (s, e) => Click(e.Node);
            tree.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && tree.SelectedNode != null) Click(tree.SelectedNode); };
            tree.AfterExpand += (s, e) => { if (e.Node.Tag is NavBarGroup) ((NavBarGroup)e.Node.Tag).expanded = true; };
            tree.AfterCollapse += (s, e) => { if (e.Node.Tag is NavBarGroup) ((NavBarGroup)e.Node.Tag).expanded = false; };
        }

        public NavBarGroupCollection Groups { get; private set; }

        public NavBarItemCollection Items { get; private set; }

        public event NavBarLinkEventHandler LinkClicked;

        private void Click(TreeNode node)
        {
            NavBarItemLink link = node.Tag as NavBarItemLink;
            if (link == null || !link.Item.Enabled) return;
            NavBarLinkEventArgs e = new NavBarLinkEventArgs(link);
            link.Item.RaiseLinkClicked(e);
            LinkClicked?.Invoke(this, e);
        }

        internal void Rebuild()
        {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            foreach (NavBarGroup g in Groups.Where(g => g.Visible))
            {
                TreeNode gn = tree.Nodes.Add(g.Caption);
                gn.Tag = g;
                gn.NodeFont = new Font(Font, FontStyle.Bold);
                foreach (NavBarItemLink l in g.ItemLinks.Where(l => l.Item.Visible))
                    gn.Nodes.Add(new TreeNode(l.Item.Caption) { Tag = l, ForeColor = l.Item.Enabled ? ForeColor : SystemColors.GrayText });
                if (g.expanded) gn.Expand();
            }
            tree.EndUpdate();
        }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl owner;

        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup g in groups) Add(g);
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            base.InsertItem(index, item);
            item.NavBar = owner;
            owner.Rebuild();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.Rebuild();
        }
    }

    public class NavBarItemCollection : Collection<NavBarItem>
    {
        public void AddRange(NavBarItem[] items)
        {
            foreach (NavBarItem i in items) Add(i);
        }
    }

    public class NavBarGroup : Component
    {
        private string caption;
        private bool visible = true;
        internal bool expanded = true;

        public NavBarGroup()
        {
            ItemLinks = new NavLinkCollection(this);
        }

        internal NavBarControl NavBar { get; set; }

        public NavLinkCollection ItemLinks { get; private set; }

        public string Name { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        internal void Changed()
        {
            NavBar?.Rebuild();
        }
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        private readonly NavBarGroup group;

        internal NavLinkCollection(NavBarGroup group) { this.group = group; }

        public NavBarItemLink Add(NavBarItem item)
        {
            NavBarItemLink link = new NavBarItemLink(item);
            Add(link);
            return link;
        }

        public void AddRange(NavBarItemLink[] links)
        {
            foreach (NavBarItemLink l in links) Add(l);
        }

        protected override void InsertItem(int index, NavBarItemLink item)
        {
            base.InsertItem(index, item);
            item.Group = group;
            item.Item.groups.Add(group);
            group.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            group.Changed();
        }
    }

    public class NavBarItem : Component
    {
        internal readonly List<NavBarGroup> groups = new List<NavBarGroup>();
        private string caption;
        private bool visible = true, enabled = true;

        public string Name { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        public event NavBarLinkEventHandler LinkClicked;

        internal void RaiseLinkClicked(NavBarLinkEventArgs e)
        {
            LinkClicked?.Invoke(this, e);
        }

        private void Changed()
        {
            foreach (NavBarGroup g in groups) g.Changed();
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }

        public NavBarItem Item { get; private set; }

        public NavBarGroup Group { get; internal set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class LayoutControl : ContainerControl { }

    public class LayoutControlGroup : Component { }

    public class LayoutControlItem : Component
    {
        /// <summary>
        /// These three only store values in this stub and size nothing; in DevExpress a Custom
        /// constraint type makes MaxSize limit the item's size.
        /// </summary>
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MaxSize { get; set; }
        public Size Size { get; set; }
    }
}

namespace DevExpress.XtraLayout.Customization { internal class NamespacePlaceholder { } }

namespace DevExpress.Utils
{
    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs { }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipController : Component
    {
        /// <summary>
        /// Never raised in this stub, so no tooltip is shown; DevExpress raises it while the mouse
        /// rests over a control the controller serves.
        /// </summary>
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
    }

    public class WaitDialogForm : Form { }
}

namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : Component { }
}
