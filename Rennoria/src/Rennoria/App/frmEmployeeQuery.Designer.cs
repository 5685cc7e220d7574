using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace Rennoria.App
{
    partial class frmEmployeeQuery
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsDepartment = new BindingSource(this.components);
            // query condition on top: field, operator, value
            this.lblQueryCondition = new LabelControl { Text = "查询条件", Location = new Point(8, 12) };
            this.edtFieldName = new LookUpEdit { Name = "edtFieldName", Location = new Point(70, 8), Width = 110 };
            this.edtOperator = new ComboBoxEdit { Name = "edtOperator", Location = new Point(185, 8), Width = 70 };
            this.edtOperator.Properties.Items.AddRange(new object[] { "包含", "等于" });
            this.edtFieldValue = new TextEdit { Name = "edtFieldValue", Location = new Point(260, 8), Width = 160 };
            this.btnQuery = new SimpleButton { Name = "btnQuery", Text = "查询", Location = new Point(430, 7) };
            this.pnlQueryCondition = new PanelControl { Dock = DockStyle.Top, Height = 38 };
            this.pnlQueryCondition.Controls.AddRange(new Control[] { this.lblQueryCondition, this.edtFieldName, this.edtOperator, this.edtFieldValue, this.btnQuery });
            // departments on the left, their employees on the right
            this.colDepartment = new TreeListColumn { FieldName = "Name", Caption = "部门", Visible = true };
            this.trlDepartment = new TreeList { Name = "trlDepartment", Dock = DockStyle.Fill };
            this.trlDepartment.Columns.Add(this.colDepartment);
            this.grvEmployeeList = new GridView();
            this.colEmployeeName = new GridColumn { FieldName = "Name", Caption = "姓名", Visible = true };
            this.grvEmployeeList.Columns.Add(this.colEmployeeName);
            this.grvEmployeeList.OptionsBehavior.Editable = false;
            this.grcEmployeeList = new GridControl { Name = "grcEmployeeList", Dock = DockStyle.Fill, MainView = this.grvEmployeeList };
            this.spcMain = new SplitContainerControl { Dock = DockStyle.Fill, Size = new System.Drawing.Size(900, 560), FixedPanel = FixedPanel.Panel1, SplitterDistance = 160 };
            this.spcMain.Panel1.Controls.Add(this.trlDepartment);
            this.spcMain.Panel2.Controls.Add(this.grcEmployeeList);
            // buttons at the bottom
            this.btnRefresh = new SimpleButton { Name = "btnRefresh", Text = "刷新", Location = new Point(8, 8) };
            this.btnSelected = new SimpleButton { Name = "btnSelected", Text = "选定", Location = new Point(330, 8) };
            this.btnClose = new SimpleButton { Name = "btnClose", Text = "关闭", Location = new Point(415, 8) };
            this.panelControl1 = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            this.panelControl1.Controls.AddRange(new Control[] { this.btnRefresh, this.btnSelected, this.btnClose });
            this.Controls.Add(this.spcMain);
            this.Controls.Add(this.pnlQueryCondition);
            this.Controls.Add(this.panelControl1);

            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnSelected.Click += new System.EventHandler(this.btnSelected_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.trlDepartment.Click += new System.EventHandler(this.trlDepartment_Click);
            this.grvEmployeeList.DoubleClick += new System.EventHandler(this.grvEmployeeList_DoubleClick);
            this.ClientSize = new Size(520, 400);
            this.Text = "员工查询";
        }
    }
}
