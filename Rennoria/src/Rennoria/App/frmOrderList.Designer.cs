using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Rennoria.Components;

namespace Rennoria.App
{
    partial class frmOrderList
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsOrder = new BindingSource(this.components);
            this.bdsOrderDetail = new BindingSource(this.components);

            // the orders, filtered by their status, above the product lines of the current one
            this.comboBoxEdit1 = new ComboBoxEdit { Name = "comboBoxEdit1", Dock = DockStyle.Top };
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] { "全部订单", "未执行", "执行中", "已完成", "已取消" });
            this.grvOrder = new GridView();
            this.gridColumn1 = new GridColumn { FieldName = "OrderNo", Caption = "订单编号", Visible = true };
            this.gridColumn2 = new GridColumn { FieldName = "OrderDate", Caption = "订单日期", Visible = true };
            this.gridColumn3 = new GridColumn { FieldName = "CustomerName", Caption = "客户", Visible = true };
            this.gridColumn16 = new GridColumn { FieldName = "SalesmanName", Caption = "业务员", Visible = true };
            this.gridColumn4 = new GridColumn { FieldName = "Amount", Caption = "订单金额", Visible = true };
            this.gridColumn17 = new GridColumn { FieldName = "ReceivedMoney", Caption = "已收金额", Visible = true };
            this.gridColumn18 = new GridColumn { FieldName = "InvoiceAmount", Caption = "开票金额", Visible = true };
            this.gridColumn5 = new GridColumn { FieldName = "OrderStatusText", Caption = "订单状态", Visible = true };
            this.gridColumn19 = new GridColumn { FieldName = "MoneyStatusText", Caption = "收款状态", Visible = true };
            this.gridColumn20 = new GridColumn { FieldName = "InvoiceStatusText", Caption = "开票状态", Visible = true };
            this.grvOrder.Columns.AddRange(new[] { gridColumn1, gridColumn2, gridColumn3, gridColumn16, gridColumn4, gridColumn17, gridColumn18, gridColumn5, gridColumn19, gridColumn20 });
            this.grvOrder.OptionsBehavior.Editable = false;
            this.grcOrder = new RennoriaGridControl { Name = "grcOrder", Dock = DockStyle.Fill, MainView = this.grvOrder, DataSource = this.bdsOrder };
            this.grvOrderDetail = new GridView();
            this.gridColumn6 = new GridColumn { FieldName = "ProductNo", Caption = "产品编号", Visible = true };
            this.gridColumn7 = new GridColumn { FieldName = "ProductName", Caption = "产品名称", Visible = true };
            this.gridColumn8 = new GridColumn { FieldName = "Model", Caption = "型号", Visible = true };
            this.gridColumn9 = new GridColumn { FieldName = "Unit", Caption = "单位", Visible = true };
            this.gridColumn10 = new GridColumn { FieldName = "Quantity", Caption = "数量", Visible = true };
            this.gridColumn11 = new GridColumn { FieldName = "Price", Caption = "单价", Visible = true };
            this.gridColumn12 = new GridColumn { FieldName = "Discount", Caption = "折扣", Visible = true };
            this.gridColumn13 = new GridColumn { FieldName = "Amount", Caption = "金额", Visible = true };
            this.gridColumn14 = new GridColumn { FieldName = "Description", Caption = "描述", Visible = true };
            this.gridColumn15 = new GridColumn { FieldName = "Memo", Caption = "备注", Visible = true };
            this.grvOrderDetail.Columns.AddRange(new[] { gridColumn6, gridColumn7, gridColumn8, gridColumn9, gridColumn10, gridColumn11, gridColumn12, gridColumn13, gridColumn14, gridColumn15 });
            this.grvOrderDetail.OptionsBehavior.Editable = false;
            this.grcOrderDetail = new RennoriaGridControl { Name = "grcOrderDetail", Dock = DockStyle.Fill, MainView = this.grvOrderDetail, DataSource = this.bdsOrderDetail };
            this.splitContainerMain = new SplitContainerControl { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, Size = new System.Drawing.Size(740, 560), SplitterDistance = 300 };
            this.splitContainerMain.Panel1.Controls.Add(this.grcOrder);
            this.splitContainerMain.Panel1.Controls.Add(this.comboBoxEdit1);
            this.splitContainerMain.Panel2.Controls.Add(this.grcOrderDetail);
            this.Controls.Add(this.splitContainerMain);

            // the bar the main window merges, and the order grid's context menu
            this.barManager = new BarManager(this.components) { Form = this };
            this.ButtonsCreate = new BarButtonItem { Caption = "新建" };
            this.ButtonsEdit = new BarButtonItem { Caption = "修改" };
            this.ButtonsDelete = new BarButtonItem { Caption = "删除" };
            this.ButtonsCopy = new BarButtonItem { Caption = "复制" };
            this.ButtonsRefresh = new BarButtonItem { Caption = "刷新" };
            this.barManager.Items.AddRange(new BarItem[] { this.ButtonsCreate, this.ButtonsEdit, this.ButtonsDelete, this.ButtonsCopy, this.ButtonsRefresh });
            this.StyleBarLayout = new Bar { BarName = "订单", Visible = false };
            this.barManager.Bars.Add(this.StyleBarLayout);
            this.popupMenu = new PopupMenu(this.components) { Manager = this.barManager };
            this.popupMenu.ItemLinks.AddRange(new BarItem[] { this.ButtonsCreate, this.ButtonsEdit, this.ButtonsDelete, this.ButtonsCopy, this.ButtonsRefresh });

            this.ButtonsCreate.ItemClick += (s, e) => ((Rennoria.App.BaseForm.IToolbarForm)this).Create();
            this.ButtonsEdit.ItemClick += new ItemClickEventHandler(this.ButtonsEdit_ItemClick);
            this.ButtonsDelete.ItemClick += (s, e) => ((Rennoria.App.BaseForm.IToolbarForm)this).Delete();
            this.ButtonsCopy.ItemClick += (s, e) => ((Rennoria.App.BaseForm.IToolbarForm)this).Copy();
            this.ButtonsRefresh.ItemClick += (s, e) => ((Rennoria.App.BaseForm.IToolbarForm)this).RefreshData();
            this.grcOrder.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) this.popupMenu.ShowPopup(Control.MousePosition); };
            this.grvOrder.DoubleClick += new System.EventHandler(this.ButtonsEdit_ItemClick);
            this.grvOrderDetail.DoubleClick += new System.EventHandler(this.grvOrderDetail_DoubleClick);
            this.comboBoxEdit1.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.comboBoxEdit1_Closed);
            this.comboBoxEdit1.SelectedIndexChanged += (s, e) => this.comboBoxEdit1_Closed(s, new DevExpress.XtraEditors.Controls.ClosedEventArgs());
            this.bdsOrder.CurrentItemChanged += new System.EventHandler(this.bdeCurrency_CurrentItemChanged);
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Text = "销售订单";
        }
    }
}
