using System.Drawing;
using System.Windows.Forms;
using Rennoria.Components;

public sealed partial class WaitForm
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        pictureBox1 = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32) };
        label4 = new Label { Name = "label4", Location = new Point(56, 12), Size = new Size(280, 32) };
        progressBar1 = new ProgressBar { Location = new Point(12, 52), Size = new Size(324, 18), Style = ProgressBarStyle.Marquee };
        panel1 = new Panel { Dock = DockStyle.Fill };
        panel1.Controls.AddRange(new Control[] { pictureBox1, label4, progressBar1 });
        btnCancel = new RennoriaButton { Name = "btnCancel", Text = "取消", Location = new Point(256, 6), Size = new Size(80, 26) };
        btnCancel.Click += btnCancel_Click;
        panel2 = new Panel { Dock = DockStyle.Bottom, Height = 40 };
        panel2.Controls.Add(btnCancel);

        ClientSize = new Size(348, 120);
        ControlBox = false;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Controls.Add(panel1);
        Controls.Add(panel2);
        Shown += WaitForm_Shown;
    }
}
