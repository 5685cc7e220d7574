using DevExpress.XtraBars;
using Rennoria.Components;

partial class ListBaseForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.barManager = new BarManager(this.components) { Form = this };
        this.newItem = new BarButtonItem { Caption = "新建" };
        this.editItem = new BarButtonItem { Caption = "编辑" };
        this.deleteItem = new BarButtonItem { Caption = "删除" };
        this.copyItem = new BarButtonItem { Caption = "复制" };
        this.refreshItem = new BarButtonItem { Caption = "刷新" };
        this.contextMenu = new PopupMenu(this.components) { Manager = this.barManager };
        this.gridView = new RennoriaGridView();
        this.gridControl = new RennoriaGridControl { Dock = System.Windows.Forms.DockStyle.Fill, MainView = this.gridView, DataSource = this.bdsMaster };
        this.barManager.Items.AddRange(new BarItem[] { this.newItem, this.editItem, this.deleteItem, this.copyItem, this.refreshItem });
        this.contextMenu.ItemLinks.AddRange(new BarItem[] { this.newItem, this.editItem, this.deleteItem, this.copyItem, this.refreshItem });
        this.newItem.ItemClick += new ItemClickEventHandler(this.newItem_ItemClick);
        this.editItem.ItemClick += new ItemClickEventHandler(this.editItem_ItemClick);
        this.deleteItem.ItemClick += new ItemClickEventHandler(this.deleteItem_ItemClick);
        this.copyItem.ItemClick += new ItemClickEventHandler(this.copyItem_ItemClick);
        this.refreshItem.ItemClick += new ItemClickEventHandler(this.refreshItem_ItemClick);
        this.Controls.Add(this.gridControl);
        this.ClientSize = new System.Drawing.Size(800, 500);
    }
}
