using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

partial class EntityEditForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.labelControl1 = new LabelControl { Location = new Point(12, 15) };
        this.labelControl2 = new LabelControl { Location = new Point(12, 135) };
        this.labelControl3 = new LabelControl { Location = new Point(12, 195) };
        TextEdit[] texts = { this.textEdit1 = new TextEdit { Name = "textEdit1" }, this.textEdit2 = new TextEdit { Name = "textEdit2" }, this.textEdit3 = new TextEdit { Name = "textEdit3" }, this.textEdit4 = new TextEdit { Name = "textEdit4" },
            this.textEdit5 = new TextEdit { Name = "textEdit5" }, this.textEdit6 = new TextEdit { Name = "textEdit6" }, this.textEdit7 = new TextEdit { Name = "textEdit7" } };
        for (int i = 0; i < texts.Length; i++)
        {
            texts[i].Location = new Point(100, 12 + i * 30);
            texts[i].Size = new Size(250, 22);
        }
        this.dateEdit1 = new DateEdit { Name = "dateEdit1", Location = new Point(100, 222), Size = new Size(150, 22) };
        this.layoutControl1 = new LayoutControl { Dock = DockStyle.Fill };
        this.layoutControl1.Controls.AddRange(texts);
        this.layoutControl1.Controls.AddRange(new Control[] { this.labelControl1, this.labelControl2, this.labelControl3, this.dateEdit1 });
        this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "确定", DialogResult = DialogResult.OK, Location = new Point(190, 260), Size = new Size(75, 25) };
        this.simpleButton2 = new SimpleButton { Name = "simpleButton2", Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(275, 260), Size = new Size(75, 25) };
        this.layoutControl1.Controls.AddRange(new Control[] { this.simpleButton1, this.simpleButton2 });
        this.Controls.Add(this.layoutControl1);
        this.AcceptButton = this.simpleButton1;
        this.CancelButton = this.simpleButton2;
        this.ClientSize = new Size(370, 297);
    }
}
