using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class FileImportForm
{
    private void InitializeComponent()
    {
        this.simpleButton5 = new SimpleButton { Name = "btnClose", Text = "关闭", Dock = DockStyle.Right, Width = 80 };
        this.panel1 = new Panel { Dock = DockStyle.Bottom, Height = 30, Padding = new Padding(3) };
        this.panel1.Controls.Add(this.simpleButton5);
        this.Controls.Add(this.panel1);
        this.simpleButton5.Click += new System.EventHandler(this.btnClose_Click);
        this.CancelButton = this.simpleButton5;
        this.ClientSize = new System.Drawing.Size(420, 260);
        this.Text = "导入";
    }
}
