namespace Rennoria.Components
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class frmPromptBox
    {
        private void InitializeComponent()
        {
            this.lblPrompt = new Label { Name = "lblPrompt", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            this.Controls.Add(this.lblPrompt);
            this.ClientSize = new Size(260, 70);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.TopMost = true;
        }
    }
}
