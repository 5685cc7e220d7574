using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

partial class HomeDashboardForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.scrollTimer = new Timer(this.components) { Interval = 100 };
        this.layoutControlItem1 = new LayoutControlItem { Size = new Size(200, 120) };
        this.layoutControlItem2 = new LayoutControlItem { Size = new Size(200, 120) };
        this.layoutControlItem3 = new LayoutControlItem { Size = new Size(200, 120) };
        this.layoutControlItem5 = new LayoutControlItem { Size = new Size(200, 120) };
        this.standardPanel = new PanelControl { Dock = DockStyle.Fill };
        this.enterprisePanel = new PanelControl { Dock = DockStyle.Fill };
        LabelControl[] standard = new[] { labelControl1 = new LabelControl(), labelControl2 = new LabelControl(), labelControl3 = new LabelControl(), labelControl4 = new LabelControl(), labelControl5 = new LabelControl(), labelControl6 = new LabelControl(), labelControl7 = new LabelControl(), labelControl8 = new LabelControl(), labelControl9 = new LabelControl(), labelControl10 = new LabelControl() };
        LabelControl[] enterprise = new[] { labelControl19 = new LabelControl(), labelControl20 = new LabelControl(), labelControl21 = new LabelControl(), labelControl22 = new LabelControl(), labelControl23 = new LabelControl(), labelControl24 = new LabelControl(), labelControl25 = new LabelControl(), labelControl26 = new LabelControl() };
        for (int i = 0; i < standard.Length; i++)
        {
            standard[i].Location = new Point(30 + (i % 2) * 90, 30 + (i / 2) * 28);
        }
        for (int i = 0; i < enterprise.Length; i++)
        {
            enterprise[i].Location = new Point(30 + (i % 2) * 90, 30 + (i / 2) * 28);
        }
        this.standardPanel.Controls.AddRange(standard);
        this.enterprisePanel.Controls.AddRange(enterprise);
        this.scrollableControl = new XtraScrollableControl { Dock = DockStyle.Fill };
        this.scrollableControl.Controls.Add(this.standardPanel);
        this.scrollableControl.Controls.Add(this.enterprisePanel);
        this.Controls.Add(this.scrollableControl);
        this.Load += new System.EventHandler(this.HomeDashboardForm_Load);
        this.scrollableControl.MouseLeave += new System.EventHandler(this.scrollableControl_MouseLeave);
        this.scrollableControl.MouseMove += new MouseEventHandler(this.scrollableControl_MouseMove);
        this.standardPanel.Click += new System.EventHandler(this.ClearActiveControl);
        this.enterprisePanel.Click += new System.EventHandler(this.ClearActiveControl);
        this.ClientSize = new Size(800, 500);
        this.Text = "首页";
    }
}
