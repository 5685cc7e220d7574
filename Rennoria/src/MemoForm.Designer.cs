using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

partial class MemoForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.ClientSize = new Size(690, 455);
        this.subjectLabel = new LabelControl { Text = "主题：", Location = new Point(12, 15) };
        this.subjectEdit = new TextEdit { Name = "subjectEdit", Location = new Point(60, 12), Size = new Size(615, 21), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
        this.reminderCheck = new CheckEdit { Name = "reminderCheck", Text = "提醒", Location = new Point(10, 22), Size = new Size(70, 21) };
        this.dateLabel = new LabelControl { Text = "日期：", Location = new Point(90, 25) };
        this.dateEdit = new DateEdit { Name = "dateEdit", Location = new Point(135, 22), Size = new Size(130, 21) };
        this.timeLabel = new LabelControl { Text = "时间：", Location = new Point(285, 25) };
        this.timeEdit = new TimeEdit { Name = "timeEdit", Location = new Point(330, 22), Size = new Size(100, 21) };
        this.reminderGroup = new GroupControl { Text = "提醒", Location = new Point(12, 42), Size = new Size(663, 55), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
        this.reminderGroup.Controls.AddRange(new Control[] { this.reminderCheck, this.dateLabel, this.dateEdit, this.timeLabel, this.timeEdit });
        this.contentEdit = new Rennoria.Components.RichEditControl { Name = "contentEdit", Dock = DockStyle.Fill };
        this.contentPage = new XtraTabPage { Text = "内容" };
        this.contentPage.Controls.Add(this.contentEdit);
        this.recurrenceControl = new Rennoria.Components.RecurrenceControl { Name = "recurrenceControl", Dock = DockStyle.Fill };
        this.recurrenceCheck = new CheckEdit { Name = "recurrenceCheck", Text = "重复", Dock = DockStyle.Top };
        this.recurrencePage = new XtraTabPage { Text = "重复" };
        this.recurrencePage.Controls.AddRange(new Control[] { this.recurrenceControl, this.recurrenceCheck });
        this.tabControl = new XtraTabControl { Name = "tabControl", Location = new Point(12, 105), Size = new Size(663, 300), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
        this.tabControl.TabPages.AddRange(new XtraTabPage[] { this.contentPage, this.recurrencePage });
        this.Controls.AddRange(new Control[] { this.subjectLabel, this.subjectEdit, this.reminderGroup, this.tabControl });
        this.MoreButton.Click += new System.EventHandler(this.NBtnSave_Click);
        this.Load += new System.EventHandler(this.MemoForm_Load);
        this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
        this.Text = "备忘录";
    }
}
