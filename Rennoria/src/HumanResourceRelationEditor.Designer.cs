using System.Windows.Forms;
using DevExpress.XtraEditors;

partial class HumanResourceRelationEditor
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.labelControl1 = new LabelControl { Text = "姓名", Location = new System.Drawing.Point(12, 15) };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Location = new System.Drawing.Point(50, 12), Width = 200 };
        this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "查找", Location = new System.Drawing.Point(260, 10) };
        this.checkedListBox1 = new CheckedListBox { Name = "checkedListBox1", Location = new System.Drawing.Point(12, 42), Size = new System.Drawing.Size(323, 260), CheckOnClick = true };
        this.simpleButton2 = new SimpleButton { Name = "simpleButton2", Text = "确定", Location = new System.Drawing.Point(175, 312) };
        this.simpleButton3 = new SimpleButton { Name = "simpleButton3", Text = "关闭", Location = new System.Drawing.Point(260, 312) };
        this.simpleButton1.Click += new System.EventHandler(this.btnSearch_Click);
        this.simpleButton2.Click += new System.EventHandler(this.btnOk_Click);
        this.simpleButton3.Click += new System.EventHandler(this.btnClose_Click);
        this.checkedListBox1.ItemCheck += new ItemCheckEventHandler(this.ItemChecked);
        this.Text = "相关联系人";
        this.ClientSize = new System.Drawing.Size(348, 350);
        this.Controls.AddRange(new Control[] { this.labelControl1, this.textEdit1, this.simpleButton1, this.checkedListBox1, this.simpleButton2, this.simpleButton3 });
    }
}
