using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class NoteEditForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.labelControl1 = new LabelControl { Text = "标题：", Location = new Point(10, 25) };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Location = new Point(55, 22), Size = new Size(300, 21) };
        this.labelControl2 = new LabelControl { Text = "天气：", Location = new Point(370, 25) };
        this.imageComboBoxEdit1 = new ImageComboBoxEdit { Name = "imageComboBoxEdit1", Location = new Point(410, 22), Size = new Size(90, 21) };
        this.imageComboBoxEdit1.Properties.Items.AddRange(new object[] { "晴", "多云", "阴", "雨", "雪" });
        this.labelControl4 = new LabelControl { Text = "分类：", Location = new Point(10, 55) };
        this.lookUpEdit1 = new LookUpEdit { Name = "lookUpEdit1", Location = new Point(55, 52), Size = new Size(200, 21) };
        this.groupControl1 = new GroupControl { Text = "笔记", Dock = DockStyle.Top, Height = 85 };
        this.groupControl1.Controls.AddRange(new Control[] { this.labelControl1, this.textEdit1, this.labelControl2, this.imageComboBoxEdit1, this.labelControl4, this.lookUpEdit1 });
        this.richEditControl1 = new Rennoria.Components.RichEditControl { Name = "richEditControl1", Dock = DockStyle.Fill };
        this.groupControl2 = new GroupControl { Text = "内容", Dock = DockStyle.Fill };
        this.groupControl2.Controls.Add(this.richEditControl1);
        this.Controls.AddRange(new Control[] { this.groupControl2, this.groupControl1 });
        this.groupControl2.BringToFront();
        this.textEdit1.Validated += new System.EventHandler(this.TextBox_Validated);
        this.Leave += new System.EventHandler(this.NoteEditForm_Leave);
        this.FormClosing += new FormClosingEventHandler(this.FrmEditor_FormClosing);
        this.ClientSize = new Size(615, 420);
        this.Text = "笔记";
    }
}
