using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class AboutForm2
{
    private void InitializeComponent()
    {
        this.simpleButton1 = new SimpleButton { Name = "btnClose", Text = "关闭", Dock = DockStyle.Bottom };
        this.Controls.Add(this.simpleButton1);
        this.simpleButton1.Click += (sender, e) => CloseForm();
        this.ClientSize = new System.Drawing.Size(360, 200);
        this.Text = "捎带软件";
    }
}
