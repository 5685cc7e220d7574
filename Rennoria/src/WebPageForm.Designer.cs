using System.Windows.Forms;

partial class WebPageForm
{
    private void InitializeComponent()
    {
        this.webBrowser1 = new WebBrowser { Name = "webBrowser1", Dock = DockStyle.Fill };
        this.Controls.Add(this.webBrowser1);
        this.Load += new System.EventHandler(this.WebPageForm_Load);
        this.ClientSize = new System.Drawing.Size(800, 600);
        this.StartPosition = FormStartPosition.CenterParent;
    }
}
