using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Rennoria.Components;

partial class CustomerCardForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.groupControl1 = new GroupControl { Text = "客户名称", Dock = DockStyle.Top, Height = 50 };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Location = new System.Drawing.Point(10, 20), Width = 250 };
        this.simpleButton3 = new SimpleButton { Name = "simpleButton3", Text = "查找", Location = new System.Drawing.Point(270, 18) };
        this.gridView1 = new GridView { OptionsBehavior = { Editable = false } };
        this.gridControl1 = new RennoriaGridControl { Name = "gridControl1", Dock = DockStyle.Fill, MainView = this.gridView1 };
        this.gridColumn1 = new GridColumn { FieldName = "Name", Caption = "客户名称", Visible = true };
        this.gridColumn2 = new GridColumn { FieldName = "Type", Caption = "类型", Visible = true };
        this.gridColumn3 = new GridColumn { FieldName = "Industry", Caption = "行业", Visible = true };
        this.gridColumn4 = new GridColumn { FieldName = "Level", Caption = "级别", Visible = true };
        this.gridColumn5 = new GridColumn { FieldName = "Source", Caption = "来源", Visible = true };
        this.gridColumn6 = new GridColumn { FieldName = "Website", Caption = "网址", Visible = true };
        this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "选择", Dock = DockStyle.Right };
        this.simpleButton2 = new SimpleButton { Name = "simpleButton2", Text = "取消", Dock = DockStyle.Right };
        Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30, Padding = new Padding(4) };
        this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6 });
        this.groupControl1.Controls.AddRange(new Control[] { this.textEdit1, this.simpleButton3 });
        buttons.Controls.AddRange(new Control[] { this.simpleButton1, this.simpleButton2 });
        this.simpleButton3.Click += new System.EventHandler(this.FindClick);
        this.simpleButton1.Click += new System.EventHandler(this.SelectClick);
        this.simpleButton2.Click += new System.EventHandler(this.CancelClick);
        this.gridView1.DoubleClick += new System.EventHandler(this.SelectClick);
        this.Text = "选择客户";
        this.ClientSize = new System.Drawing.Size(640, 420);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Controls.Add(this.gridControl1);
        this.Controls.Add(this.groupControl1);
        this.Controls.Add(buttons);
        this.AcceptButton = this.simpleButton1;
        this.CancelButton = this.simpleButton2;
    }
}
