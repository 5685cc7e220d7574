namespace Rennoria.Components
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class RichEditControl
    {
        private void InitializeComponent()
        {
            this.axWebBrowser1 = new WebBrowser { Dock = DockStyle.Fill };
            this.axWebBrowser1.Navigated += new WebBrowserNavigatedEventHandler(this.axWebBrowser1_NavigateComplete2);
            this.axWebBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.axWebBrowser1_DocumentCompleted);
            this.Controls.Add(this.axWebBrowser1);
            this.Size = new Size(400, 300);
            this.Load += new System.EventHandler(this.RichEditControl_Load);
        }
    }
}
