using DevExpress.XtraBars;

namespace BraveTor.Controls
{
    partial class ctlHR
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.popupMenu1 = new PopupMenu(this.components);
            this.barButtonItem1 = new BarButtonItem { Caption = "修改提醒" };
            this.barButtonItem2 = new BarButtonItem { Caption = "新建提醒" };
            this.barButtonItem3 = new BarButtonItem { Caption = "全部展开" };
            this.barButtonItem4 = new BarButtonItem { Caption = "全部折叠" };
            this.popupMenu1.ItemLinks.AddRange(new BarItem[] { this.barButtonItem1, this.barButtonItem2, this.barButtonItem3, this.barButtonItem4 });
            this.barButtonItem2.ItemClick += new ItemClickEventHandler(this.ItemNotifyCreate);
            this.barButtonItem3.ItemClick += new ItemClickEventHandler(this.ItemExpandAll);
            this.barButtonItem4.ItemClick += new ItemClickEventHandler(this.ItemCollapseAll);
        }
    }
}
