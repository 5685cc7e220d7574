using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class PersonEditorForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.panelControl2 = new PanelControl { Dock = DockStyle.Fill };
        this.labelControl1 = new LabelControl { Text = "姓名", Location = new Point(12, 15) };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Bounds = new Rectangle(80, 12, 150, 22) };
        this.labelControl2 = new LabelControl { Text = "称呼", Location = new Point(245, 15) };
        this.textEdit2 = new TextEdit { Name = "textEdit2", Bounds = new Rectangle(310, 12, 150, 22) };
        this.labelControl3 = new LabelControl { Text = "日期", Location = new Point(12, 45) };
        this.dateEdit1 = new DateEdit { Name = "dateEdit1", Bounds = new Rectangle(80, 42, 150, 22) };
        this.labelControl4 = new LabelControl { Text = "电话", Location = new Point(245, 45) };
        this.textEdit3 = new TextEdit { Name = "textEdit3", Bounds = new Rectangle(310, 42, 150, 22) };
        this.labelControl5 = new LabelControl { Text = "纪念日", Location = new Point(12, 75) };
        this.dateEdit2 = new DateEdit { Name = "dateEdit2", Bounds = new Rectangle(80, 72, 150, 22) };
        this.labelControl6 = new LabelControl { Text = "地址", Location = new Point(245, 75) };
        this.textEdit4 = new TextEdit { Name = "textEdit4", Bounds = new Rectangle(310, 72, 150, 22) };
        this.checkEdit1 = new CheckEdit { Name = "checkEdit1", Text = "提醒", Bounds = new Rectangle(78, 102, 60, 22) };
        this.labelControl7 = new LabelControl { Text = "时间", Location = new Point(150, 105) };
        this.timeEdit1 = new TimeEdit { Name = "timeEdit1", Bounds = new Rectangle(190, 102, 100, 22) };
        this.labelControl8 = new LabelControl { Text = "备注", Location = new Point(12, 135) };
        this.memoEdit1 = new MemoEdit { Name = "memoEdit1", Bounds = new Rectangle(80, 132, 380, 60) };
        this.labelControl9 = new LabelControl { Text = "其他", Location = new Point(12, 205) };
        this.memoEdit2 = new MemoEdit { Name = "memoEdit2", Bounds = new Rectangle(80, 202, 380, 60) };
        this.labelControl10 = new LabelControl { Text = "带 * 的为必填项", Location = new Point(12, 14) };
        this.panelControl1 = new PanelControl { Dock = DockStyle.Bottom, Height = 45 };
        this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "确定", Location = new Point(300, 10), DialogResult = DialogResult.OK };
        this.simpleButton2 = new SimpleButton { Name = "simpleButton2", Text = "取消", Location = new Point(385, 10), DialogResult = DialogResult.Cancel };
        this.checkEdit1.CheckedChanged += new System.EventHandler(this.CheckEditChanged);
        this.panelControl2.Controls.AddRange(new Control[] { this.labelControl1, this.textEdit1, this.labelControl2, this.textEdit2, this.labelControl3, this.dateEdit1, this.labelControl4, this.textEdit3, this.labelControl5, this.dateEdit2, this.labelControl6, this.textEdit4, this.checkEdit1, this.labelControl7, this.timeEdit1, this.labelControl8, this.memoEdit1, this.labelControl9, this.memoEdit2 });
        this.panelControl1.Controls.AddRange(new Control[] { this.labelControl10, this.simpleButton1, this.simpleButton2 });
        this.Controls.AddRange(new Control[] { this.panelControl2, this.panelControl1 });
        this.Text = "人员";
        this.ClientSize = new Size(480, 320);
    }
}
