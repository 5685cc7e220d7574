using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

partial class TaskEditorForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.bindingSource1 = new BindingSource(this.components);
        this.bindingSource2 = new BindingSource(this.components);
        this.labelControl1 = new LabelControl { Text = "标题：", Location = new Point(10, 15) };
        this.textEdit1 = new TextEdit { Name = "textEdit1", Location = new Point(80, 12), Size = new Size(420, 21) };
        this.labelControl2 = new LabelControl { Text = "上级任务：", Location = new Point(520, 15) };
        this.lookUpEdit1 = new LookUpEdit { Name = "lookUpEdit1", Location = new Point(590, 12), Size = new Size(270, 21) };
        this.labelControl3 = new LabelControl { Text = "开始：", Location = new Point(10, 45) };
        this.dateEdit1 = new DateEdit { Name = "dateEdit1", Location = new Point(80, 42), Size = new Size(120, 21) };
        this.timeEdit1 = new TimeEdit { Name = "timeEdit1", Location = new Point(205, 42), Size = new Size(90, 21) };
        this.labelControl4 = new LabelControl { Text = "结束：", Location = new Point(310, 45) };
        this.dateEdit2 = new DateEdit { Name = "dateEdit2", Location = new Point(360, 42), Size = new Size(120, 21) };
        this.timeEdit2 = new TimeEdit { Name = "timeEdit2", Location = new Point(485, 42), Size = new Size(90, 21) };
        this.labelControl5 = new LabelControl { Text = "提醒：", Location = new Point(600, 45) };
        this.comboBoxEdit1 = new ComboBoxEdit { Name = "comboBoxEdit1", Location = new Point(650, 42), Size = new Size(120, 21) };
        this.comboBoxEdit1.Properties.Items.AddRange(new object[] { "不提醒", "准时", "提前5分钟", "提前15分钟", "提前30分钟", "提前1小时", "提前1天" });
        this.labelControl6 = new LabelControl { Text = "状态：", Location = new Point(10, 75) };
        this.comboBoxEdit2 = new ComboBoxEdit { Name = "comboBoxEdit2", Location = new Point(80, 72), Size = new Size(120, 21) };
        this.comboBoxEdit2.Properties.Items.AddRange(new object[] { "未完成", "已完成" });
        this.labelControl7 = new LabelControl { Text = "完成率(%)：", Location = new Point(220, 75) };
        this.spinEdit1 = new SpinEdit { Name = "spinEdit1", Location = new Point(300, 72), Size = new Size(70, 21) };
        this.labelControl8 = new LabelControl { Text = "备注：", Location = new Point(10, 105) };
        this.memoEdit1 = new MemoEdit { Name = "memoEdit1", Location = new Point(80, 102), Size = new Size(380, 80) };
        this.labelControl9 = new LabelControl { Text = "总结：", Location = new Point(480, 105) };
        this.memoEdit2 = new MemoEdit { Name = "memoEdit2", Location = new Point(530, 102), Size = new Size(330, 80) };
        this.lookUpEdit2 = new LookUpEdit { Name = "lookUpEdit2", Location = new Point(8, 22), Size = new Size(200, 21) };
        this.simpleButton1 = new SimpleButton { Name = "simpleButton1", Text = "添加", Location = new Point(215, 21), Size = new Size(75, 23) };
        this.simpleButton2 = new SimpleButton { Name = "simpleButton2", Text = "移除", Location = new Point(295, 21), Size = new Size(75, 23) };
        this.gridColumn1 = new GridColumn { Caption = "姓名", FieldName = "Name", Visible = true };
        this.gridView1 = new GridView();
        this.gridView1.Columns.Add(this.gridColumn1);
        this.gridView1.OptionsBehavior.Editable = false;
        this.gridControl1 = new Rennoria.Components.RennoriaGridControl { Name = "gridControl1", Location = new Point(8, 50), Size = new Size(404, 150), MainView = this.gridView1, DataSource = this.bindingSource1 };
        this.groupControl1 = new GroupControl { Text = "参与人", Location = new Point(10, 190), Size = new Size(420, 210) };
        this.groupControl1.Controls.AddRange(new Control[] { this.lookUpEdit2, this.simpleButton1, this.simpleButton2, this.gridControl1 });
        this.simpleButton3 = new SimpleButton { Name = "simpleButton3", Text = "添加附件", Location = new Point(8, 21), Size = new Size(85, 23) };
        this.simpleButton4 = new SimpleButton { Name = "simpleButton4", Text = "删除附件", Location = new Point(98, 21), Size = new Size(85, 23) };
        this.gridColumn2 = new GridColumn { Caption = "名称", FieldName = "Title", Visible = true };
        this.gridColumn3 = new GridColumn { Caption = "类型", FieldName = "Extension", Visible = true };
        this.gridColumn4 = new GridColumn { Caption = "位置", FieldName = "Url", Visible = true };
        this.gridView2 = new GridView();
        this.gridView2.Columns.AddRange(new GridColumn[] { this.gridColumn2, this.gridColumn3, this.gridColumn4 });
        this.gridView2.OptionsBehavior.Editable = false;
        this.gridControl2 = new Rennoria.Components.RennoriaGridControl { Name = "gridControl2", Location = new Point(8, 50), Size = new Size(404, 150), MainView = this.gridView2, DataSource = this.bindingSource2 };
        this.groupControl2 = new GroupControl { Text = "附件", Location = new Point(440, 190), Size = new Size(420, 210) };
        this.groupControl2.Controls.AddRange(new Control[] { this.simpleButton3, this.simpleButton4, this.gridControl2 });
        this.xtraTabPage1 = new XtraTabPage { Text = "任务" };
        this.xtraTabPage1.Controls.AddRange(new Control[] { this.labelControl1, this.textEdit1, this.labelControl2, this.lookUpEdit1, this.labelControl3, this.dateEdit1, this.timeEdit1,
            this.labelControl4, this.dateEdit2, this.timeEdit2, this.labelControl5, this.comboBoxEdit1, this.labelControl6, this.comboBoxEdit2, this.labelControl7, this.spinEdit1,
            this.labelControl8, this.memoEdit1, this.labelControl9, this.memoEdit2, this.groupControl1, this.groupControl2 });
        this.labelControl17 = new LabelControl { Text = "目标：", Location = new Point(10, 15) };
        this.memoEdit3 = new MemoEdit { Name = "memoEdit3", Location = new Point(80, 12), Size = new Size(360, 110) };
        this.labelControl18 = new LabelControl { Text = "行动：", Location = new Point(460, 15) };
        this.memoEdit4 = new MemoEdit { Name = "memoEdit4", Location = new Point(510, 12), Size = new Size(350, 110) };
        this.labelControl19 = new LabelControl { Text = "衡量标准：", Location = new Point(10, 135) };
        this.memoEdit5 = new MemoEdit { Name = "memoEdit5", Location = new Point(80, 132), Size = new Size(360, 110) };
        this.labelControl20 = new LabelControl { Text = "资源：", Location = new Point(460, 135) };
        this.memoEdit6 = new MemoEdit { Name = "memoEdit6", Location = new Point(510, 132), Size = new Size(350, 110) };
        this.labelControl21 = new LabelControl { Text = "愿望：", Location = new Point(10, 260) };
        this.textEdit2 = new TextEdit { Name = "textEdit2", Location = new Point(80, 257), Size = new Size(360, 21) };
        this.labelControl22 = new LabelControl { Text = "目标效果：", Location = new Point(460, 260) };
        this.textEdit3 = new TextEdit { Name = "textEdit3", Location = new Point(530, 257), Size = new Size(330, 21) };
        this.xtraTabPage2 = new XtraTabPage { Text = "目标" };
        this.xtraTabPage2.Controls.AddRange(new Control[] { this.labelControl17, this.memoEdit3, this.labelControl18, this.memoEdit4, this.labelControl19, this.memoEdit5,
            this.labelControl20, this.memoEdit6, this.labelControl21, this.textEdit2, this.labelControl22, this.textEdit3 });
        this.recurrenceControl1 = new Rennoria.Components.RecurrenceControl { Name = "recurrenceControl1", Dock = DockStyle.Fill };
        this.checkEdit1 = new CheckEdit { Name = "checkEdit1", Text = "重复", Dock = DockStyle.Top };
        this.xtraTabPage3 = new XtraTabPage { Text = "重复" };
        this.xtraTabPage3.Controls.AddRange(new Control[] { this.recurrenceControl1, this.checkEdit1 });
        this.xtraTabControl1 = new XtraTabControl { Name = "xtraTabControl1", Dock = DockStyle.Fill };
        this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3 });
        this.Controls.Add(this.xtraTabControl1);
        this.xtraTabControl1.BringToFront();
        this.MoreButton.Click += new System.EventHandler(this.btnSave_Click);
        this.textEdit1.EditValueChanged += new System.EventHandler(this.Editor_Changed);
        this.dateEdit1.EditValueChanged += new System.EventHandler(this.dateEdit1_EditValueChanged);
        this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
        this.simpleButton1.Click += new System.EventHandler(this.EmployeeButton_Click);
        this.simpleButton2.Click += new System.EventHandler(this.EmployeeButton_Click);
        this.simpleButton3.Click += new System.EventHandler(this.AttachmentButton_Click);
        this.simpleButton4.Click += new System.EventHandler(this.AttachmentButton_Click);
        this.ClientSize = new Size(900, 480);
        this.Text = "任务";
    }
}
