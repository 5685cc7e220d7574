using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class AboutForm
{
    private void InitializeComponent()
    {
        this.logoPictureBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        this.labelProductName = new Label { Name = "labelProductName", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        this.labelVersion = new Label { Name = "labelVersion", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        this.labelCopyright = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        this.labelCompanyName = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        this.textBoxDescription = new MemoEdit { Dock = DockStyle.Fill };
        this.textBoxDescription.Properties.ReadOnly = true;
        this.okButton = new SimpleButton { Name = "okButton", Text = "确定", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right };
        this.tableLayoutPanel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 6, Padding = new Padding(9) };
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 67F));
        for (int i = 0; i < 4; i++)
        {
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
        }
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
        this.tableLayoutPanel.Controls.Add(this.logoPictureBox, 0, 0);
        this.tableLayoutPanel.SetRowSpan(this.logoPictureBox, 6);
        this.tableLayoutPanel.Controls.Add(this.labelProductName, 1, 0);
        this.tableLayoutPanel.Controls.Add(this.labelVersion, 1, 1);
        this.tableLayoutPanel.Controls.Add(this.labelCopyright, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.labelCompanyName, 1, 3);
        this.tableLayoutPanel.Controls.Add(this.textBoxDescription, 1, 4);
        this.tableLayoutPanel.Controls.Add(this.okButton, 1, 5);
        this.Controls.Add(this.tableLayoutPanel);
        this.AcceptButton = this.okButton;
        this.ClientSize = new Size(435, 260);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
    }
}
