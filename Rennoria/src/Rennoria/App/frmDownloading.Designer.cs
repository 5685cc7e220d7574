using System.Drawing;
using System.Windows.Forms;

namespace Rennoria.App
{
    partial class frmDownloading
    {
        private void InitializeComponent()
        {
            this.label1 = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleCenter };
            this.progressBar1 = new DevExpress.XtraEditors.MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 18 };
            this.progress2 = new DevExpress.XtraEditors.ProgressBarControl { Dock = DockStyle.Top, Height = 18, Visible = false };
            this.panel1 = new Panel { Dock = DockStyle.Fill, Padding = new Padding(12) };
            this.panel1.Controls.AddRange(new Control[] { this.progress2, this.progressBar1, this.label1 });
            this.Controls.Add(this.panel1);
            this.Load += new System.EventHandler(this.frmDownloading_Load);
            this.Shown += new System.EventHandler(this.frmDownloading_Shown);
            this.ClientSize = new Size(300, 90);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
        }
    }
}
