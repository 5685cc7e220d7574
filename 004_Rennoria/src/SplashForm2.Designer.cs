using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class SplashForm2
{
    private void InitializeComponent()
    {
        this.pictureBox1 = new PictureBox { Dock = DockStyle.Left, Width = 48, SizeMode = PictureBoxSizeMode.CenterImage, Image = SystemIcons.Information.ToBitmap() };
        this.label1 = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        this.panelControl1 = new PanelControl { Dock = DockStyle.Fill };
        this.panelControl1.Controls.Add(this.label1);
        this.panelControl1.Controls.Add(this.pictureBox1);
        this.Controls.Add(this.panelControl1);
        this.LocationChanged += new System.EventHandler(this.frmRemainFlick_MoveEvent);
        this.Move += new System.EventHandler(this.frmRemainFlick_Move);
        this.Resize += new System.EventHandler(this.frmRemainFlick_Resize);
        this.ClientSize = new Size(240, 60);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.Manual;
        this.Text = "提醒";
        this.TopMost = true;
    }
}
