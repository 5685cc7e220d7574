using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Rennoria.Components;

partial class AttachmentListForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.gridColumn1 = new GridColumn { FieldName = "Title", Caption = "名称", Visible = true };
        this.gridColumn2 = new GridColumn { FieldName = "Name", Caption = "文件", Visible = true };
        this.gridColumn3 = new GridColumn { FieldName = "DateCreated", Caption = "添加时间", Visible = true };
        this.gridView1 = new GridView();
        this.gridView1.Columns.AddRange(new[] { this.gridColumn1, this.gridColumn2, this.gridColumn3 });
        this.gridControl1 = new RennoriaGridControl { Name = "gridControl1", Dock = DockStyle.Fill, MainView = this.gridView1 };
        this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "打开", Bounds = new Rectangle(220, 8, 80, 26) };
        this.simpleButton2 = new SimpleButton { Name = "simpleButton2", Text = "删除", Bounds = new Rectangle(305, 8, 80, 26) };
        this.simpleButton3 = new SimpleButton { Name = "simpleButton3", Text = "关闭", DialogResult = DialogResult.OK, Bounds = new Rectangle(390, 8, 80, 26) };
        PanelControl buttons = new PanelControl { Dock = DockStyle.Bottom, Height = 42 };
        buttons.Controls.AddRange(new Control[] { this.simpleButton1, this.simpleButton2, this.simpleButton3 });
        this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
        this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
        this.Controls.Add(this.gridControl1);
        this.Controls.Add(buttons);
        this.CancelButton = this.simpleButton3;
        this.ClientSize = new Size(480, 300);
    }
}
