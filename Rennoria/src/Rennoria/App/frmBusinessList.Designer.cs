using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Rennoria.Components;

namespace Rennoria.App
{
    partial class frmBusinessList
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsBusiness = new BindingSource(this.components);
            this.bsDetail = new BindingSource(this.components);

            // left: the categories (deal status); right: the deals above their product lines
            this.gvCategory = new GridView();
            this.gridColumn12 = new GridColumn { FieldName = "Name", Caption = "业务分类", Visible = true };
            this.gvCategory.Columns.Add(this.gridColumn12);
            this.gvCategory.OptionsBehavior.Editable = false;
            this.gcCategory = new RennoriaGridControl { Name = "gcCategory", Dock = DockStyle.Fill, MainView = this.gvCategory };
            this.cbNoIndex = new ComboBoxEdit { Name = "cbNoIndex", Dock = DockStyle.Top };
            this.cbNoIndex.Properties.Items.AddRange(new object[] { "全部", "今天", "本周", "本月", "本年" });
            this.gvBusiness = new GridView();
            this.gridColumn1 = new GridColumn { FieldName = "BizNo", Caption = "业务编号", Visible = true };
            this.gridColumn2 = new GridColumn { FieldName = "BizDate", Caption = "业务日期", Visible = true };
            this.gridColumn3 = new GridColumn { FieldName = "CustomerName", Caption = "客户", Visible = true };
            this.gridColumn4 = new GridColumn { FieldName = "SalesmanName", Caption = "业务员", Visible = true };
            this.gridColumn5 = new GridColumn { FieldName = "Amount", Caption = "金额", Visible = true };
            this.gridColumn6 = new GridColumn { FieldName = "Source", Caption = "来源", Visible = true };
            this.gridColumn7 = new GridColumn { FieldName = "StatusName", Caption = "状态", Visible = true };
            this.gridColumn8 = new GridColumn { FieldName = "Process", Caption = "进程", Visible = true };
            this.gridColumn9 = new GridColumn { FieldName = "Important", Caption = "重要性", Visible = true };
            this.gridColumn10 = new GridColumn { FieldName = "ResultName", Caption = "结果", Visible = true };
            this.gridColumn11 = new GridColumn { FieldName = "EndDate", Caption = "结束日期", Visible = true };
            this.gvBusiness.Columns.AddRange(new[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7, gridColumn8, gridColumn9, gridColumn10, gridColumn11 });
            this.gvBusiness.OptionsBehavior.Editable = false;
            this.gcBusiness = new RennoriaGridControl { Name = "gcBusiness", Dock = DockStyle.Fill, MainView = this.gvBusiness, DataSource = this.bsBusiness };
            this.gvDetail = new GridView();
            this.gridColumn14 = new GridColumn { FieldName = "ProductNo", Caption = "产品编号", Visible = true };
            this.gridColumn15 = new GridColumn { FieldName = "ProductName", Caption = "产品名称", Visible = true };
            this.gridColumn16 = new GridColumn { FieldName = "Model", Caption = "型号", Visible = true };
            this.gridColumn17 = new GridColumn { FieldName = "Unit", Caption = "单位", Visible = true };
            this.gridColumn18 = new GridColumn { FieldName = "Quantity", Caption = "数量", Visible = true };
            this.gridColumn19 = new GridColumn { FieldName = "Price", Caption = "单价", Visible = true };
            this.gridColumn20 = new GridColumn { FieldName = "Discount", Caption = "折扣", Visible = true };
            this.gridColumn21 = new GridColumn { FieldName = "Amount", Caption = "金额", Visible = true };
            this.gridColumn22 = new GridColumn { FieldName = "Description", Caption = "描述", Visible = true };
            this.gridColumn23 = new GridColumn { FieldName = "Memo", Caption = "备注", Visible = true };
            this.gvDetail.Columns.AddRange(new[] { gridColumn14, gridColumn15, gridColumn16, gridColumn17, gridColumn18, gridColumn19, gridColumn20, gridColumn21, gridColumn22, gridColumn23 });
            this.gvDetail.OptionsBehavior.Editable = false;
            this.gcDetail = new RennoriaGridControl { Name = "gcDetail", Dock = DockStyle.Fill, MainView = this.gvDetail, DataSource = this.bsDetail };
            this.splitContainerControl2 = new SplitContainerControl { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, Size = new System.Drawing.Size(740, 560), SplitterDistance = 280 };
            this.splitContainerControl2.Panel1.Controls.Add(this.gcBusiness);
            this.splitContainerControl2.Panel1.Controls.Add(this.cbNoIndex);
            this.splitContainerControl2.Panel2.Controls.Add(this.gcDetail);
            this.splitContainerControl1 = new SplitContainerControl { Dock = DockStyle.Fill, Size = new System.Drawing.Size(900, 560), FixedPanel = FixedPanel.Panel1, SplitterDistance = 160 };
            this.splitContainerControl1.Panel1.Controls.Add(this.gcCategory);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.Controls.Add(this.splitContainerControl1);

            // the list's own toolbar: the advanced query
            this.barManager1 = new BarManager(this.components) { Form = this };
            this.barButtonItem3 = new BarButtonItem { Caption = "高级查询" };
            this.barManager1.Items.Add(this.barButtonItem3);
            this.bar1 = new Bar { BarName = "业务" };
            this.bar1.ItemLinks.Add(this.barButtonItem3);
            this.barManager1.Bars.Add(this.bar1);

            this.barButtonItem3.ItemClick += new ItemClickEventHandler(this.barButtonItem3_ItemClick);
            this.cbNoIndex.SelectedIndexChanged += (s, e) => this.cbNoIndex_HiddenEditor(s, new DevExpress.XtraEditors.Controls.ClosedEventArgs());
            this.gvCategory.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCategory_FocusedRowChanged);
            this.gvBusiness.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvBusiness_FocusedRowChanged);
            this.gvBusiness.DoubleClick += new System.EventHandler(this.gvBusiness_DoubleClick);
            this.gvDetail.DoubleClick += new System.EventHandler(this.gvDetail_DoubleClick);
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Text = "业务";
        }
    }
}
