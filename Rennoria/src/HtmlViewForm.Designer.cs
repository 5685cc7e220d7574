partial class HtmlViewForm
{
    private void InitializeComponent()
    {
        this.htmlBrowser = new System.Windows.Forms.WebBrowser { Dock = System.Windows.Forms.DockStyle.Fill };
        this.Controls.Add(this.htmlBrowser);
        this.Shown += new System.EventHandler(this.HtmlViewForm_Shown);
        this.ClientSize = new System.Drawing.Size(320, 480);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
        this.TopMost = true;
    }
}
