/*
 * Holds the main window's controls as fields of the partial MainForm2 class. MainForm2.cs uses
 * them once its constructor has run InitializeComponent. The bar items have three roles there. The
 * module toolbar buttons are switched on and off by the active module, and ModuleToolbar_ItemClick
 * maps their clicks onto that module's operations. The navigation bar's groups and items are shown
 * or hidden by the saved navigation settings. A status item shows the date. Only NavBar,
 * lookAndFeel, accountItem and logoutItem are internal; every other field is private.
 */
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;

internal sealed partial class MainForm2
{
    private System.ComponentModel.IContainer components;
    private BarManager barManager1;
    private Bar bar1;
    private Bar bar2;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarSubItem barSubItem1;
    private BarButtonItem barButtonItem1;
    private BarButtonItem barButtonItem2;
    private BarButtonItem barButtonItem3;
    private BarButtonItem barButtonItem4;
    private BarSubItem barSubItem2;
    private BarSubItem barSubItem3;
    private NavBarItem navBarItem1;
    private Panel panel1;
    private ImageList imageList1;
    private BarSubItem barSubItem4;
    private BarButtonItem barButtonItem5;
    private BarButtonItem barButtonItem6;
    private BarSubItem barSubItem5;
    private NavBarGroup navBarGroup1;
    private NavBarGroup navBarGroup2;
    private NavBarGroup navBarGroup3;
    private NavBarGroup navBarGroup4;
    private NavBarItem navBarItem2;
    private NavBarItem navBarItem3;
    private NavBarItem navBarItem4;
    private NavBarItem navBarItem5;
    private NavBarItem navBarItem6;
    private NavBarItem navBarItem7;
    private NavBarItem navBarItem8;
    private NavBarItem navBarItem9;
    private NavBarItem navBarItem10;
    private NavBarItem navBarItem11;
    private NavBarItem navBarItem12;
    private NavBarItem navBarItem13;
    /// <summary>
    /// Internal, so code outside the form can reach it. ApplyNavigation walks its Groups and their
    /// ItemLinks and sets Visible on each element by its Name, so renaming a group or item changes
    /// which settings entry applies to it.
    /// </summary>
    internal NavBarControl NavBar;
    private WebBrowser webBrowser1;
    /// <summary>
    /// The constructor sets its caption with a line break in the middle, so the two characters
    /// stack vertically.
    /// </summary>
    private SimpleButton btnClose;
    private BarButtonItem barButtonItem7;
    private BarButtonItem barButtonItem8;
    private BarButtonItem barButtonItem9;
    private BarButtonItem barButtonItem10;
    private BarButtonItem barButtonItem11;
    private BarButtonItem barButtonItem12;
    private BarButtonItem barButtonItem13;
    private BarButtonItem barButtonItem14;
    private BarSubItem barSubItem6;
    private BarButtonItem barButtonItem15;
    /// <summary>
    /// TriggerRunItem calls PerformClick on it, so other code can raise its ItemClick without a
    /// user click.
    /// </summary>
    private BarButtonItem barbtnRun;
    private BarButtonItem barButtonItem16;
    private NavBarItem navBarItem14;
    private NavBarItem navBarItem15;
    private NavBarItem navBarItem16;
    private NavBarItem navBarItem17;
    private NavBarItem navBarItem18;
    private NotifyIcon notifyIcon1;
    private PopupMenu popupMenu1;
    private BarButtonItem barButtonItem17;
    private BarButtonItem barButtonItem18;
    private Timer timer1;
    private Bar bar3;
    /// <summary>
    /// btnCreate, btnUpdate, btnDelete, btnExport, btnRefresh and btnFind are enabled from the six
    /// flags of the StatusEventArgs an IBarContainer module raises, in that order from flag A to
    /// flag F.
    /// </summary>
    private BarButtonItem btnCreate;
    private BarButtonItem btnUpdate;
    private BarButtonItem btnDelete;
    /// <summary>
    /// ModuleToolbar_ItemClick sends a click on this item to the active module's Copy.
    /// </summary>
    private BarButtonItem barButtonItem19;
    private BarButtonItem btnExport;
    private XtraTabbedMdiManager xtraTabbedMdiManager1;
    private Bar bar4;
    /// <summary>
    /// barButtonItem20, 21 and 22 make the active module export as PDF, RTF and Excel respectively.
    /// </summary>
    private BarButtonItem barButtonItem20;
    private BarButtonItem barButtonItem21;
    private BarButtonItem barButtonItem22;
    /// <summary>
    /// A sub-item rather than a button, yet it is switched on and off by the fifth status flag in
    /// the same way as the buttons.
    /// </summary>
    private BarSubItem btnRefresh;
    private BarSubItem barSubItem7;
    private BarMdiChildrenListItem barMdiChildrenListItem1;
    private Timer timer2;
    private Timer timer3;
    /// <summary>
    /// A click reaches the active module's RefreshData through ModuleToolbar_ItemClick.
    /// </summary>
    private BarButtonItem barButtonItem23;
    private BarButtonItem barButtonItem24;
    private BarCheckItem barCheckItem1;
    private BarCheckItem barCheckItem2;
    private BarCheckItem barCheckItem3;
    private BarCheckItem barCheckItem4;
    private BarCheckItem barCheckItem5;
    private BarButtonItem btnFind;
    internal DefaultLookAndFeel lookAndFeel;
    private StandaloneBarDockControl standaloneBarDockControl1;
    private BarButtonItem barButtonItem25;
    /// <summary>
    /// Shown at the current mouse position when btnExport is clicked.
    /// </summary>
    private PopupMenu popupMenu2;
    private PanelControl panelControl1;
    private NavBarItem navBarItem19;
    private NavBarItem navBarItem20;
    private NavBarGroup navBarGroup5;
    private BarButtonItem barButtonItem26;
    private ImageList imageList2;
    private NavBarGroup navBarGroup6;
    private BarStaticItem barStaticItem1;
    /// <summary>
    /// Its caption is set to today's long date each time InitControls runs, so a reload also
    /// refreshes it.
    /// </summary>
    private BarStaticItem barStaticItem2;
    private BarButtonItem barButtonItem27;
    private BarCheckItem barCheckItem6;
    private BarSubItem barSubItem8;
    private BarButtonItem barButtonItem28;
    private NavBarItem navBarItem21;
    private NavBarItem navBarItem22;
    private NavBarItem navBarItem23;
    internal BarButtonItem accountItem;
    internal BarButtonItem logoutItem;
    private ToolTip toolTip1;
    private BarButtonItem barButtonItem29;
    private BarButtonItem barButtonItem30;
    private NavBarItem navBarItem24;
    private BarButtonItem barButtonItem31;
    private BarButtonItem barButtonItem32;
    /// <summary>
    /// Its ItemClick is hooked in the constructor, and the handler opens OptionsForm.
    /// </summary>
    private BarButtonItem CRMSetting;
    private BarButtonItem barButtonItem33;
}
