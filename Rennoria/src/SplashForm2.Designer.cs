using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class SplashForm2
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.timer1 = new Timer(this.components) { Interval = 500 };
        this.pictureBox1 = new PictureBox { Dock = DockStyle.Left, Width = 48, SizeMode = PictureBoxSizeMode.CenterImage, Image = SystemIcons.Information.ToBitmap() };
        this.label1 = new Label { Name = "label1", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        this.panelControl1 = new PanelControl { Dock = DockStyle.Fill };
        this.panelControl1.Controls.Add(this.label1);
        this.panelControl1.Controls.Add(this.pictureBox1);
        this.Controls.Add(this.panelControl1);
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        this.label1.Click += new System.EventHandler(this.SplashForm2_Click);
        this.pictureBox1.Click += new System.EventHandler(this.SplashForm2_Click);
        this.FormClosing += new FormClosingEventHandler(this.SplashForm2_FormClosing);
        this.LocationChanged += new System.EventHandler(this.SplashForm2_MoveEvent);
        this.Move += new System.EventHandler(this.SplashForm2_Move);
        this.Resize += new System.EventHandler(this.SplashForm2_Resize);
        this.ClientSize = new Size(240, 60);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.Manual;
        this.Text = "提醒";
        this.TopMost = true;
    }
}
