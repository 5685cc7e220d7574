using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

partial class CustomFieldForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        // left: the entities that carry custom fields; right: the names of their fields
        this.treeListColumn1 = new TreeListColumn { FieldName = "Name", Caption = "实体", Visible = true };
        this.treeList1 = new TreeList { Name = "treeList1", Dock = DockStyle.Fill };
        this.treeList1.Columns.Add(this.treeListColumn1);
        this.gridView1 = new GridView();
        this.gridColumn1 = new GridColumn { FieldName = "Index", Caption = "字段", Visible = true };
        this.gridColumn1.OptionsColumn.AllowEdit = false;
        this.gridColumn2 = new GridColumn { FieldName = "DisplayName", Caption = "显示名称", Visible = true };
        this.gridView1.Columns.AddRange(new[] { this.gridColumn1, this.gridColumn2 });
        this.gridControl1 = new GridControl { Name = "gridControl1", Dock = DockStyle.Fill, MainView = this.gridView1 };
        this.labelControl1 = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(4) };
        this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "保存", Dock = DockStyle.Bottom };
        this.splitContainerControl1 = new SplitContainerControl { Dock = DockStyle.Fill, Size = new System.Drawing.Size(900, 560), FixedPanel = FixedPanel.Panel1, SplitterDistance = 180 };
        this.splitContainerControl1.Panel1.Controls.Add(this.treeList1);
        this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
        this.splitContainerControl1.Panel2.Controls.Add(this.labelControl1);
        this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton1);
        this.Controls.Add(this.splitContainerControl1);

        this.treeList1.Click += new System.EventHandler(this.treeList1_Click);
        this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
        this.ClientSize = new Size(700, 450);
        this.Text = "自定义字段";
    }
}
