using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Entities;
using Rennoria.Interfaces;

internal sealed partial class HumanResourceCustomerForm : FBaseM0, IToolbarForm, INotifier, IReceiver
{
    /// <summary>
    /// Each grid view maps to the collection it shows and the service that can remove its rows, so
    /// delete and refresh act on whichever view is in use.
    /// </summary>
    private Dictionary<BaseView, Rennoria.Interfaces.Tuple<ICollection, IRemovableService>> viewSources;
    /// <summary>
    /// Keyed by tab page and a Guid, so the same tab tracks separate state for each loaded record;
    /// the value holds a flag, a string and a Type per pair.
    /// </summary>
    private Dictionary<Rennoria.Interfaces.Tuple<XtraTabPage, Guid>, Rennoria.Interfaces.Tuple<bool, string, Type>> tabPageStates;
    private DataSet dataSet;
    /// <summary>
    /// Load time per record Guid; a null value is allowed and counts as a record with no recorded
    /// load time.
    /// </summary>
    private Dictionary<Guid, DateTime?> loadTimes;
    /// <summary>
    /// Set from outside through SetFocusedGridView; it stays null until a grid reports focus, so
    /// anything using it must allow for null.
    /// </summary>
    private GridView focusedGridView;
    /// <summary>
    /// Last grid hit test, stored and read back through GetHitInfo and SetHitInfo so that the popup
    /// menu handlers can act on the row under the mouse.
    /// </summary>
    private GridHitInfo hitInfo;
    private EntityChanged entityChanged;
    private IContainer components;
    private BarManager barManager1;
    private BarButtonItem barButtonItem1;
    private BarButtonItem barButtonItem2;
    private BarButtonItem barButtonItem3;
    private BarButtonItem barButtonItem4;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private SplitContainerControl splitContainerControl1;
    private SplitContainerControl splitContainerControl2;
    private PanelControl panelControl1;
    private ComboBoxEdit comboBoxEdit1;
    private PanelControl panelControl2;
    private RennoriaGridControl gridControl1;
    private GridView gridView1;
    private XtraTabControl xtraTabControl1;
    private XtraTabPage xtraTabPage1;
    private RennoriaGridControl gridControl2;
    private GridView gridView2;
    private XtraTabPage xtraTabPage2;
    private XtraTabPage xtraTabPage3;
    private XtraTabPage xtraTabPage4;
    private XtraTabPage xtraTabPage5;
    private XtraTabPage xtraTabPage6;
    private XtraTabPage xtraTabPage7;
    private RennoriaGridControl gridControl3;
    private GridView gridView3;
    private RennoriaGridControl gridControl4;
    private GridView gridView4;
    private RennoriaGridControl gridControl5;
    private GridView gridView5;
    private RennoriaGridControl gridControl6;
    private GridView gridView6;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private GridColumn gridColumn3;
    private GridColumn gridColumn4;
    private GridColumn gridColumn5;
    private GridColumn gridColumn6;
    private GridColumn gridColumn7;
    private GridColumn gridColumn8;
    private GridColumn gridColumn9;
    private GridColumn gridColumn10;
    private GridColumn gridColumn11;
    private GridColumn gridColumn12;
    private GridColumn gridColumn13;
    private GridColumn gridColumn14;
    private GridColumn gridColumn15;
    private GridColumn gridColumn16;
    private GridColumn gridColumn17;
    private GridColumn gridColumn18;
    private GridColumn gridColumn19;
    private GridColumn gridColumn20;
    private GridColumn gridColumn21;
    private PopupMenu popupMenu1;
    private BarButtonItem barButtonItem5;
    private BarButtonItem barButtonItem6;
    private BarButtonItem barButtonItem7;
    private BarButtonItem barButtonItem8;
    private GridColumn gridColumn22;
    private GridColumn gridColumn23;
    private GridColumn gridColumn24;
    private RepositoryItemPictureEdit repositoryItemPictureEdit1;
    private BarSubItem barSubItem1;
    private BarButtonItem barButtonItem9;
    private BarButtonItem barButtonItem10;
    private BarButtonItem barButtonItem11;
    private SpinEdit spinEdit1;
    private SpinEdit spinEdit2;
    private SpinEdit spinEdit3;
    private SpinEdit spinEdit4;
    private SpinEdit spinEdit5;
    private MemoEdit memoEdit1;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private LabelControl labelControl5;
    private LabelControl labelControl6;
    private LabelControl labelControl7;
    private LabelControl labelControl8;
    private LabelControl labelControl9;
    private LabelControl labelControl10;
    private LabelControl labelControl11;
    private SimpleButton simpleButton1;
    private BindingSource bindingSource1;
    private BarButtonItem barButtonItem12;
    private BarDockControl barDockControl1;
    private BarDockControl barDockControl2;
    private BarDockControl barDockControl3;
    private BarDockControl barDockControl4;
    private BarManager barManager2;
    private Bar bar1;
    private BarEditItem barEditItem1;
    private RepositoryItemTextEdit repositoryItemTextEdit1;
    private BarButtonItem barButtonItem13;
    private BarButtonItem barButtonItem14;
    private BarStaticItem barStaticItem1;
    private GroupControl groupControl1;
    private BarButtonItem barButtonItem15;
    private BarButtonItem barButtonItem16;
    private RennoriaGridControl gridControl7;
    private GridView gridView7;
    private GridColumn gridColumn25;
    private GridColumn gridColumn26;
    private GridColumn gridColumn27;
    private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
    private GridColumn gridColumn28;
    private RepositoryItemTextEdit repositoryItemTextEdit2;
    private GridColumn gridColumn29;
    private RepositoryItemTextEdit repositoryItemTextEdit3;
    private GridColumn gridColumn30;
    private RepositoryItemTextEdit repositoryItemTextEdit4;
    private GridColumn gridColumn31;
    private RepositoryItemTextEdit repositoryItemTextEdit5;
    private GridColumn gridColumn32;
    private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
    private GridColumn gridColumn33;
    private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
    private GridColumn gridColumn34;
    private RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
    private RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
    private LabelControl labelControl12;
    private DateEdit dateEdit1;
    private TreeList treeList1;
    private TreeListColumn treeListColumn1;
    private GridColumn gridColumn35;
    private GridColumn gridColumn36;
    private GridColumn gridColumn37;
    private GridColumn gridColumn38;
    private GridColumn gridColumn39;
    private GridColumn gridColumn40;
    private GridColumn gridColumn41;
    private GridColumn gridColumn42;
    private GridColumn gridColumn43;
    private GridColumn gridColumn44;
    private GridColumn gridColumn45;
    private GridColumn gridColumn46;
    private GridColumn gridColumn47;
    private GridColumn gridColumn48;
    private GridColumn gridColumn49;
    private GridColumn gridColumn50;
    private GridColumn gridColumn51;
    private GridColumn gridColumn52;
    private GridColumn gridColumn53;
    private GridColumn gridColumn54;
    private GridColumn gridColumn55;
    private GridColumn gridColumn56;
    private GridColumn gridColumn57;
    private GridColumn gridColumn58;
    private GridColumn gridColumn59;
    private GridColumn gridColumn60;
    private GridColumn gridColumn61;
    private GridColumn gridColumn62;
    private GridColumn gridColumn63;
    private GridColumn gridColumn64;
    private GridColumn gridColumn65;
    private GridColumn gridColumn66;
    private GridColumn gridColumn67;
    private GridColumn gridColumn68;
    private GridColumn gridColumn69;
    private GridColumn gridColumn70;
    private GridColumn gridColumn71;
    private GridColumn gridColumn72;
    private GridColumn gridColumn73;
    private GridColumn gridColumn74;
    private GridColumn gridColumn75;
    private GridColumn gridColumn76;
    private GridColumn gridColumn77;
    private GridColumn gridColumn78;
    private GridColumn gridColumn79;
    private GridColumn gridColumn80;
    private GridColumn gridColumn81;
    private GridColumn gridColumn82;
    private GridColumn gridColumn83;
    private GridColumn gridColumn84;
    private RepositoryItemLookUpEdit repositoryItemLookUpEdit6;
    private RepositoryItemLookUpEdit repositoryItemLookUpEdit7;
    private GridColumn gridColumn85;
    private GridColumn gridColumn86;
    private GridColumn gridColumn87;
    private GridColumn gridColumn88;
    private GridColumn gridColumn89;
    private GridColumn gridColumn90;
    private GridColumn gridColumn91;
    private GridColumn gridColumn92;
    private GridColumn gridColumn93;
    private GridColumn gridColumn94;
    private LabelControl labelControl13;
    private LabelControl labelControl14;
    private LabelControl labelControl15;
    private LabelControl labelControl16;
    private LabelControl labelControl17;
    /// <summary>
    /// Taken once from the shared factory when the form is built, so every action on this form uses
    /// the same service instance.
    /// </summary>
    private ICustomerService<ICustomer> customerService = ServiceFactory.Default.GetCustomerService();
    /// <summary>
    /// Fixed at six sources; an index outside 0 to 5 throws.
    /// </summary>
    private BindingSource[] bindingSources = new BindingSource[6];
    /// <summary>
    /// Internal so that other forms in the assembly can bind to or read the employee list.
    /// </summary>
    internal BindingSource EmployeeSource = new BindingSource();
    /// <summary>
    /// Tab and Guid pairs already loaded, kept so a tab is not loaded twice for the same record.
    /// </summary>
    private List<Rennoria.Interfaces.Tuple<XtraTabPage, Guid>> loadedTabs = new List<Rennoria.Interfaces.Tuple<XtraTabPage, Guid>>();

