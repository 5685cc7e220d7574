using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class NotificationForm
{
    private void InitializeComponent()
    {
        this.scrollableControl = new XtraScrollableControl { Dock = DockStyle.Fill };
        this.captionLabel = new LabelControl { Name = "captionLabel", Dock = DockStyle.Top, Padding = new Padding(4), Font = new System.Drawing.Font(Control.DefaultFont, System.Drawing.FontStyle.Bold) };
        this.hintLabel = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(4) };
        this.footerPanel = new PanelControl { Dock = DockStyle.Bottom, Height = 48 };
        this.footerPanel.Controls.Add(this.hintLabel);
        this.footerPanel.Controls.Add(this.captionLabel);
        this.amountSpinEdit = new SpinEdit { Dock = DockStyle.Left, Width = 50 };
        this.choiceComboBox = new ComboBoxEdit { Dock = DockStyle.Left, Width = 60 };
        this.choiceComboBox.Properties.Items.AddRange(new object[] { "分钟", "小时", "天" });
        this.primaryButton = new SimpleButton { Name = "primaryButton", Text = "推迟", Dock = DockStyle.Left, Width = 60 };
        this.secondaryButton = new SimpleButton { Name = "secondaryButton", Text = "关闭", Dock = DockStyle.Right, Width = 80 };
        this.buttonPanel = new PanelControl { Dock = DockStyle.Bottom, Height = 30, Padding = new Padding(3) };
        this.buttonPanel.Controls.Add(this.primaryButton);
        this.buttonPanel.Controls.Add(this.choiceComboBox);
        this.buttonPanel.Controls.Add(this.amountSpinEdit);
        this.buttonPanel.Controls.Add(this.secondaryButton);
        this.Controls.Add(this.scrollableControl);
        this.Controls.Add(this.footerPanel);
        this.Controls.Add(this.buttonPanel);
        this.primaryButton.Click += new System.EventHandler(this.btnPostpone_Click);
        this.secondaryButton.Click += new System.EventHandler(this.btnClose_Click);
        this.Paint += new PaintEventHandler(this.NotificationForm_Paint);
        this.ClientSize = new System.Drawing.Size(280, 320);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.StartPosition = FormStartPosition.Manual;
        this.Text = "提醒";
    }
}
