using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

partial class ImportMappingForm
{
    private void InitializeComponent()
    {
        this.repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit { DisplayMember = "Name", ValueMember = "Key" };
        this.gridColumn1 = new GridColumn { FieldName = "XlsColumnName", Caption = "XLS列", Visible = true };
        this.gridColumn1.OptionsColumn.AllowEdit = false;
        this.gridColumn2 = new GridColumn { FieldName = "MappingName", Caption = "对应字段", Visible = true, VisibleIndex = 1, ColumnEdit = this.repositoryItemLookUpEdit1 };
        this.gridView1 = new GridView();
        this.gridView1.Columns.AddRange(new[] { this.gridColumn1, this.gridColumn2 });
        this.gridControl1 = new GridControl { Name = "gridControl1", Dock = DockStyle.Fill, MainView = this.gridView1 };
        this.simpleButton1 = new SimpleButton { Name = "btnOK", Text = "确定", Dock = DockStyle.Right, Width = 80 };
        Panel buttonPanel = new Panel { Dock = DockStyle.Bottom, Height = 30, Padding = new Padding(3) };
        buttonPanel.Controls.Add(this.simpleButton1);
        this.Controls.Add(this.gridControl1);
        this.Controls.Add(buttonPanel);
        this.simpleButton1.Click += new System.EventHandler(this.btnOK_Click);
        this.ClientSize = new System.Drawing.Size(400, 320);
        this.Text = "选择对应字段";
    }
}