    internal HumanResourceCustomerForm()
    {
        InitializeComponent();
    }

    private void EditItemClick(object sender, ItemClickEventArgs e)
    {
        EditEntity(false);
    }

    /// <summary>
    /// Does the same as the toolbar edit button; the popup menu is another way in to one shared
    /// edit path.
    /// </summary>
    private void PopupEditItemClick(object sender, ItemClickEventArgs e)
    {
        EditEntity(false);
    }

    private void GridViewFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
    }

    private void FilterChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Goes through the interface member so that the toolbar and this button share one refresh
    /// path.
    /// </summary>
    private void RefreshItemClick(object sender, ItemClickEventArgs e)
    {
        ((IToolbarForm)this).RefreshData();
    }

    /// <summary>
    /// true starts a new entity; false, used by the edit handlers, opens the current one.
    /// </summary>
    private void NewItemClick(object sender, ItemClickEventArgs e)
    {
        EditEntity(true);
    }

    private void EditMenuItemClick(object sender, ItemClickEventArgs e)
    {
        EditEntity(false);
    }

    private void DeleteItemClick(object sender, ItemClickEventArgs e)
    {
        DeleteEntity();
    }

    private void ExportExcelItemClick(object sender, ItemClickEventArgs e)
    {
        // Only the format differs from the RTF export; GetExportView picks which grid is written.
        ExportGridview(GetExportView(), ExportFormat.EXCEL);
    }

    private void ExportRtfItemClick(object sender, ItemClickEventArgs e)
    {
        ExportGridview(GetExportView(), ExportFormat.RTF);
    }

    internal void SetFocusedGridView(GridView view)
    {
        focusedGridView = view;
    }

    internal GridHitInfo GetHitInfo()
    {
        return hitInfo;
    }

    internal void SetHitInfo(GridHitInfo value)
    {
        hitInfo = value;
    }

    void IToolbarForm.Create()
    {
        EditEntity(true);
    }

    void IToolbarForm.Edit()
    {
        EditEntity(false);
    }

    void IToolbarForm.Delete()
    {
        DeleteEntity();
    }

    /// <summary>
    /// Null sender and args are passed, so CopyItemClick must not read either of them.
    /// </summary>
    void IToolbarForm.Copy()
    {
        CopyItemClick(null, null);
    }

    /// <summary>
    /// Each flag returns true rather than null, so the base form turns on create, edit, delete,
    /// copy, export and refresh for this form.
    /// </summary>
    protected override bool? Creatable
    {
        get { return true; }
    }

    protected override bool? Editable
    {
        get { return true; }
    }

    protected override bool? Removable
    {
        get { return true; }
    }

    protected override bool? Copyable
    {
        get { return true; }
    }

    protected override bool? Exportable
    {
        get { return true; }
    }

    protected override bool? Refreshable
    {
        get { return true; }
    }

    /// <summary>
    /// Asynchronous callback: closes the wait dialog before announcing the refresh, and the null
    /// entity marks the change as a whole-list refresh, not one row.
    /// </summary>
    private void OnRefreshCompleted(IAsyncResult result)
    {
        CloseWaitDialog();
        NotifyEntityChanged(null, EntityOperation.Refresh);
    }

    /// <summary>
    /// A saved person is reported as an update, not an insert, so listeners refresh that one
    /// entity.
    /// </summary>
    private void OnHumanResourceSaved(HumanResource humanResource)
    {
        NotifyEntityChanged(humanResource, EntityOperation.Update);
    }

    /// <summary>
    /// Reloads by ID from the picked customer; a null customer throws here.
    /// </summary>
    private void OnCustomerSelected(Customer customer)
    {
        LoadCustomer(customer.ID);
    }
}
