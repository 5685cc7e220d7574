using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class NavItemSelectionForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.validationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
        this.components.Add(this.validationProvider);
        this.labelControl1 = new LabelControl { Text = "名称：", Location = new Point(12, 28) };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Location = new Point(90, 25), Size = new Size(240, 22) };
        this.labelControl5 = new LabelControl { Text = "*", ForeColor = Color.Red, Location = new Point(335, 28) };
        this.labelControl2 = new LabelControl { Text = "分组：", Location = new Point(12, 58) };
        this.comboBoxEdit1 = new ComboBoxEdit { Name = "comboBoxEdit1", Location = new Point(90, 55), Size = new Size(240, 22) };
        this.labelControl6 = new LabelControl { Text = "地址：", Location = new Point(12, 88) };
        this.textEdit2 = new TextEdit { Name = "textEdit2", Location = new Point(90, 85), Size = new Size(240, 22) };
        this.labelControl3 = new LabelControl { Text = "说明：", Location = new Point(12, 118) };
        this.memoEdit1 = new MemoEdit { Name = "memoEdit1", Location = new Point(90, 115), Size = new Size(240, 70) };
        this.labelControl4 = new LabelControl { ForeColor = Color.Gray, Location = new Point(12, 192) };
        this.groupControl1 = new GroupControl { Text = "导航项", Dock = DockStyle.Fill };
        this.groupControl1.Controls.AddRange(new Control[] { this.labelControl1, this.textEdit1, this.labelControl5, this.labelControl2, this.comboBoxEdit1, this.labelControl6, this.textEdit2, this.labelControl3, this.memoEdit1, this.labelControl4 });
        this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "确定", DialogResult = DialogResult.OK, Location = new Point(180, 8), Size = new Size(75, 25) };
        this.simpleButton2 = new SimpleButton { Name = "simpleButton2", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(265, 8), Size = new Size(75, 25) };
        this.panelControl1 = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
        this.panelControl1.Controls.AddRange(new Control[] { this.simpleButton1, this.simpleButton2 });
        this.Load += new System.EventHandler(this.NavItemSelectionForm_Load);
        this.Controls.Add(this.groupControl1);
        this.Controls.Add(this.panelControl1);
        this.AcceptButton = this.simpleButton1;
        this.CancelButton = this.simpleButton2;
        this.ClientSize = new Size(355, 260);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.StartPosition = FormStartPosition.CenterParent;
    }
}
