using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class EntityEditorForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.label1 = new LabelControl { Text = __appendStar("标题："), Location = new Point(12, 15) };
        this.txtTitle = new TextEdit { Name = "txtTitle", Location = new Point(90, 12), Size = new Size(300, 22) };
        this.label2 = new LabelControl { Text = "作者：", Location = new Point(12, 45) };
        this.txtAuthor = new TextEdit { Name = "txtAuthor", Location = new Point(90, 42), Size = new Size(300, 22) };
        this.label3 = new LabelControl { Text = "类型：", Location = new Point(12, 75) };
        this.txtType = new TextEdit { Name = "txtType", Location = new Point(90, 72), Size = new Size(300, 22) };
        this.label4 = new LabelControl { Text = "创建日期：", Location = new Point(12, 105) };
        this.txtCreateDate = new TextEdit { Name = "txtCreateDate", Location = new Point(90, 102), Size = new Size(150, 22) };
        this.label5 = new LabelControl { Text = "附件：", Location = new Point(12, 135) };
        this.txtAttachment = new ButtonEdit { Name = "txtAttachment", Location = new Point(90, 132), Size = new Size(240, 22) };
        this.btnBrowseAttachment = new SimpleButton { Name = "btnBrowseAttachment", Text = "浏览...", Location = new Point(335, 131), Size = new Size(55, 24) };
        this.label6 = new LabelControl { Text = "备注：", Location = new Point(12, 165) };
        this.txtNotes = new MemoEdit { Name = "txtNotes", Location = new Point(90, 162), Size = new Size(300, 90) };
        this.label7 = new LabelControl { Location = new Point(12, 262) };
        this.lblTotalUpdate = new LabelControl { Name = "lblTotalUpdate", Location = new Point(90, 262) };
        this.pnEditorBody = new PanelControl { Dock = DockStyle.Fill };
        this.pnEditorBody.Controls.AddRange(new Control[] { this.label1, this.txtTitle, this.label2, this.txtAuthor, this.label3, this.txtType, this.label4, this.txtCreateDate, this.label5, this.txtAttachment, this.btnBrowseAttachment,
            this.label6, this.txtNotes, this.label7, this.lblTotalUpdate });
        this.btnSaveChanges = new SimpleButton { Name = "btnSaveChanges", Text = "保存", DialogResult = DialogResult.OK, Location = new Point(230, 8), Size = new Size(75, 25) };
        this.btnCancelChanges = new SimpleButton { Name = "btnCancelChanges", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(315, 8), Size = new Size(75, 25) };
        this.pnEditorFooter = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
        this.pnEditorFooter.Controls.AddRange(new Control[] { this.btnSaveChanges, this.btnCancelChanges });
        this.openFileDialog1 = new OpenFileDialog();
        this.Controls.Add(this.pnEditorBody);
        this.Controls.Add(this.pnEditorFooter);
        this.AcceptButton = this.btnSaveChanges;
        this.CancelButton = this.btnCancelChanges;
        this.ClientSize = new Size(410, 330);
    }
}
