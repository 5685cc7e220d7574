using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Rennoria.App.BaseForm
{
    partial class frmBaseMMgar
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainBarManager = new BarManager(this.components) { Form = this };
            this.ActionsMenu = new PopupMenu(this.components) { Manager = this.MainBarManager };
            this.MoreButton = new DropDownButton { Name = "MoreButton", Text = "保存", Location = new System.Drawing.Point(380, 5), Size = new System.Drawing.Size(90, 26) };
            this.CloseButton = new SimpleButton { Name = "CloseButton", Text = "关闭", DialogResult = System.Windows.Forms.DialogResult.Cancel, Location = new System.Drawing.Point(480, 5), Size = new System.Drawing.Size(90, 26) };
            this.ButtonPanel = new PanelControl { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 38 };
            this.MoreButton.Click += new System.EventHandler(this.MoreButton_Click);
            this.ButtonPanel.Controls.Add(this.MoreButton);
            this.ButtonPanel.Controls.Add(this.CloseButton);
            this.Controls.Add(this.ButtonPanel);
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(600, 450);
        }
    }
}
