using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennoria.Components;

partial class NotificationEditor
{
    private void InitializeComponent()
    {
        this.labelControl1 = new LabelControl { Text = "标题", Location = new Point(12, 15) };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Location = new Point(90, 12), Size = new Size(280, 21) };
        this.labelControl2 = new LabelControl { Text = "类型", Location = new Point(12, 45) };
        this.comboType = new ComboBoxEdit { Name = "comboType", Location = new Point(90, 42), Size = new Size(100, 21) };
        this.comboType.Properties.Items.AddRange(new object[] { "公历", "农历" });
        this.labelControl3 = new LabelControl { Text = "日期", Location = new Point(12, 75) };
        this.dateEdit1 = new DateEdit { Name = "dateEdit1", Location = new Point(90, 72), Size = new Size(150, 21) };
        this.lunarCalendar1 = new LunarCalendar { Name = "lunarCalendar1", Location = new Point(90, 72), Visible = false };
        this.labelControl4 = new LabelControl { Text = "时间", Location = new Point(12, 105) };
        this.timeEdit1 = new TimeEdit { Name = "timeEdit1", Location = new Point(90, 102), Size = new Size(100, 21) };
        this.labelControl5 = new LabelControl { Text = "提前(分钟)", Location = new Point(12, 135) };
        this.spinEdit1 = new SpinEdit { Name = "spinEdit1", Location = new Point(90, 132), Size = new Size(100, 21) };
        this.labelControl6 = new LabelControl { Text = "备注", Location = new Point(12, 165) };
        this.memoEdit1 = new MemoEdit { Name = "memoEdit1", Location = new Point(90, 162), Size = new Size(280, 90) };
        this.panelControl1 = new PanelControl { Dock = DockStyle.Fill };
        this.panelControl1.Controls.AddRange(new Control[] { this.labelControl1, this.textEdit1, this.labelControl2, this.comboType, this.labelControl3, this.dateEdit1, this.lunarCalendar1, this.labelControl4, this.timeEdit1, this.labelControl5, this.spinEdit1, this.labelControl6, this.memoEdit1 });
        this.linkLabel1 = new System.Windows.Forms.LinkLabel { Name = "linkLabel1", Text = "保存", Location = new Point(335, 7), AutoSize = true };
        this.panel1 = new System.Windows.Forms.Panel { Dock = DockStyle.Bottom, Height = 28 };
        this.panel1.Controls.Add(this.linkLabel1);
        this.Controls.Add(this.panelControl1);
        this.Controls.Add(this.panel1);
        this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
        this.textEdit1.EditValueChanged += new System.EventHandler(this.Editor_Changed);
        this.comboType.SelectedIndexChanged += new System.EventHandler(this.comboType_SelectedIndexChanged);
        this.dateEdit1.EditValueChanged += new System.EventHandler(this.Editor_Changed);
        this.timeEdit1.EditValueChanged += new System.EventHandler(this.Editor_Changed);
        this.spinEdit1.EditValueChanged += new System.EventHandler(this.Editor_Changed);
        this.memoEdit1.EditValueChanged += new System.EventHandler(this.Editor_Changed);
        this.Load += new System.EventHandler(this.NotificationEditor_Load);
        this.FormClosing += new FormClosingEventHandler(this.NotificationEditor_FormClosing);
        this.ClientSize = new Size(390, 295);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Text = "提醒";
    }
}
