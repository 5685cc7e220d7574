using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class PasswordEditForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.imageList1 = new ImageList(this.components);
        this.labelControl1 = new LabelControl { Text = "标题：", Location = new Point(12, 15) };
        this.labelControl2 = new LabelControl { Text = "网址：", Location = new Point(12, 45) };
        this.labelControl3 = new LabelControl { Text = "名称：", Location = new Point(12, 75) };
        this.labelControl4 = new LabelControl { Text = "帐号：", Location = new Point(12, 105) };
        this.labelControl5 = new LabelControl { Text = "密码：", Location = new Point(12, 135) };
        this.labelControl6 = new LabelControl { Text = "重要程度：", Location = new Point(12, 165) };
        this.labelControl7 = new LabelControl { Text = "备注：", Location = new Point(12, 195) };
        this.labelControl8 = new LabelControl { Text = "*", ForeColor = Color.Red, Location = new Point(395, 15) };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Location = new Point(90, 12), Size = new Size(300, 22) };
        this.textEdit2 = new TextEdit { Name = "textEdit2", Location = new Point(90, 42), Size = new Size(300, 22) };
        this.textEdit3 = new TextEdit { Name = "textEdit3", Location = new Point(90, 72), Size = new Size(300, 22) };
        this.textEdit4 = new TextEdit { Name = "textEdit4", Location = new Point(90, 102), Size = new Size(300, 22) };
        this.textEdit5 = new TextEdit { Name = "textEdit5", Location = new Point(90, 132), Size = new Size(190, 22) };
        this.textEdit5.Properties.PasswordChar = '*';
        this.checkEdit1 = new CheckEdit { Name = "checkEdit1", Text = "显示密码", Location = new Point(290, 132), Size = new Size(100, 22) };
        this.imageComboBoxEdit1 = new ImageComboBoxEdit { Name = "imageComboBoxEdit1", Location = new Point(90, 162), Size = new Size(150, 22) };
        this.imageComboBoxEdit1.Properties.Items.AddRange(PasswordBoxForm.Importances);
        this.memoEdit1 = new MemoEdit { Name = "memoEdit1", Location = new Point(90, 192), Size = new Size(300, 80) };
        this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
        this.Controls.AddRange(new Control[] { this.labelControl1, this.labelControl2, this.labelControl3, this.labelControl4, this.labelControl5, this.labelControl6, this.labelControl7, this.labelControl8,
            this.textEdit1, this.textEdit2, this.textEdit3, this.textEdit4, this.textEdit5, this.checkEdit1, this.imageComboBoxEdit1, this.memoEdit1 });
        this.ClientSize = new Size(420, 325);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "密码箱";
    }
}
