using System.Drawing;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;

partial class MainForm2
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.barManager1 = new BarManager(this.components);
        this.bar1 = new Bar { BarName = "MainMenu", Text = "主菜单" };
        this.bar2 = new Bar { BarName = "StatusBar", Text = "状态栏", DockStyle = BarDockStyle.Bottom };
        this.bar3 = new Bar { BarName = "Toolbar", Text = "工具栏" };
        // menus
        this.barSubItem1 = new BarSubItem { Caption = "系统(&S)" };
        this.barSubItem2 = new BarSubItem { Caption = "业务(&B)" };
        this.barSubItem4 = new BarSubItem { Caption = "帮助(&H)" };
        this.accountItem = new BarButtonItem { Caption = "当前用户" };
        this.logoutItem = new BarButtonItem { Caption = "切换用户" };
        this.barButtonItem1 = new BarButtonItem { Caption = "重新载入" };
        this.CRMSetting = new BarButtonItem { Caption = "系统设置" };
        this.barButtonItem2 = new BarButtonItem { Caption = "退出" };
        this.barButtonItem3 = new BarButtonItem { Caption = "客户管理" };
        this.barButtonItem4 = new BarButtonItem { Caption = "产品管理" };
        this.barButtonItem5 = new BarButtonItem { Caption = "关于" };
        // module toolbar
        this.btnCreate = new BarButtonItem { Caption = "新建", Enabled = false };
        this.btnUpdate = new BarButtonItem { Caption = "修改", Enabled = false };
        this.btnDelete = new BarButtonItem { Caption = "删除", Enabled = false };
        this.barButtonItem19 = new BarButtonItem { Caption = "复制" };
        this.btnExport = new BarButtonItem { Caption = "导出", Enabled = false };
        this.btnRefresh = new BarSubItem { Caption = "刷新", Enabled = false };
        this.btnFind = new BarButtonItem { Caption = "查找", Enabled = false };
        this.barButtonItem20 = new BarButtonItem { Caption = "导出为 PDF" };
        this.barButtonItem21 = new BarButtonItem { Caption = "导出为 RTF" };
        this.barButtonItem22 = new BarButtonItem { Caption = "导出为 Excel" };
        this.barButtonItem23 = new BarButtonItem { Caption = "刷新当前页" };
        this.popupMenu2 = new PopupMenu(this.components) { Manager = this.barManager1 };
        // status bar
        this.barStaticItem1 = new BarStaticItem { Caption = "就绪" };
        this.barStaticItem2 = new BarStaticItem();
        this.barManager1.Items.AddRange(new BarItem[] {
            this.barSubItem1, this.barSubItem2, this.barSubItem4, this.accountItem, this.logoutItem, this.barButtonItem1, this.CRMSetting,
            this.barButtonItem2, this.barButtonItem3, this.barButtonItem4, this.barButtonItem5, this.btnCreate, this.btnUpdate,
            this.btnDelete, this.barButtonItem19, this.btnExport, this.btnRefresh, this.btnFind, this.barButtonItem20,
            this.barButtonItem21, this.barButtonItem22, this.barButtonItem23, this.barStaticItem1, this.barStaticItem2 });
        this.barSubItem1.ItemLinks.AddRange(new BarItem[] { this.logoutItem, this.barButtonItem1, this.CRMSetting });
        this.barSubItem1.ItemLinks.Add(this.barButtonItem2, true);
        this.barSubItem2.ItemLinks.AddRange(new BarItem[] { this.barButtonItem3, this.barButtonItem4 });
        this.barSubItem4.ItemLinks.Add(this.barButtonItem5);
        this.bar1.ItemLinks.AddRange(new BarItem[] { this.barSubItem1, this.barSubItem2, this.barSubItem4 });
        this.bar3.ItemLinks.AddRange(new BarItem[] { this.btnCreate, this.btnUpdate, this.btnDelete, this.barButtonItem19, this.btnExport, this.btnRefresh, this.btnFind });
        this.btnRefresh.ItemLinks.Add(this.barButtonItem23);
        this.popupMenu2.ItemLinks.AddRange(new BarItem[] { this.barButtonItem20, this.barButtonItem21, this.barButtonItem22 });
        this.bar2.ItemLinks.AddRange(new BarItem[] { this.accountItem, this.barStaticItem1, this.barStaticItem2 });
        this.barManager1.Bars.AddRange(new Bar[] { this.bar1, this.bar3, this.bar2 });
        this.barManager1.MainMenu = this.bar1;
        this.barManager1.StatusBar = this.bar2;
        // navigation bar (item names follow NavigationForm's ids)
        this.navBarGroup1 = new NavBarGroup { Caption = "日常工作" };
        this.navBarGroup2 = new NavBarGroup { Caption = "人脉管理" };
        this.navBarGroup3 = new NavBarGroup { Caption = "销售管理" };
        this.navBarGroup4 = new NavBarGroup { Caption = "工具箱" };
        this.navBarGroup5 = new NavBarGroup { Caption = "业务" };
        this.navBarGroup6 = new NavBarGroup { Caption = "参数设置" };
        this.navBarItem24 = new NavBarItem { Caption = "首页" };
        this.navBarItem2 = new NavBarItem { Caption = "日程安排" };
        this.navBarItem3 = new NavBarItem { Caption = "任务" };
        this.navBarItem4 = new NavBarItem { Caption = "笔记" };
        this.navBarItem5 = new NavBarItem { Caption = "备忘录" };
        this.navBarItem6 = new NavBarItem { Caption = "人脉资源" };
        this.navBarItem17 = new NavBarItem { Caption = "客户管理" };
        this.navBarItem7 = new NavBarItem { Caption = "产品属性" };
        this.navBarItem8 = new NavBarItem { Caption = "产品分类" };
        this.navBarItem1 = new NavBarItem { Caption = "产品管理" };
        this.navBarItem9 = new NavBarItem { Caption = "护眼设置", Enabled = false };
        this.navBarItem10 = new NavBarItem { Caption = "密码箱" };
        this.navBarItem11 = new NavBarItem { Caption = "数据备份", Enabled = false };
        this.navBarItem12 = new NavBarItem { Caption = "数据恢复", Enabled = false };
        this.navBarItem13 = new NavBarItem { Caption = "购买", Enabled = false };
        this.navBarItem14 = new NavBarItem { Caption = "定制", Enabled = false };
        this.navBarItem15 = new NavBarItem { Caption = "技术支持", Enabled = false };
        this.navBarItem16 = new NavBarItem { Caption = "建议", Enabled = false };
        this.navBarItem18 = new NavBarItem { Caption = "加盟", Enabled = false };
        this.navBarItem19 = new NavBarItem { Caption = "自定义字段" };
        this.navBarItem20 = new NavBarItem { Caption = "拜访曲线" };
        this.navBarItem21 = new NavBarItem { Caption = "切换用户" };
        this.navBarItem22 = new NavBarItem { Caption = "修改密码", Enabled = false };
        this.navBarItem23 = new NavBarItem { Caption = "导航设置" };
        this.NavBar = new NavBarControl { Dock = DockStyle.Fill };
        this.NavBar.Items.AddRange(new NavBarItem[] {
            this.navBarItem24, this.navBarItem2, this.navBarItem3, this.navBarItem4, this.navBarItem5, this.navBarItem6, this.navBarItem17,
            this.navBarItem7, this.navBarItem8, this.navBarItem1, this.navBarItem9, this.navBarItem10, this.navBarItem11, this.navBarItem12,
            this.navBarItem13, this.navBarItem14, this.navBarItem15, this.navBarItem16, this.navBarItem18, this.navBarItem19,
            this.navBarItem20, this.navBarItem21, this.navBarItem22, this.navBarItem23 });
        foreach (NavBarItem item in new[] { this.navBarItem24, this.navBarItem2, this.navBarItem3, this.navBarItem4, this.navBarItem5 }) this.navBarGroup1.ItemLinks.Add(item);
        this.navBarGroup2.ItemLinks.Add(this.navBarItem6);
        foreach (NavBarItem item in new[] { this.navBarItem17, this.navBarItem7, this.navBarItem8, this.navBarItem1 }) this.navBarGroup3.ItemLinks.Add(item);
        foreach (NavBarItem item in new[] { this.navBarItem9, this.navBarItem10, this.navBarItem11, this.navBarItem12 }) this.navBarGroup4.ItemLinks.Add(item);
        foreach (NavBarItem item in new[] { this.navBarItem13, this.navBarItem14, this.navBarItem15, this.navBarItem16, this.navBarItem18 }) this.navBarGroup5.ItemLinks.Add(item);
        foreach (NavBarItem item in new[] { this.navBarItem19, this.navBarItem20, this.navBarItem21, this.navBarItem22, this.navBarItem23 }) this.navBarGroup6.ItemLinks.Add(item);
        this.NavBar.Groups.AddRange(new NavBarGroup[] { this.navBarGroup1, this.navBarGroup2, this.navBarGroup3, this.navBarGroup4, this.navBarGroup5, this.navBarGroup6 });
        // the names NavigationForm's presets and the navigation settings use
        this.navBarGroup1.Name = "navGroupDailyWork"; this.navBarItem2.Name = "navItemSchedule"; this.navBarItem3.Name = "navItemTask"; this.navBarItem4.Name = "navItemNoteList"; this.navBarItem5.Name = "navItemMemoList";
        this.navBarGroup2.Name = "navGroupHumanManagement"; this.navBarItem6.Name = "navItemHumansResources";
        this.navBarGroup3.Name = "navGroupSalesManagement"; this.navBarItem17.Name = "navItemCustomer"; this.navBarItem7.Name = "navItemProductProperty"; this.navBarItem8.Name = "navItemProductCategoryList"; this.navBarItem1.Name = "navItemProductList";
        this.navBarGroup4.Name = "navGroupToolBox"; this.navBarItem9.Name = "navItemEyeGuard"; this.navBarItem10.Name = "navItemPasswordBox"; this.navBarItem11.Name = "navItemDataBackUp"; this.navBarItem12.Name = "navItemDataRevert";
        this.navBarGroup5.Name = "novGroupBusiness"; this.navBarItem13.Name = "navItemSale"; this.navBarItem14.Name = "navItemCustom"; this.navBarItem15.Name = "navItemSupport"; this.navBarItem16.Name = "navItemAdvise"; this.navBarItem18.Name = "navItemJoinMarketing";
        this.navBarGroup6.Name = "navGroupParaSettings"; this.navBarItem19.Name = "navItemCustSelfFields"; this.navBarItem20.Name = "navItemVisitCurve"; this.navBarItem21.Name = "navItemSwitchUser"; this.navBarItem22.Name = "navItemModifyPassword"; this.navBarItem23.Name = "navItemCusNav";
        this.panel1 = new Panel { Dock = DockStyle.Left, Width = 180 };
        this.panel1.Controls.Add(this.NavBar);
        // the advertisement panel's close button
        this.btnClose = new SimpleButton { Dock = DockStyle.Fill };
        this.panelControl1 = new PanelControl { Dock = DockStyle.Right, Width = 24 };
        this.panelControl1.Controls.Add(this.btnClose);
        // tray icon, tabs and look
        this.notifyIcon1 = new NotifyIcon(this.components) { Icon = SystemIcons.Application, Text = "Rennoria", Visible = true };
        this.xtraTabbedMdiManager1 = new XtraTabbedMdiManager(this.components);
        this.lookAndFeel = new DefaultLookAndFeel();
        this.components.Add(this.lookAndFeel);

        this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barbtnReload_ItemClick);
        this.barButtonItem2.ItemClick += new ItemClickEventHandler(this.barbtnExit_ItemClick);
        this.barButtonItem3.ItemClick += new ItemClickEventHandler(this.barbtnCustomerManage_ItemClick);
        this.barButtonItem4.ItemClick += new ItemClickEventHandler(this.barbtnProductionManage_ItemClick);
        this.barButtonItem5.ItemClick += new ItemClickEventHandler(this.barbtnAbout_ItemClick);
        this.logoutItem.ItemClick += new ItemClickEventHandler(this.logoutItem_ItemClick);
        this.btnExport.ItemClick += new ItemClickEventHandler(this.btnExport_ItemClick);
        this.btnFind.ItemClick += new ItemClickEventHandler(this.btnFind_ItemClick);
        foreach (BarItem item in new BarItem[] { this.btnCreate, this.btnUpdate, this.btnDelete, this.barButtonItem19, this.barButtonItem20, this.barButtonItem21, this.barButtonItem22, this.barButtonItem23 })
        {
            item.ItemClick += new ItemClickEventHandler(this.ModuleToolbar_ItemClick);
        }
        this.navBarItem1.LinkClicked += new NavBarLinkEventHandler(this.navBarItem1_LinkClicked);
        this.navBarItem2.LinkClicked += new NavBarLinkEventHandler(this.navBarItem2_LinkClicked);
        this.navBarItem7.LinkClicked += new NavBarLinkEventHandler(this.navBarItem7_LinkClicked);
        this.navBarItem8.LinkClicked += new NavBarLinkEventHandler(this.navBarItem8_LinkClicked);
        this.navBarItem17.LinkClicked += new NavBarLinkEventHandler(this.navBarItem17_LinkClicked);
        this.navBarItem6.LinkClicked += new NavBarLinkEventHandler(this.navBarItem6_LinkClicked);
        this.navBarItem21.LinkClicked += new NavBarLinkEventHandler(this.navBarItem21_LinkClicked);
        this.navBarItem24.LinkClicked += new NavBarLinkEventHandler(this.navBarItem24_LinkClicked);
        this.navBarItem10.LinkClicked += new NavBarLinkEventHandler(this.navBarItem10_LinkClicked);
        this.navBarItem20.LinkClicked += new NavBarLinkEventHandler(this.navBarItem20_LinkClicked);
        this.navBarItem23.LinkClicked += new NavBarLinkEventHandler(this.navBarItem23_LinkClicked);
        this.navBarItem3.LinkClicked += new NavBarLinkEventHandler(this.navBarItem3_LinkClicked);
        this.navBarItem4.LinkClicked += new NavBarLinkEventHandler(this.navBarItem4_LinkClicked);
        this.navBarItem5.LinkClicked += new NavBarLinkEventHandler(this.navBarItem5_LinkClicked);
        this.navBarItem19.LinkClicked += new NavBarLinkEventHandler(this.navBarItem19_LinkClicked);
        this.btnClose.Click += new System.EventHandler(this.OnRemoveAdsClick);
        this.notifyIcon1.MouseDoubleClick += new MouseEventHandler(this.OnRestoreActionClick);
        this.FormClosing += new FormClosingEventHandler(this.MainForm2_FormClosing);

        this.ClientSize = new Size(1000, 680);
        this.IsMdiContainer = true;
        this.Text = "Rennoria ";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.WindowState = FormWindowState.Maximized;
        this.Controls.Add(this.panelControl1);
        this.Controls.Add(this.panel1);
        this.barManager1.Form = this;
        this.xtraTabbedMdiManager1.MdiParent = this;
    }
}
