using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class NoteCategoryForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.labelControl1 = new LabelControl { Text = "分类名称：", Location = new Point(12, 18) };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Location = new Point(80, 15), Size = new Size(210, 21) };
        this.Controls.AddRange(new Control[] { this.labelControl1, this.textEdit1 });
        this.ClientSize = new Size(305, 95);
        this.Text = "笔记分类";
    }
}
