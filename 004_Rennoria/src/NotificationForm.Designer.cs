using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class NotificationForm
{
    private void InitializeComponent()
    {
        this.scrollableControl = new XtraScrollableControl { Dock = DockStyle.Fill };
        this.secondaryButton = new SimpleButton { Text = "关闭", Dock = DockStyle.Right, Width = 80 };
        this.buttonPanel = new PanelControl { Dock = DockStyle.Bottom, Height = 30, Padding = new Padding(3) };
        this.buttonPanel.Controls.Add(this.secondaryButton);
        this.Controls.Add(this.scrollableControl);
        this.Controls.Add(this.buttonPanel);
        this.secondaryButton.Click += new System.EventHandler(this.btnClose_Click);
        this.Paint += new PaintEventHandler(this.NotificationForm_Paint);
        this.ClientSize = new System.Drawing.Size(280, 320);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.StartPosition = FormStartPosition.Manual;
        this.Text = "提醒";
    }
}
