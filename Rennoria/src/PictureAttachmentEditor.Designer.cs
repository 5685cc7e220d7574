using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class PictureAttachmentEditor
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.openFileDialog1 = new OpenFileDialog { Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif" };
        this.labPictureIntro = new LabelControl { Text = "选择要添加的图片，并填写标题和分类。", Location = new Point(12, 12) };
        this.label2 = new LabelControl { Text = "图片", Location = new Point(12, 43) };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Bounds = new Rectangle(70, 40, 230, 22) };
        this.btnBrow = new SimpleButton { Name = "btnBrow", Text = "浏览...", Location = new Point(305, 39) };
        this.label1 = new LabelControl { Text = "标题", Location = new Point(12, 73) };
        this.txtCaption = new TextEdit { Name = "txtCaption", Bounds = new Rectangle(70, 70, 310, 22) };
        this.label3 = new LabelControl { Text = "分类", Location = new Point(12, 103) };
        this.btnPictureCategory = new ButtonEdit { Name = "btnPictureCategory", Bounds = new Rectangle(70, 100, 310, 22) };
        this.panelControl1 = new PanelControl { Dock = DockStyle.Bottom, Height = 45 };
        this.btnOk = new SimpleButton { Name = "btnOk", Text = "确定", Location = new Point(220, 10), DialogResult = DialogResult.OK };
        this.btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new Point(305, 10), DialogResult = DialogResult.Cancel };
        this.panelControl1.Controls.AddRange(new Control[] { this.btnOk, this.btnCancel });
        this.Controls.AddRange(new Control[] { this.labPictureIntro, this.label2, this.textEdit1, this.btnBrow, this.label1, this.txtCaption, this.label3, this.btnPictureCategory, this.panelControl1 });
        this.Text = "图片附件";
        this.ClientSize = new Size(395, 180);
    }
}
