// Replacement of DevExpress WinForms (XtraBars): the vendor's library is not served by any registry.
// Built on System.Windows.Forms: a BarManager shows its bars on its Form as a MenuStrip (MainMenu),
// a StatusStrip (StatusBar) or ToolStrips; each bar item link becomes a ToolStrip item whose click
// raises the bar item's ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public class BarManager : Component
    {
        private Control form;
        private Bar mainMenu, statusBar;

        public BarManager()
        {
            Bars = new BarCollection(this);
            Items = new BarManagerItems(this);
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public BarCollection Bars { get; private set; }

        public BarManagerItems Items { get; private set; }

        /// <summary>The form (or control) whose top edge shows the bars.</summary>
        public Control Form
        {
            get { return form; }
            set
            {
                if (form != null) form.ControlAdded -= FormControlAdded;
                form = value;
                if (form != null) form.ControlAdded += FormControlAdded;
                Attach();
            }
        }

        public Bar MainMenu
        {
            get { return mainMenu; }
            set { mainMenu = value; Attach(); }
        }

        public Bar StatusBar
        {
            get { return statusBar; }
            set { statusBar = value; Attach(); }
        }

        internal void Attach()
        {
            if (form == null) return;
            foreach (Bar bar in Bars) bar.Attach(form);
            Order();
        }

        // Bars sit behind the form's other controls in z-order, so they dock first and the
        // form's filled content takes the rest of the window.
        private void Order()
        {
            for (int i = Bars.Count - 1; i >= 0; i--)
                if (Bars[i].strip != null && Bars[i].strip.Parent == form) Bars[i].strip.SendToBack();
        }

        private void FormControlAdded(object sender, ControlEventArgs e)
        {
            if (!(e.Control is ToolStrip)) Order();
        }
    }

    public class BarCollection : Collection<Bar>
    {
        private readonly BarManager manager;

        internal BarCollection(BarManager manager) { this.manager = manager; }

        public void AddRange(Bar[] bars)
        {
            foreach (Bar b in bars) Add(b);
        }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            item.manager = manager;
            manager.Attach();
        }
    }

    public class BarManagerItems : Collection<BarItem>
    {
        private readonly BarManager manager;

        internal BarManagerItems(BarManager manager) { this.manager = manager; }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem i in items) Add(i);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
        }
    }

    public class Bar : Component
    {
        internal BarManager manager;
        internal ToolStrip strip;
        private BarDockStyle dockStyle = BarDockStyle.Top;
        private bool visible = true;
        private StandaloneBarDockControl standalone;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(Refresh);
        }

        public string BarName { get; set; }

        public string Text { get; set; }

        public BarItemLinkCollection ItemLinks { get; private set; }

        public BarDockStyle DockStyle
        {
            get { return dockStyle; }
            set { dockStyle = value; manager?.Attach(); }
        }

        public StandaloneBarDockControl StandaloneBarDockControl
        {
            get { return standalone; }
            set { standalone = value; dockStyle = BarDockStyle.Standalone; manager?.Attach(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (strip != null) strip.Visible = value; }
        }

        internal void Attach(Control form)
        {
            bool menu = manager.MainMenu == this, status = manager.StatusBar == this;
            Type kind = menu ? typeof(MenuStrip) : status ? typeof(StatusStrip) : typeof(ToolStrip);
            if (strip == null || strip.GetType() != kind)
            {
                strip?.Dispose();
                strip = menu ? new MenuStrip() : status ? new StatusStrip() : new ToolStrip();
                strip.Text = Text;
                Refresh();
            }
            strip.Dock = status || dockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                : dockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left
                : dockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right
                : System.Windows.Forms.DockStyle.Top;
            strip.Visible = visible;
            Control host = standalone != null ? standalone : form;
            if (strip.Parent != host) host.Controls.Add(strip);
            if (menu && form is Form) ((Form)form).MainMenuStrip = (MenuStrip)strip;
        }

        internal void Refresh()
        {
            if (strip == null) return;
            strip.Items.Clear();
            ItemLinks.Render(strip.Items, strip is MenuStrip);
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }

        public BarItem Item { get; private set; }

        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        private readonly Action changed;

        internal BarItemLinkCollection(Action changed) { this.changed = changed; }

        public BarItemLink Add(BarItem item, bool beginGroup = false)
        {
            BarItemLink link = new BarItemLink(item) { BeginGroup = beginGroup };
            Add(link);
            return link;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem i in items) Add(i);
        }

        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }

        internal void Render(ToolStripItemCollection target, bool menu)
        {
            foreach (BarItemLink link in this)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.Render(menu));
            }
        }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }

        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public BarManager Manager { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Sync(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Sync(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Sync(); }
        }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            OnClick();
        }

        internal virtual void OnClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal virtual ToolStripItem CreateView(bool menu)
        {
            return menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }

        internal ToolStripItem Render(bool menu)
        {
            views.RemoveAll(v => v.Owner == null || v.IsDisposed);
            ToolStripItem view = CreateView(menu);
            if (!(this is BarSubItem)) view.Click += (s, e) => { if (enabled) OnClick(); };
            views.Add(view);
            Sync(view);
            return view;
        }

        internal void Sync()
        {
            foreach (ToolStripItem v in views) Sync(v);
        }

        internal virtual void Sync(ToolStripItem v)
        {
            v.Text = caption;
            v.Enabled = enabled;
            v.Available = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
        }

        internal IEnumerable<ToolStripItem> Views { get { return views; } }
    }

    public class BarButtonItem : BarItem { }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Sync();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        internal override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
        }

        internal override void Sync(ToolStripItem v)
        {
            base.Sync(v);
            if (v is ToolStripButton) ((ToolStripButton)v).Checked = isChecked;
            if (v is ToolStripMenuItem) ((ToolStripMenuItem)v).Checked = isChecked;
        }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateView(bool menu)
        {
            return new ToolStripStatusLabel();
        }
    }

    /// <summary>A drop-down menu of its own item links.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(Refill);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }

        internal override ToolStripItem CreateView(bool menu)
        {
            ToolStripDropDownItem view = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            ItemLinks.Render(view.DropDownItems, true);
            return view;
        }

        private void Refill()
        {
            foreach (ToolStripItem v in Views)
            {
                ToolStripDropDownItem d = (ToolStripDropDownItem)v;
                d.DropDownItems.Clear();
                ItemLinks.Render(d.DropDownItems, true);
            }
        }
    }

    /// <summary>An editor in a bar: a date editor shows as a date picker, a text editor as a text box, whose value is EditValue.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;

        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }

        public object EditValue
        {
            get { return editValue; }
            // Setting EditValue in code raises no EditValueChanged in this stub, unlike
            // DevExpress.
            set { editValue = value; Sync(); }
        }

        public event EventHandler EditValueChanged;

        internal override ToolStripItem CreateView(bool menu)
        {
            if (Edit is DevExpress.XtraEditors.Repository.RepositoryItemTextEdit && !(Edit is DevExpress.XtraEditors.Repository.RepositoryItemDateEdit))
            {
                ToolStripTextBox box = new ToolStripTextBox { ToolTipText = Caption, AutoSize = false, Width = 120 };
                // Typed text updates EditValue without raising EditValueChanged, unlike
                // DevExpress, whose BarEditItem raises it on each change of its value.
                box.TextChanged += (s, e) => editValue = box.Text;
                return box;
            }
            // Any editor other than a text or date editor shows as a plain button or menu item
            // here, not as an editor.
            if (!(Edit is DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)) return base.CreateView(menu);
            DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
            picker.ValueChanged += (s, e) =>
            {
                if (Equals(editValue, picker.Value.Date)) return;
                editValue = picker.Value.Date;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            };
            return new ToolStripControlHost(picker);
        }

        internal override void Sync(ToolStripItem v)
        {
            if (v is ToolStripTextBox)
            {
                v.Enabled = Enabled;
                v.Text = System.Convert.ToString(editValue);
                return;
            }
            ToolStripControlHost host = v as ToolStripControlHost;
            if (host == null) { base.Sync(v); return; }
            host.Enabled = Enabled;
            if (editValue is DateTime) ((DateTimePicker)host.Control).Value = (DateTime)editValue;
        }
    }

    public class BarToolbarsListItem : BarItem { }

    public class BarMdiChildrenListItem : BarItem { }

    /// <summary>A context menu of its item links.</summary>
    public class PopupMenu : Component
    {
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(() => { }); }

        public PopupMenu(IContainer container) : this() { container?.Add(this); }

        public BarManager Manager { get; set; }

        public BarItemLinkCollection ItemLinks { get; private set; }

        public void ShowPopup(Point screenPoint)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ItemLinks.Render(menu.Items, true);
            menu.Closed += (s, e) => menu.BeginInvoke((Action)menu.Dispose);
            menu.Show(screenPoint);
        }
    }

    /// <summary>Placed by designer code at the form's edges; the bars themselves are ToolStrips.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { Size = Size.Empty; }
    }

    /// <summary>A bar whose StandaloneBarDockControl is this control shows inside it.</summary>
    public class StandaloneBarDockControl : Panel
    {
        public StandaloneBarDockControl() { AutoSize = true; }
    }
}

namespace DevExpress.XtraBars.ViewInfo { internal class NamespacePlaceholder { } }

namespace DevExpress.XtraBars.Alerter
{
    public class AlertFormClosingEventArgs : FormClosingEventArgs
    {
        public AlertFormClosingEventArgs() : base(CloseReason.None, false) { }
    }

    public delegate void AlertFormClosingEventHandler(object sender, AlertFormClosingEventArgs e);

    public class AlertControl : Component
    {
        /// <summary>
        /// This stub shows no alert windows and never raises FormClosing, unlike DevExpress's
        /// AlertControl, which raises it as an alert window closes.
        /// </summary>
        public event AlertFormClosingEventHandler FormClosing;
    }
}

namespace DevExpress.XtraBars.Design
{
    public class BarDesigner : System.ComponentModel.Design.ComponentDesigner
    {
        protected virtual bool AllowEditInherited { get { return false; } }
    }

    public class BarItemDesigner : System.ComponentModel.Design.ComponentDesigner
    {
        protected virtual bool AllowEditInherited { get { return false; } }
    }

    public class BarManagerDesigner : System.ComponentModel.Design.ComponentDesigner
    {
        protected virtual bool AllowEditInherited { get { return false; } }
    }
}
