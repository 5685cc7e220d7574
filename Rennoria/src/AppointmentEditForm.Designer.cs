using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler.UI;
using Rennoria.Components;

partial class AppointmentEditForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        // the appointment
        this.groupControl4 = new GroupControl { Text = "日程", Dock = DockStyle.Top, Height = 300 };
        this.labelControl5 = new LabelControl { Text = "主题:", Location = new Point(12, 27) };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Bounds = new Rectangle(80, 24, 520, 22) };
        this.labelControl6 = new LabelControl { Text = "地点:", Location = new Point(12, 55) };
        this.textEdit2 = new TextEdit { Name = "textEdit2", Bounds = new Rectangle(80, 52, 520, 22) };
        this.labelControl7 = new LabelControl { Text = "开始时间:", Location = new Point(12, 83) };
        this.dateEdit1 = new DateEdit { Name = "dateEdit1", Bounds = new Rectangle(80, 80, 130, 22) };
        this.timeEdit1 = new TimeEdit { Name = "timeEdit1", Bounds = new Rectangle(215, 80, 100, 22) };
        this.labelControl8 = new LabelControl { Text = "结束时间:", Location = new Point(330, 83) };
        this.dateEdit2 = new DateEdit { Name = "dateEdit2", Bounds = new Rectangle(400, 80, 100, 22) };
        this.timeEdit2 = new TimeEdit { Name = "timeEdit2", Bounds = new Rectangle(505, 80, 95, 22) };
        this.labelControl9 = new LabelControl { Text = "标签:", Location = new Point(12, 111) };
        this.labelEdit = new AppointmentLabelEdit { Name = "labelEdit", Bounds = new Rectangle(80, 108, 130, 22) };
        this.labelControl10 = new LabelControl { Text = "状态:", Location = new Point(330, 111) };
        this.statusEdit = new AppointmentStatusEdit { Name = "statusEdit", Bounds = new Rectangle(400, 108, 200, 22) };
        this.labelControl11 = new LabelControl { Text = "重复:", Location = new Point(12, 139) };
        this.buttonEdit1 = new ButtonEdit { Name = "buttonEdit1", Bounds = new Rectangle(80, 136, 320, 22), ToolTip = "单击设置重复周期" };
        this.buttonEdit1.Properties.ReadOnly = true;
        this.checkEdit1 = new CheckEdit { Name = "checkEdit1", Text = "按农历每年重复", Bounds = new Rectangle(410, 136, 190, 22) };
        this.labelControl12 = new LabelControl { Text = "内容:", Location = new Point(12, 167) };
        this.memoEdit1 = new MemoEdit { Name = "memoEdit1", Bounds = new Rectangle(80, 164, 520, 126) };
        this.groupControl4.Controls.AddRange(new Control[] { this.labelControl5, this.textEdit1, this.labelControl6, this.textEdit2, this.labelControl7, this.dateEdit1, this.timeEdit1,
            this.labelControl8, this.dateEdit2, this.timeEdit2, this.labelControl9, this.labelEdit, this.labelControl10, this.statusEdit, this.labelControl11, this.buttonEdit1, this.checkEdit1,
            this.labelControl12, this.memoEdit1 });
        // the reminder
        this.groupControl3 = new GroupControl { Text = "提醒", Dock = DockStyle.Top, Height = 54 };
        this.checkEdit2 = new CheckEdit { Name = "checkEdit2", Text = "提前", Bounds = new Rectangle(12, 22, 60, 22) };
        this.spinEdit1 = new SpinEdit { Name = "spinEdit1", Bounds = new Rectangle(80, 22, 70, 22) };
        this.labelControl14 = new LabelControl { Text = "分钟提醒，提醒时间:", Location = new Point(160, 26) };
        this.timeEdit3 = new TimeEdit { Name = "timeEdit3", Bounds = new Rectangle(290, 22, 110, 22) };
        this.timeEdit3.Properties.ReadOnly = true;
        this.groupControl3.Controls.AddRange(new Control[] { this.checkEdit2, this.spinEdit1, this.labelControl14, this.timeEdit3 });
        // the attendees
        this.gridColumn1 = new GridColumn { FieldName = "Name", Caption = "参与人", Visible = true };
        this.gridView1 = new GridView();
        this.gridView1.Columns.Add(this.gridColumn1);
        this.gridControl1 = new RennoriaGridControl { Name = "gridControl1", Dock = DockStyle.Fill, MainView = this.gridView1 };
        this.simpleButton2 = new SimpleButton { Name = "simpleButton2", Text = "添加参与人", Dock = DockStyle.Bottom, ContextMenuStrip = new ContextMenuStrip(this.components) };
        this.simpleButton3 = new SimpleButton { Name = "simpleButton3", Text = "移除参与人", Dock = DockStyle.Bottom };
        this.groupControl1 = new GroupControl { Text = "参与人", Dock = DockStyle.Left, Width = 260 };
        this.groupControl1.Controls.AddRange(new Control[] { this.gridControl1, this.simpleButton2, this.simpleButton3 });
        // the attachments
        this.gridColumn2 = new GridColumn { FieldName = "Title", Caption = "名称", Visible = true };
        this.gridColumn3 = new GridColumn { FieldName = "Name", Caption = "文件", Visible = true };
        this.gridColumn4 = new GridColumn { FieldName = "DateCreated", Caption = "添加时间", Visible = true };
        this.gridView2 = new GridView();
        this.gridView2.Columns.AddRange(new[] { this.gridColumn2, this.gridColumn3, this.gridColumn4 });
        this.gridControl2 = new RennoriaGridControl { Name = "gridControl2", Dock = DockStyle.Fill, MainView = this.gridView2 };
        this.FileBtn = new SimpleButton { Name = "FileBtn", Text = "添加附件", Dock = DockStyle.Bottom };
        this.m_GetFileBtn = new SimpleButton { Name = "m_GetFileBtn", Text = "附件列表", Dock = DockStyle.Bottom };
        this.groupControl2 = new GroupControl { Text = "附件", Dock = DockStyle.Fill };
        this.groupControl2.Controls.AddRange(new Control[] { this.gridControl2, this.FileBtn, this.m_GetFileBtn });
        // the buttons
        this.m_NBtn = new SimpleButton { Name = "m_NBtn", Text = "确定", Bounds = new Rectangle(420, 8, 90, 26) };
        this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "关闭", Bounds = new Rectangle(520, 8, 90, 26) };
        this.panelControl1 = new PanelControl { Dock = DockStyle.Bottom, Height = 42 };
        this.panelControl1.Controls.AddRange(new Control[] { this.m_NBtn, this.simpleButton1 });

        this.textEdit1.EditValueChanged += new System.EventHandler(this.SubjectTextEdit_Changed);
        this.simpleButton1.Click += new System.EventHandler(this.buttonDel_Click);
        this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
        this.Controls.Add(this.groupControl2);
        this.Controls.Add(this.groupControl1);
        this.Controls.Add(this.panelControl1);
        this.Controls.Add(this.groupControl3);
        this.Controls.Add(this.groupControl4);
        this.ClientSize = new Size(620, 580);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Text = "日程";
    }
}
