using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace Rennoria.App
{
    partial class frmProductQuery
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsProductCategory = new BindingSource(this.components);
            // query condition on top: field, operator, value
            this.lblQueryCondition = new LabelControl { Text = "查询条件", Location = new Point(8, 12) };
            this.edtFieldName = new LookUpEdit { Name = "edtFieldName", Location = new Point(70, 8), Width = 110 };
            this.edtOperator = new ComboBoxEdit { Name = "edtOperator", Location = new Point(185, 8), Width = 70 };
            this.edtOperator.Properties.Items.AddRange(new object[] { "包含", "等于" });
            this.edtFieldValue = new TextEdit { Name = "edtFieldValue", Location = new Point(260, 8), Width = 160 };
            this.btnQuery = new SimpleButton { Name = "btnQuery", Text = "查询", Location = new Point(430, 7) };
            this.pnlQueryCondition = new PanelControl { Dock = DockStyle.Top, Height = 38 };
            this.pnlQueryCondition.Controls.AddRange(new Control[] { this.lblQueryCondition, this.edtFieldName, this.edtOperator, this.edtFieldValue, this.btnQuery });
            // categories on the left, their products on the right
            this.colProductCategoryName = new TreeListColumn { FieldName = "Name", Caption = "产品分类", Visible = true };
            this.trlProductCategory = new TreeList { Name = "trlProductCategory", Dock = DockStyle.Fill };
            this.trlProductCategory.Columns.Add(this.colProductCategoryName);
            this.grvProductList = new GridView();
            this.colChecked = new GridColumn { FieldName = "Checked", Caption = "选择", Visible = true };
            this.colProductNo = new GridColumn { FieldName = "No", Caption = "产品编号", Visible = true };
            this.colProductName = new GridColumn { FieldName = "Name", Caption = "产品名称", Visible = true };
            this.colProductModel = new GridColumn { FieldName = "Model", Caption = "型号", Visible = true };
            this.colProductUnit = new GridColumn { FieldName = "Unit", Caption = "单位", Visible = true };
            this.colRetailPrice = new GridColumn { FieldName = "Price", Caption = "价格", Visible = true };
            this.colProductDescription = new GridColumn { FieldName = "Description", Caption = "描述", Visible = true };
            this.grvProductList.Columns.AddRange(new[] { colChecked, colProductNo, colProductName, colProductModel, colProductUnit, colRetailPrice, colProductDescription });
            foreach (GridColumn column in new[] { colProductNo, colProductName, colProductModel, colProductUnit, colRetailPrice, colProductDescription }) column.OptionsColumn.AllowEdit = false;
            this.grcProductList = new Rennoria.Components.RennoriaGridControl { Name = "grcProductList", Dock = DockStyle.Fill, MainView = this.grvProductList };
            this.spcMain = new SplitContainerControl { Dock = DockStyle.Fill, Size = new System.Drawing.Size(900, 560), FixedPanel = FixedPanel.Panel1, SplitterDistance = 160 };
            this.spcMain.Panel1.Controls.Add(this.trlProductCategory);
            this.spcMain.Panel2.Controls.Add(this.grcProductList);
            // buttons at the bottom
            this.btnRefresh = new SimpleButton { Name = "btnRefresh", Text = "刷新", Location = new Point(8, 8) };
            this.btnSelect = new SimpleButton { Name = "btnSelect", Text = "全选", Location = new Point(93, 8) };
            this.btnUnSelect = new SimpleButton { Name = "btnUnSelect", Text = "全不选", Location = new Point(178, 8) };
            this.btnSelected = new SimpleButton { Name = "btnSelected", Text = "选定", Location = new Point(430, 8) };
            this.btnClose = new SimpleButton { Name = "btnClose", Text = "关闭", Location = new Point(515, 8) };
            this.panelControl1 = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            this.panelControl1.Controls.AddRange(new Control[] { this.btnRefresh, this.btnSelect, this.btnUnSelect, this.btnSelected, this.btnClose });
            this.Controls.Add(this.spcMain);
            this.Controls.Add(this.pnlQueryCondition);
            this.Controls.Add(this.panelControl1);

            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            this.btnSelected.Click += new System.EventHandler(this.btnSelected_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.trlProductCategory.Click += new System.EventHandler(this.trlProductCategory_Click);
            this.grvProductList.DoubleClick += (s, e) => this.btnSelected.PerformClick();
            this.ClientSize = new Size(620, 420);
            this.Text = "产品资料查询";
        }
    }
}
