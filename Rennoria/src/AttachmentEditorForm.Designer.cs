using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class AttachmentEditorForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.labelControl1 = new LabelControl { Text = "标题:", Location = new Point(12, 19) };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Bounds = new Rectangle(70, 16, 330, 22) };
        this.labelControl2 = new LabelControl { Text = "文件:", Location = new Point(12, 47) };
        this.buttonEdit1 = new ButtonEdit { Name = "buttonEdit1", Bounds = new Rectangle(70, 44, 250, 22) };
        this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "浏览...", Bounds = new Rectangle(325, 43, 75, 24) };
        this.labelControl3 = new LabelControl { Text = "文件名:", Location = new Point(12, 75) };
        this.textEdit2 = new TextEdit { Name = "textEdit2", Bounds = new Rectangle(70, 72, 330, 22) };
        this.simpleButton2 = new SimpleButton { Name = "simpleButton2", Text = "确定", Bounds = new Rectangle(220, 108, 85, 26) };
        this.simpleButton3 = new SimpleButton { Name = "simpleButton3", Text = "取消", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(315, 108, 85, 26) };
        this.openFileDialog1 = new OpenFileDialog { Title = "选择附件" };
        this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
        this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.simpleButton1_Click);
        this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
        this.Controls.AddRange(new Control[] { this.labelControl1, this.textEdit1, this.labelControl2, this.buttonEdit1, this.simpleButton1, this.labelControl3, this.textEdit2, this.simpleButton2, this.simpleButton3 });
        this.CancelButton = this.simpleButton3;
        this.ClientSize = new Size(414, 146);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Text = "添加附件";
    }
}
