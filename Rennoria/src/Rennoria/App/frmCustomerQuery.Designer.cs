using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennoria.App
{
    partial class frmCustomerQuery
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // query condition on top: field, operator, value
            this.lblQueryCondition = new LabelControl { Text = "查询条件", Location = new Point(8, 12) };
            this.edtFieldName = new LookUpEdit { Name = "edtFieldName", Location = new Point(70, 8), Width = 110 };
            this.edtOperator = new ComboBoxEdit { Name = "edtOperator", Location = new Point(185, 8), Width = 70 };
            this.edtOperator.Properties.Items.AddRange(new object[] { "包含", "等于" });
            this.edtFieldTextValue = new TextEdit { Name = "edtFieldTextValue", Location = new Point(260, 8), Width = 160 };
            this.btnQuery = new SimpleButton { Name = "btnQuery", Text = "查询", Location = new Point(430, 7) };
            this.pnlQueryCondition = new PanelControl { Dock = DockStyle.Top, Height = 38 };
            this.pnlQueryCondition.Controls.AddRange(new Control[] { this.lblQueryCondition, this.edtFieldName, this.edtOperator, this.edtFieldTextValue, this.btnQuery });
            // the customers
            this.grvCustomerList = new GridView();
            this.colCustomerName = new GridColumn { FieldName = "Name", Caption = "客户名称", Visible = true };
            this.colIndustry = new GridColumn { FieldName = "Industry", Caption = "行业", Visible = true };
            this.colType = new GridColumn { FieldName = "Type", Caption = "类型", Visible = true };
            this.colSource = new GridColumn { FieldName = "Source", Caption = "来源", Visible = true };
            this.grvCustomerList.Columns.AddRange(new[] { colCustomerName, colIndustry, colType, colSource });
            this.grvCustomerList.OptionsBehavior.Editable = false;
            this.grcCustomerList = new GridControl { Name = "grcCustomerList", Dock = DockStyle.Fill, MainView = this.grvCustomerList };
            // buttons at the bottom
            this.btnRefresh = new SimpleButton { Name = "btnRefresh", Text = "刷新", Location = new Point(8, 8) };
            this.btnSelected = new SimpleButton { Name = "btnSelected", Text = "选定", Location = new Point(330, 8) };
            this.btnClose = new SimpleButton { Name = "btnClose", Text = "关闭", Location = new Point(415, 8) };
            this.panelControl1 = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            this.panelControl1.Controls.AddRange(new Control[] { this.btnRefresh, this.btnSelected, this.btnClose });
            this.Controls.Add(this.grcCustomerList);
            this.Controls.Add(this.pnlQueryCondition);
            this.Controls.Add(this.panelControl1);

            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnSelected.Click += new System.EventHandler(this.btnSelected_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.grvCustomerList.DoubleClick += new System.EventHandler(this.grvCustomerList_DoubleClick);
            this.ClientSize = new Size(520, 400);
            this.Text = "客户资料查询";
        }
    }
}
