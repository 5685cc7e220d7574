using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

partial class ContactRecordEditor
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.barManager1 = new BarManager(this.components);
        this.bar1 = new Bar { BarName = "Tools", Text = "工具栏" };
        this.barBtnSave = new BarButtonItem { Caption = "保存" };
        this.barBtnExit = new BarButtonItem { Caption = "退出" };
        this.l1 = new LabelControl { Text = "联系方式", Location = new System.Drawing.Point(12, 43) };
        this.comBycontactType = new ComboBoxEdit { Name = "comBycontactType", Location = new System.Drawing.Point(90, 40), Width = 180 };
        this.l2 = new LabelControl { Text = "联系时间", Location = new System.Drawing.Point(12, 73) };
        this.dteRecordedTime = new DateEdit { Name = "dteRecordedTime", Location = new System.Drawing.Point(90, 70), Width = 180 };
        this.l3 = new LabelControl { Text = "联系内容", Location = new System.Drawing.Point(12, 103) };
        this.txtMemo = new MemoEdit { Name = "txtMemo", Location = new System.Drawing.Point(90, 100), Size = new System.Drawing.Size(330, 120) };
        this.btnOk = new SimpleButton { Name = "btnOk", Text = "确定", Location = new System.Drawing.Point(260, 232) };
        this.btnClose = new SimpleButton { Name = "btnClose", Text = "关闭", Location = new System.Drawing.Point(345, 232) };
        this.comBycontactType.Properties.Items.AddRange(new object[] { "电话", "拜访", "邮件", "短信", "QQ", "其他" });
        this.barManager1.Items.AddRange(new BarItem[] { this.barBtnSave, this.barBtnExit });
        this.bar1.ItemLinks.AddRange(new BarItem[] { this.barBtnSave, this.barBtnExit });
        this.barManager1.Bars.Add(this.bar1);
        this.barBtnSave.ItemClick += new ItemClickEventHandler(this.barBtnSave_ItemClick);
        this.barBtnExit.ItemClick += new ItemClickEventHandler(this.barBtnExit_ItemClick);
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        this.Text = "联系记录";
        this.ClientSize = new System.Drawing.Size(440, 270);
        this.Controls.AddRange(new Control[] { this.l1, this.comBycontactType, this.l2, this.dteRecordedTime, this.l3, this.txtMemo, this.btnOk, this.btnClose });
        this.barManager1.Form = this;
    }
}
