using DevExpress.XtraBars;
using Rennoria.Components;

namespace Rennoria.App.BaseForm
{
    partial class frmBaseMTreeList
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new BarManager(this.components) { Form = this };
            this.createItem = new BarButtonItem { Caption = "新建" };
            this.newItem = new BarButtonItem { Caption = "新建下级" };
            this.editItem = new BarButtonItem { Caption = "编辑" };
            this.deleteItem = new BarButtonItem { Caption = "删除" };
            this.refreshItem = new BarButtonItem { Caption = "刷新" };
            this.contextMenu = new PopupMenu(this.components) { Manager = this.barManager };
            this.treeList = new RennoriaTreeList { Dock = System.Windows.Forms.DockStyle.Fill };
            this.barManager.Items.AddRange(new BarItem[] { this.createItem, this.newItem, this.editItem, this.deleteItem, this.refreshItem });
            this.contextMenu.ItemLinks.AddRange(new BarItem[] { this.createItem, this.newItem, this.editItem, this.deleteItem, this.refreshItem });
            this.createItem.ItemClick += new ItemClickEventHandler(this.createItem_ItemClick);
            this.newItem.ItemClick += new ItemClickEventHandler(this.createItem_ItemClick);
            this.editItem.ItemClick += new ItemClickEventHandler(this.editItem_ItemClick);
            this.deleteItem.ItemClick += new ItemClickEventHandler(this.deleteItem_ItemClick);
            this.refreshItem.ItemClick += new ItemClickEventHandler(this.refreshItem_ItemClick);
            this.treeList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseUp);
            this.Controls.Add(this.treeList);
            this.ClientSize = new System.Drawing.Size(800, 500);
        }
    }
}
