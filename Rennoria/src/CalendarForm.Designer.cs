using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;

partial class CalendarForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.barManager1 = new BarManager(this.components) { Form = this };
        this.barButtonItem10 = new BarButtonItem { Caption = "打印" };
        this.bar1 = new Bar { BarName = "日程", Text = "日程" };
        this.schedulerStorage1 = new SchedulerStorage(this.components);
        this.schedulerMain = new SchedulerControl { Name = "schedulerMain", Dock = DockStyle.Fill, Storage = this.schedulerStorage1 };
        this.dtNow = new DateNavigator { Name = "dtNow", Dock = DockStyle.Top, SchedulerControl = this.schedulerMain };
        this.splitContainerControl1 = new SplitContainerControl { Dock = DockStyle.Fill, Size = new System.Drawing.Size(900, 570), FixedPanel = FixedPanel.Panel1, SplitterDistance = 230 };
        this.splitContainerControl1.Panel1.Controls.Add(this.dtNow);
        this.splitContainerControl1.Panel2.Controls.Add(this.schedulerMain);
        this.barManager1.Items.Add(this.barButtonItem10);
        this.bar1.ItemLinks.Add(this.barButtonItem10);
        this.barManager1.Bars.Add(this.bar1);
        this.barButtonItem10.ItemClick += new ItemClickEventHandler(this.barButtonItem10_ItemClick);
        this.dtNow.DateTimeChanged += new System.EventHandler(this.dtNow_DateTimeChanged);
        this.Controls.Add(this.splitContainerControl1);
        this.ClientSize = new System.Drawing.Size(900, 600);
        this.Text = "日程安排";
    }
}
