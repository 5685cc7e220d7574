/*
 * Shows either the customer list or a contact list in one main grid, depending on the filter
 * combo, and fills the related tabs for the focused row on demand. RefreshData reloads the main
 * list, switches columns and tab pages to the mode, clears the per-record tab state and restores
 * the focus by ID. LoadTabPage then loads the selected tab's rows through the services, keeps them
 * per tab and record, and ShowTabRows binds them to that tab's grid or to the visit curve editors.
 * The grid last entered decides which rows the toolbar and menu commands act on, and viewSources
 * pairs each grid with the service that deletes its rows. Edits, deletes and new contact records
 * reload the list and raise an EntityChanged notice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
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
    /// Pairs each grid view with the rows bound to it and the service DeleteEntity calls for those
    /// rows. A null service means rows of that grid cannot be deleted from here. The main list gets
    /// the service for its mode in RefreshData, and the tab grids get theirs in ShowTabRows.
    /// </summary>
    private Dictionary<BaseView, Rennoria.Interfaces.Tuple<ICollection, IRemovableService>> viewSources;
    /// <summary>
    /// Keyed by tab page and record ID. The value holds whether rows were loaded, the property they
    /// come from and their element type. RefreshData clears it, so every tab starts unloaded again
    /// after the main list reloads.
    /// </summary>
    private Dictionary<Rennoria.Interfaces.Tuple<XtraTabPage, Guid>, Rennoria.Interfaces.Tuple<bool, string, Type>> tabPageStates;
    private DataSet dataSet;
    /// <summary>
    /// Maps a record ID to the time its tabs were first loaded, or null when no record was focused.
    /// It is cleared on every refresh.
    /// </summary>
    private Dictionary<Guid, DateTime?> loadTimes;
    /// <summary>
    /// Set when a grid is entered, double-clicked or right-clicked. It stays null until then, and
    /// GetExportView falls back to the main list.
    /// </summary>
    private GridView focusedGridView;
    private GridHitInfo hitInfo;
    /// <summary>
    /// Backing delegate of the explicit INotifier.EntityChanged event. NotifyEntityChanged raises
    /// it only when something has subscribed.
    /// </summary>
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
    private ICustomerService<ICustomer> customerService = ServiceFactory.Default.GetCustomerService();
    /// <summary>
    /// One binding source per related-tab grid, created in OnLoad. Index 0 to 4 serve the first
    /// five tabs in order, and index 5 serves the seventh (reminders) tab. The visit curve tab has
    /// no grid and no source.
    /// </summary>
    private BindingSource[] bindingSources = new BindingSource[6];
    internal BindingSource EmployeeSource = new BindingSource();
    /// <summary>
    /// Holds one key instance per tab and record ID. LoadTabPage therefore passes the same object
    /// to tabPageStates and loadedRows every time that pair comes back. Its lookup compares the
    /// page by reference and the ID by value.
    /// </summary>
    private List<Rennoria.Interfaces.Tuple<XtraTabPage, Guid>> loadedTabs = new List<Rennoria.Interfaces.Tuple<XtraTabPage, Guid>>();

    internal HumanResourceCustomerForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Menu, popup and toolbar edits all end in EditEntity(false), which acts on the focused row of
    /// the grid last in use.
    /// </summary>
    private void EditItemClick(object sender, ItemClickEventArgs e)
    {
        EditEntity(false);
    }

    private void PopupEditItemClick(object sender, ItemClickEventArgs e)
    {
        EditEntity(false);
    }

    /// <summary>
    /// Moving to another row loads the selected tab for the new record. Rows already loaded for
    /// that record are reused.
    /// </summary>
    private void GridViewFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        LoadTabPage(xtraTabControl1.SelectedTabPage);
    }

    /// <summary>
    /// Reloading re-reads the combo through IsContactList, so a new filter index also switches
    /// between customer and contact mode.
    /// </summary>
    private void FilterChanged(object sender, EventArgs e)
    {
        ((IToolbarForm)this).RefreshData();
    }

    private void RefreshItemClick(object sender, ItemClickEventArgs e)
    {
        ((IToolbarForm)this).RefreshData();
    }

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

    /// <summary>
    /// Exports act on the grid in use, which may be a tab grid rather than the main list.
    /// </summary>
    private void ExportExcelItemClick(object sender, ItemClickEventArgs e)
    {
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

    /// <summary>
    /// The explicit IToolbarForm members reuse the same paths as the menu items. Copy passes null
    /// arguments, which CopyItemClick does not read.
    /// </summary>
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

    void IToolbarForm.Copy()
    {
        CopyItemClick(null, null);
    }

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
    /// Sends a Refresh notice without an entity, so NotifyEntityChanged names the type from the
    /// current mode. ApplyChanges here ignores notices of that kind.
    /// </summary>
    private void OnRefreshCompleted(IAsyncResult result)
    {
        CloseWaitDialog();
        NotifyEntityChanged(null, EntityOperation.Refresh);
    }

    /// <summary>
    /// A saved contact is announced as Update. Other saves in EditEntity are announced as Inserted
    /// or Updated instead.
    /// </summary>
    private void OnHumanResourceSaved(HumanResource humanResource)
    {
        NotifyEntityChanged(humanResource, EntityOperation.Update);
    }

    /// <summary>
    /// LoadCustomer switches to or reloads the customer list and then focuses this customer's ID.
    /// </summary>
    private void OnCustomerSelected(Customer customer)
    {
        LoadCustomer(customer.ID);
    }

    #region 数据
    /// <summary>
    /// The services for contacts, contact categories, contact records and relations;
    /// customerService above serves the customer side.
    /// </summary>
    private IHumanResourceService<IHumanResource> humanResourceService = ServiceFactory.Default.GetHuamnResourceService();
    private IHumanResourceCategoryService<IHumanResourceCategory> categoryService = ServiceFactory.Default.GetHumanResourceCategoryService();
    private IContactRecordService<IContactRecord> contactRecordService = ServiceFactory.Default.GetContactRecordService();
    private IHumanResourceRelationService<IHumanResourceRelation> relationService = ServiceFactory.Default.GetHumanResourceRelationService();
    /// <summary>
    /// Kept in the same order as the combo items from index 2 on, so combo index i maps to
    /// categories[i - 2]. For example, index 3 picks categories[1].
    /// </summary>
    private List<HumanResourceCategory> categories = new List<HumanResourceCategory>();

    /// <summary>
    /// The filter combo lists the customers first, then all contacts, then each contact category.
    /// </summary>
    private bool IsContactList
    {
        // Index 1 (all contacts) and every category index count as contact mode. Index 0 and -1
        // (nothing selected) count as the customer list.
        get { return comboBoxEdit1.SelectedIndex > 0; }
    }

    /// <summary>
    /// The 人脉资源 item opens this workspace with the parameter HumanResource, the 客户管理 item
    /// without, so each opens its own tab once.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // These dictionaries are created here rather than at declaration, so the refresh and tab
        // code rely on OnLoad having run first.
        viewSources = new Dictionary<BaseView, Rennoria.Interfaces.Tuple<ICollection, IRemovableService>>();
        tabPageStates = new Dictionary<Rennoria.Interfaces.Tuple<XtraTabPage, Guid>, Rennoria.Interfaces.Tuple<bool, string, Type>>();
        loadTimes = new Dictionary<Guid, DateTime?>();
        // Each source is registered with components, so it is disposed together with the form's
        // container.
        for (int i = 0; i < bindingSources.Length; i++)
        {
            bindingSources[i] = new BindingSource(components);
        }
        gridControl2.DataSource = bindingSources[0];
        gridControl3.DataSource = bindingSources[1];
        gridControl4.DataSource = bindingSources[2];
        gridControl5.DataSource = bindingSources[3];
        gridControl6.DataSource = bindingSources[4];
        gridControl7.DataSource = bindingSources[5];
        // Every grid marks itself the grid in use when it is entered, on double-click (which then
        // edits its focused row) and on right-click (which then shows the popup at the cursor).
        // The local copy v gives each handler its own grid.
        foreach (GridView view in new[] { gridView1, gridView2, gridView3, gridView4, gridView5, gridView6, gridView7 })
        {
            GridView v = view;
            v.GridControl.Enter += delegate { SetFocusedGridView(v); };
            v.DoubleClick += delegate { SetFocusedGridView(v); EditEntity(false); };
            v.GridControl.MouseUp += delegate(object sender, MouseEventArgs me)
            {
                if (me.Button == MouseButtons.Right)
                {
                    SetFocusedGridView(v);
                    popupMenu1.ShowPopup(Control.MousePosition);
                }
            };
        }
        // Categories must be loaded before the index is set, because the combo's items and the
        // category lookup both come from them.
        LoadCategories();
        if (Params != null && Params.ContainsKey("HumanResource"))
        {
            Text = "人脉资源";
        }
        // The chosen index decides the list the form opens on: 1 for all contacts when the
        // HumanResource parameter is present, otherwise 0 for customers.
        comboBoxEdit1.SelectedIndex = Params != null && Params.ContainsKey("HumanResource") ? 1 : 0;
    }

    private void LoadCategories()
    {
        // If the category call fails the list is empty, and the combo then offers only the two
        // fixed items.
        IEntityArrayResult<IHumanResourceCategory> result = categoryService.List();
        categories = result.Success ? result.Results.Cast<HumanResourceCategory>().ToList() : new List<HumanResourceCategory>();
        comboBoxEdit1.Properties.Items.Clear();
        // The two fixed items must stay first, because IsContactList and the SelectedIndex - 2
        // category lookups depend on their positions.
        comboBoxEdit1.Properties.Items.AddRange(new object[] { "客户", "全部人脉" });
        comboBoxEdit1.Properties.Items.AddRange(categories.Select(c => (object)c.Name).ToArray());
    }

    /// <summary>
    /// The related tabs of the list shown: a customer's contacts, records, deals, orders, service
    /// records, visit curve and reminders; a contact's related contacts, records, visit curve and
    /// reminders. Each names the property its rows are loaded from and their type.
    /// </summary>
    private Dictionary<XtraTabPage, Rennoria.Interfaces.Tuple<string, Type>> GetTabProperties()
    {
        // In contact mode tabs 3 to 5 get no entry. RefreshData removes those pages from the tab
        // control, and LoadTabPage ignores any page without an entry.
        Dictionary<XtraTabPage, Rennoria.Interfaces.Tuple<string, Type>> tabs = new Dictionary<XtraTabPage, Rennoria.Interfaces.Tuple<string, Type>>();
        if (IsContactList)
        {
            // "Relations" is not a property passed to LoadArray. LoadRelated resolves it through
            // the relation service instead.
            tabs.Add(xtraTabPage1, Rennoria.Interfaces.Tuple.Create("Relations", typeof(HumanResource)));
            tabs.Add(xtraTabPage2, Rennoria.Interfaces.Tuple.Create("ContactRecords", typeof(ContactRecord)));
            tabs.Add(xtraTabPage6, Rennoria.Interfaces.Tuple.Create("VisitCurves", typeof(VisitCurve)));
            tabs.Add(xtraTabPage7, Rennoria.Interfaces.Tuple.Create("HumanResourceNotifications", typeof(HumanResourceNotification)));
        }
        else
        {
            tabs.Add(xtraTabPage1, Rennoria.Interfaces.Tuple.Create("HumanResources", typeof(HumanResource)));
            tabs.Add(xtraTabPage2, Rennoria.Interfaces.Tuple.Create("ContactRecords", typeof(ContactRecord)));
            tabs.Add(xtraTabPage3, Rennoria.Interfaces.Tuple.Create("Businesses", typeof(Business)));
            tabs.Add(xtraTabPage4, Rennoria.Interfaces.Tuple.Create("Orders", typeof(Order)));
            tabs.Add(xtraTabPage5, Rennoria.Interfaces.Tuple.Create("ServiceRecords", typeof(ServiceRecord)));
            tabs.Add(xtraTabPage6, Rennoria.Interfaces.Tuple.Create("VisitCurves", typeof(VisitCurve)));
            tabs.Add(xtraTabPage7, Rennoria.Interfaces.Tuple.Create("CustomerNotifications", typeof(CustomerNotification)));
        }
        return tabs;
    }

    /// <summary>
    /// The service that deletes rows of the main list, matching its current mode.
    /// </summary>
    private IRemovableService ListService
    {
        get { return IsContactList ? (IRemovableService)humanResourceService : customerService; }
    }

    private static Guid IdOf(object entity)
    {
        // Reads a Guid property named ID by reflection, so every entity passed in needs one or the
        // call throws. A null entity gives Guid.Empty, which also becomes the tab key when no row
        // is focused.
        return entity == null ? Guid.Empty : (Guid)entity.GetType().GetProperty("ID").GetValue(entity, null);
    }

    void IToolbarForm.RefreshData()
    {
        // The focused row is read before the reload so its ID can be found again in the new rows.
        object focused = gridView1.GetFocusedRow();
        // Clearing the states makes every tab's loaded flag start false again, so LoadTabPage
        // reloads rows even where loadedRows still holds older ones.
        loadedTabs.Clear();
        tabPageStates.Clear();
        loadTimes.Clear();
        IList rows;
        if (IsContactList)
        {
            // A category applies only from index 2 on. For example, index 2 picks categories[0]
            // and index 1 picks none.
            HumanResourceCategory category = comboBoxEdit1.SelectedIndex > 1 ? categories[comboBoxEdit1.SelectedIndex - 2] : null;
            // Without a category all contacts are listed; otherwise the search filters on
            // CategoryID.
            IEntityArrayResult<IHumanResource> result = category == null ? humanResourceService.List() : humanResourceService.Search(HumanResource._.CategoryID == category.ID);
            // A failed call yields an empty list without a message, as the customer branch does.
            rows = result.Success ? result.Results.Cast<HumanResource>().ToList() : new List<HumanResource>();
        }
        else
        {
            IEntityArrayResult<ICustomer> result = customerService.List();
            rows = result.Success ? result.Results.Cast<Customer>().ToList() : new List<Customer>();
        }
        bool contacts = IsContactList;
        // Columns 1 to 7 belong to the customer list and columns 8 to 13 to the contact list. Each
        // set is shown only in its own mode.
        foreach (GridColumn column in new[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7 })
        {
            column.Visible = !contacts;
        }
        foreach (GridColumn column in new[] { gridColumn8, gridColumn9, gridColumn10, gridColumn11, gridColumn12, gridColumn13 })
        {
            column.Visible = contacts;
        }
        xtraTabPage1.Text = contacts ? "相关联系人" : "联系人";
        Dictionary<XtraTabPage, Rennoria.Interfaces.Tuple<string, Type>> tabs = GetTabProperties();
        // Adds or removes each of the seven pages so the tab control matches this mode's tab set.
        // Pages that should stay are not touched.
        foreach (XtraTabPage page in new[] { xtraTabPage1, xtraTabPage2, xtraTabPage3, xtraTabPage4, xtraTabPage5, xtraTabPage6, xtraTabPage7 })
        {
            bool shown = xtraTabControl1.TabPages.IndexOf(page) >= 0;
            if (shown && !tabs.ContainsKey(page))
            {
                xtraTabControl1.TabPages.Remove(page);
            }
            else if (!shown && tabs.ContainsKey(page))
            {
                xtraTabControl1.TabPages.Add(page);
            }
        }
        // The main list's entry in viewSources is replaced together with the rows, so DeleteEntity
        // uses the service for the mode just shown.
        Rebind(bindingSource1, rows);
        viewSources[gridView1] = Rennoria.Interfaces.Tuple.Create((ICollection)rows, ListService);
        // The old focus is found again by ID. For example, if that ID is now the fourth row, index
        // 3 is focused. An index of 0 or -1 leaves the focus as the rebind set it; -1 means not
        // found, or nothing was focused, whose ID is Guid.Empty.
        int index = rows.Cast<object>().Select(IdOf).ToList().IndexOf(IdOf(focused));
        if (index > 0)
        {
            gridView1.FocusedRowHandle = index;
        }
        // The wait dialog is closed and the Refresh notice sent before the selected tab loads for
        // the restored focus.
        OnRefreshCompleted(null);
        LoadTabPage(xtraTabControl1.SelectedTabPage);
    }

    /// <summary>
    /// Fills a related tab for the focused record, once per record: tabPageStates remembers which
    /// tab was loaded for which record, loadTimes when the record's tabs were first loaded.
    /// </summary>
    private void LoadTabPage(XtraTabPage page)
    {
        object record = gridView1.GetFocusedRow();
        Dictionary<XtraTabPage, Rennoria.Interfaces.Tuple<string, Type>> tabs = GetTabProperties();
        // The call returns for no page, and for a page this mode does not use, such as the deals
        // tab in contact mode.
        if (page == null || !tabs.ContainsKey(page))
        {
            return;
        }
        Guid id = IdOf(record);
        // The stored key instance is reused, so the lookups below find their entries for a pair
        // seen before.
        Rennoria.Interfaces.Tuple<XtraTabPage, Guid> key = loadedTabs.FirstOrDefault(t => t.Item1 == page && t.Item2 == id);
        if (key == null)
        {
            key = Rennoria.Interfaces.Tuple.Create(page, id);
            loadedTabs.Add(key);
        }
        Rennoria.Interfaces.Tuple<bool, string, Type> state;
        if (!tabPageStates.TryGetValue(key, out state))
        {
            state = Rennoria.Interfaces.Tuple.Create(false, tabs[page].Item1, tabs[page].Item2);
            tabPageStates.Add(key, state);
        }
        IList rows;
        // Rows are loaded when the flag is false or no rows are stored for the key. For example: a
        // customer's records tab loads once; after switching to deals and back, the stored list is
        // shown again.
        if (!state.Item1 || !loadedRows.TryGetValue(key, out rows))
        {
            // With no focused record the tab gets an empty list and its flag stays false, so the
            // tab is tried again once a record is focused.
            rows = record == null ? new ArrayList() : LoadRelated(id, state.Item2, state.Item3);
            state.Item1 = record != null;
            loadedRows[key] = rows;
            // Only the first load for a record sets its time, so later tabs of the same record
            // keep the earlier value.
            if (!loadTimes.ContainsKey(id))
            {
                loadTimes.Add(id, record == null ? (DateTime?)null : DateTime.Now);
            }
        }
        ShowTabRows(page, rows);
    }

    /// <summary>
    /// The rows of each loaded tab and record, kept with tabPageStates so a tab shown again for
    /// the same record is not loaded twice.
    /// </summary>
    private Dictionary<Rennoria.Interfaces.Tuple<XtraTabPage, Guid>, IList> loadedRows = new Dictionary<Rennoria.Interfaces.Tuple<XtraTabPage, Guid>, IList>();

    /// <summary>
    /// Loads a related list through the service of the list shown; a contact's related contacts
    /// come from its relations.
    /// </summary>
    private IList LoadRelated(Guid id, string propertyName, Type type)
    {
        // Related contacts come only from relations whose SourceID is this contact. Each target is
        // then fetched with its own GetEntity call.
        if (propertyName == "Relations")
        {
            IEntityArrayResult<IHumanResourceRelation> relations = relationService.Search(HumanResourceRelation._.SourceID == id);
            List<HumanResource> related = new List<HumanResource>();
            // A failed search counts as no relations, so the list comes back empty.
            foreach (HumanResourceRelation relation in relations.Success ? relations.Results : new IHumanResourceRelation[0])
            {
                IEntitySingleResult<IHumanResource> target = humanResourceService.GetEntity(relation.TargetID);
                // A target that fails to load or no longer exists is skipped without notice.
                if (target.Success && target.Result != null)
                {
                    related.Add((HumanResource)target.Result);
                }
            }
            return related;
        }
        // Uses the service of the main list's mode. For example, in the customer list "Orders"
        // with Order calls LoadArray<Order>(id, "Orders") on the customer service.
        object service = IsContactList ? (object)humanResourceService : customerService;
        Type serviceType = IsContactList ? typeof(IEntityService<IHumanResource>) : typeof(IEntityService<ICustomer>);
        // LoadArray is looked up by name on the service interface and closed over the element
        // type. That lookup throws if the interface declares more than one LoadArray.
        object result = serviceType.GetMethod("LoadArray").MakeGenericMethod(type).Invoke(service, new object[] { id, propertyName });
        // A failed result leaves results null, which gives an empty list below.
        IEnumerable results = ((IVoidResult)result).Success ? (IEnumerable)result.GetType().GetProperty("Results").GetValue(result, null) : null;
        // The list is typed by the element type even when empty, so ShowTabRows can cast it, as it
        // does with Business and VisitCurve.
        IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
        foreach (object item in results ?? new object[0])
        {
            list.Add(item);
        }
        return list;
    }

    /// <summary>
    /// Mono's grid throws when its list is swapped for a shorter one while a later row is
    /// current, so the old list is let go first.
    /// </summary>
    private static void Rebind(BindingSource source, IList rows)
    {
        source.DataSource = null;
        source.DataSource = rows;
    }

    private void ShowTabRows(XtraTabPage page, IList rows)
    {
        // The visit curve tab has no grid. Only the first curve is shown, and the group's Tag
        // holds it for SaveVisitCurveClick. With no curve the editors show zeros and an empty
        // memo, and the Tag becomes null, so saving then does nothing.
        if (page == xtraTabPage6)
        {
            VisitCurve curve = rows.Cast<VisitCurve>().FirstOrDefault();
            groupControl1.Tag = curve;
            spinEdit1.Value = curve == null ? 0 : curve.Second;
            spinEdit2.Value = curve == null ? 0 : curve.Third;
            spinEdit3.Value = curve == null ? 0 : curve.Fourth;
            spinEdit4.Value = curve == null ? 0 : curve.Fifth;
            spinEdit5.Value = curve == null ? 0 : curve.Last;
            memoEdit1.Text = curve == null ? "" : curve.Memo;
            object record = gridView1.GetFocusedRow();
            // The remind date comes from the focused customer or contact. Any other row, or none,
            // clears the date editor.
            dateEdit1.EditValue = record is Customer ? ((Customer)record).CurveRemindDate : record is HumanResource ? ((HumanResource)record).CurveRemindDate : null;
            return;
        }
        // The null slot stands for the visit curve tab and keeps positions aligned. For example,
        // xtraTabPage7 gives index 6, which selects gridView7 and bindingSources[5].
        int index = Array.IndexOf(new[] { xtraTabPage1, xtraTabPage2, xtraTabPage3, xtraTabPage4, xtraTabPage5, null, xtraTabPage7 }, page);
        if (index < 0)
        {
            return;
        }
        GridView view = new[] { gridView2, gridView3, gridView4, gridView5, gridView6, null, gridView7 }[index];
        // Each deal costs one order-service lookup, and a deal is dropped when that lookup returns
        // an entity.
        if (index == 2)
        {
            // An order is a deal too: the deals tab leaves the customer's orders out.
            rows = rows.Cast<Business>().Where(b => !(b is Order) && ServiceFactory.Default.GetOrderService().GetEntity(b.ID).Result == null).ToList();
        }
        Rebind(bindingSources[index == 6 ? 5 : index], rows);
        // Delete services go to the contacts, records, deals and orders tabs. The service records
        // and reminders grids get null, so DeleteEntity does nothing there.
        IRemovableService service = index == 0 ? (IRemovableService)humanResourceService : index == 1 ? (IRemovableService)contactRecordService
            : index == 2 ? ServiceFactory.Default.GetBusinessService() : index == 3 ? (IRemovableService)ServiceFactory.Default.GetOrderService() : null;
        // The stored rows are the filtered ones actually bound to the grid.
        viewSources[view] = Rennoria.Interfaces.Tuple.Create((ICollection)rows, service);
    }

    /// <summary>
    /// Saves the visit curve of the focused customer or contact with its remind date.
    /// </summary>
    private void SaveVisitCurveClick(object sender, EventArgs e)
    {
        VisitCurve curve = groupControl1.Tag as VisitCurve;
        object record = gridView1.GetFocusedRow();
        // Nothing is saved unless a curve was loaded into the tab and a record is focused.
        if (curve == null || record == null)
        {
            return;
        }
        // Converting a decimal to short throws OverflowException for values outside -32768 to
        // 32767.
        curve.Second = (short)spinEdit1.Value;
        curve.Third = (short)spinEdit2.Value;
        curve.Fourth = (short)spinEdit3.Value;
        curve.Fifth = (short)spinEdit4.Value;
        curve.Last = (short)spinEdit5.Value;
        curve.Memo = memoEdit1.Text;
        // The curve is saved first. The remind date is written only if that save succeeded.
        IVoidResult result = ServiceFactory.Default.GetVisitCurveService().Save(curve);
        if (result.Success)
        {
            // An empty date editor gives null, which clears the record's remind date.
            DateTime? remind = dateEdit1.EditValue as DateTime?;
            if (record is Customer)
            {
                result = customerService.UpdateProperty("CurveRemindDate", remind, IdOf(record));
            }
            else
            {
                result = humanResourceService.UpdateProperty("CurveRemindDate", remind, IdOf(record));
            }
        }
        // Either failure is shown, and the main list is not reloaded here.
        if (!result.Success)
        {
            ShowException(result.LastException);
        }
    }

    /// <summary>
    /// Switching tabs loads the new page for the focused record, reusing rows already stored for
    /// it.
    /// </summary>
    private void TabPageChanged(object sender, TabPageChangedEventArgs e)
    {
        LoadTabPage(e.Page);
    }

    /// <summary>
    /// The grid in use: the one last focused, else the main list.
    /// </summary>
    private GridView GetExportView()
    {
        return focusedGridView ?? gridView1;
    }

    void IToolbarForm.Export(ExportFormat fmt)
    {
        ExportGridview(GetExportView(), fmt);
    }

    private void CopyItemClick(object sender, ItemClickEventArgs e)
    {
        CopyGridview(GetExportView());
    }

    /// <summary>
    /// Opens the editor of the row in use: a customer, a contact or a contact record. A new
    /// contact in the contacts tab belongs to the focused customer, a new record to the focused
    /// customer or contact. A saved editor reloads the list and tells the other modules.
    /// </summary>
    private void EditEntity(bool adding)
    {
        // The grid in use decides which kind of entity is edited. The master is always the focused
        // row of the main list.
        GridView view = GetExportView();
        object master = gridView1.GetFocusedRow();
        // Adding ignores the focused row, so a null row means "new" in every branch below.
        object row = adding ? null : view.GetFocusedRow();
        if (!adding && row == null)
        {
            return;
        }
        Form editor;
        IEntity entity;
        // This is the contact records grid. A new record needs a focused master and is tied to it
        // as customer or contact, dated now.
        if (view == gridView3)
        {
            ContactRecord record = row as ContactRecord;
            if (record == null)
            {
                if (master == null) return;
                record = new ContactRecord { ContactDate = DateTime.Now };
                if (master is Customer) record.CustomerID = IdOf(master); else record.HumanResourceID = IdOf(master);
            }
            editor = new ContactRecordEditor();
            entity = record;
        }
        else if ((view == gridView2 && !IsContactList) || (view == gridView1 && IsContactList) || row is HumanResource)
        {
            HumanResource humanResource = row as HumanResource;
            if (humanResource == null)
            {
                humanResource = new HumanResource();
                // A new contact is linked to the focused customer only when it is added from the
                // contacts tab.
                if (view == gridView2 && master != null) humanResource.CustomerID = IdOf(master);
                // The filter's category is carried over. For example, combo index 2 sets
                // categories[0].ID.
                if (comboBoxEdit1.SelectedIndex > 1) humanResource.CategoryID = categories[comboBoxEdit1.SelectedIndex - 2].ID;
            }
            else
            {
                // The editor gets a copy fetched again from the service, not the grid's row
                // object.
                humanResource = (HumanResource)humanResourceService.GetEntity(humanResource.ID).Result;
            }
            editor = new HumanResourceEditor();
            entity = humanResource;
        }
        else if ((view == gridView4 || view == gridView5) && master is Customer)
        {
            entity = adding ? (view == gridView5 ? new Order { CustomerID = IdOf(master) } : new Business { CustomerID = IdOf(master) })
                : view == gridView5 ? (IEntity)ServiceFactory.Default.GetOrderService().GetEntity(IdOf(row)).Result : ServiceFactory.Default.GetBusinessService().GetEntity(IdOf(row)).Result;
            editor = view == gridView5 ? (Form)new Rennoria.App.frmOrderEdit() : new Rennoria.App.frmBusinessEdit();
        }
        else if (view == gridView1)
        {
            // A new customer starts with DateCreated set to now. An existing one is fetched again
            // by ID.
            Customer customer = adding ? new Customer { DateCreated = DateTime.Now } : (Customer)customerService.GetEntity(IdOf(row)).Result;
            editor = new ContactEditorForm();
            entity = customer;
        }
        else
        {
            return;
        }
        // The editor is disposed when the block ends, whether it was confirmed or cancelled.
        using (editor)
        {
            ((IEditor)editor).IsAdding = adding;
            ((IEditor)editor).CurrentObject = entity;
            // A cancelled editor triggers no reload and no notice.
            if (editor.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
        }
        ((IToolbarForm)this).RefreshData();
        if (entity is HumanResource)
        {
            OnHumanResourceSaved((HumanResource)entity);
        }
        else
        {
            NotifyEntityChanged(entity, adding ? EntityOperation.Inserted : EntityOperation.Updated);
        }
    }

    /// <summary>
    /// Deletes the focused row of the grid in use through its service, once the user confirms; a
    /// customer goes with its contacts, as its mapping holds them.
    /// </summary>
    private void DeleteEntity()
    {
        GridView view = GetExportView();
        object row = view.GetFocusedRow();
        Rennoria.Interfaces.Tuple<ICollection, IRemovableService> source;
        // The call returns silently, before asking the user, when nothing is focused or the grid
        // has no delete service.
        if (row == null || !viewSources.TryGetValue(view, out source) || source.Item2 == null)
        {
            return;
        }
        if (ShowMsg(MsgType.Question, "确定要删除选中的记录吗？") != DialogResult.Yes)
        {
            return;
        }
        // The Delete(Guid) overload is found on the service's runtime type and called with the
        // row's ID.
        IVoidResult result = (IVoidResult)source.Item2.GetType().GetMethod("Delete", new[] { typeof(Guid) }).Invoke(source.Item2, new object[] { IdOf(row) });
        // On failure the exception is shown, and neither a reload nor a notice follows.
        if (!result.Success)
        {
            ShowException(result.LastException);
            return;
        }
        ((IToolbarForm)this).RefreshData();
        // The notice carries the removed row object, which is still in hand after the reload.
        NotifyEntityChanged((IEntity)row, EntityOperation.Deleted);
    }

    /// <summary>
    /// Focuses the customer of the given ID in the customer list.
    /// </summary>
    private void LoadCustomer(Guid id)
    {
        // In contact mode the filter is set back to the customer item. Otherwise the customer list
        // is reloaded directly.
        if (IsContactList)
        {
            comboBoxEdit1.SelectedIndex = 0;
        }
        else
        {
            ((IToolbarForm)this).RefreshData();
        }
        IList rows = (IList)bindingSource1.DataSource;
        // The ID is searched in whatever the main list now holds. For example, if the customer is
        // the third row, index 2 is focused and its tab loaded.
        int index = rows.Cast<object>().Select(IdOf).ToList().IndexOf(id);
        if (index >= 0)
        {
            gridView1.FocusedRowHandle = index;
            LoadTabPage(xtraTabControl1.SelectedTabPage);
        }
    }

    /// <summary>
    /// 选择客户: picks a customer on the card view and shows it in the list.
    /// </summary>
    private void SelectCustomerItemClick(object sender, ItemClickEventArgs e)
    {
        using (CustomerCardForm card = new CustomerCardForm())
        {
            // Only a confirmed pick with a customer moves the list. The contacts the card loads
            // are not read here.
            if (card.ShowDialog(this) == DialogResult.OK && card.GetSelectedCustomer() != null)
            {
                OnCustomerSelected(card.GetSelectedCustomer());
            }
        }
    }

    /// <summary>
    /// 查找: focuses the first row of the list whose name holds the text of the search box.
    /// </summary>
    private void FindItemClick(object sender, ItemClickEventArgs e)
    {
        // Convert.ToString turns a null search box into an empty string, so the search is skipped.
        string text = Convert.ToString(barEditItem1.EditValue);
        IList rows = bindingSource1.DataSource as IList;
        if (string.IsNullOrEmpty(text) || rows == null)
        {
            return;
        }
        // Each row needs a Name property, and a null name reads as empty. The match is
        // case-sensitive and the first hit wins. For example, "Li" in ["Wang", "Li Ming"] gives
        // index 1.
        int index = rows.Cast<object>().Select(r => Convert.ToString(r.GetType().GetProperty("Name").GetValue(r, null))).ToList().FindIndex(n => n.Contains(text));
        // A hit clears the status caption; a miss shows the not-found text and keeps the current
        // focus.
        barStaticItem1.Caption = index < 0 ? "没有找到" : "";
        if (index >= 0)
        {
            gridView1.FocusedRowHandle = index;
        }
    }

    /// <summary>
    /// 联系记录: logs a contact record for the focused customer or contact.
    /// </summary>
    private void ContactRecordItemClick(object sender, ItemClickEventArgs e)
    {
        object master = gridView1.GetFocusedRow();
        // A contact is taken when the contacts tab is in use or the list shows contacts. Otherwise
        // the record belongs to the customer alone.
        HumanResource humanResource = GetExportView() == gridView2 || IsContactList ? GetFocusedHumanResource() : null;
        if (master == null)
        {
            return;
        }
        ContactRecord record = new ContactRecord { ContactDate = DateTime.Now, HumanResourceID = humanResource == null ? (Guid?)null : humanResource.ID };
        // In contact mode the master is that contact, so the record takes the contact's own
        // CustomerID.
        record.CustomerID = master is Customer ? IdOf(master) : humanResource.CustomerID;
        using (ContactRecordEditor editor = new ContactRecordEditor())
        {
            ((IEditor)editor).IsAdding = true;
            ((IEditor)editor).CurrentObject = record;
            if (editor.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
        }
        ((IToolbarForm)this).RefreshData();
        NotifyEntityChanged(record, EntityOperation.Inserted);
    }

    /// <summary>
    /// 相关联系人: sets the contacts related to the focused contact.
    /// </summary>
    private void RelationItemClick(object sender, ItemClickEventArgs e)
    {
        // The contact is the main list's row in contact mode, or the contacts tab's row in the
        // customer list.
        HumanResource humanResource = GetFocusedHumanResource();
        if (humanResource == null)
        {
            return;
        }
        using (HumanResourceRelationEditor editor = new HumanResourceRelationEditor(humanResource))
        {
            // Only a confirmed editor reloads the list, and no notice is raised.
            if (editor.ShowDialog(this) == DialogResult.OK)
            {
                ((IToolbarForm)this).RefreshData();
            }
        }
    }

    /// <summary>
    /// 照片 / 公司图片: sets the focused contact's photo or its company picture.
    /// </summary>
    private void PhotoItemClick(object sender, ItemClickEventArgs e)
    {
        HumanResource humanResource = GetFocusedHumanResource();
        if (humanResource == null)
        {
            return;
        }
        // barButtonItem12 opens mode 1. Any other item, or a call with no event, opens mode 0.
        using (ContactPhotoEditor editor = new ContactPhotoEditor(e != null && e.Item == barButtonItem12 ? 1 : 0, humanResource.ID))
        {
            editor.ShowDialog(this);
        }
    }

    /// <summary>
    /// 导出联系人: writes the contacts of the list, or the focused one, to a folder.
    /// </summary>
    private void DownloadItemClick(object sender, ItemClickEventArgs e)
    {
        HumanResource humanResource = GetFocusedHumanResource();
        // Mode 1, with the contact's ID, applies only to barButtonItem16 with a focused contact.
        // Every other case opens mode 0 without an ID.
        int mode = e != null && e.Item == barButtonItem16 && humanResource != null ? 1 : 0;
        using (DownloadEditorForm editor = new DownloadEditorForm(mode, mode == 1 ? (Guid?)humanResource.ID : null))
        {
            editor.ShowDialog(this);
        }
    }

    private HumanResource GetFocusedHumanResource()
    {
        // Returns null when the chosen row is not a contact, or nothing is focused.
        return (IsContactList ? gridView1.GetFocusedRow() : gridView2.GetFocusedRow()) as HumanResource;
    }

    private void NotifyEntityChanged(IEntity entity, EntityOperation operation)
    {
        if (entityChanged != null)
        {
            // A refresh notice has no entity, so the type follows the mode. For example, the
            // customer list sends "Customer".
            string typeName = entity != null ? entity.GetType().Name : IsContactList ? typeof(HumanResource).Name : typeof(Customer).Name;
            entityChanged(this, new EntityChangedEventArgs(typeName, entity, operation));
        }
    }

    event EntityChanged INotifier.EntityChanged
    {
        add { entityChanged += value; }
        remove { entityChanged -= value; }
    }

    bool IReceiver.RespondTo(string entityTypeName)
    {
        // Accepts notices about customers, contacts and contact records, compared by simple type
        // name.
        return entityTypeName == typeof(Customer).Name || entityTypeName == typeof(HumanResource).Name || entityTypeName == typeof(ContactRecord).Name;
    }

    /// <summary>
    /// A whole-list refresh of another module carries no entity and changes nothing here.
    /// </summary>
    void IReceiver.ApplyChanges(EntityChangedEventArgs e)
    {
        // Any notice carrying an entity reloads the whole list, which also resets every tab's
        // loaded state.
        if (e.ChangedEntity != null)
        {
            ((IToolbarForm)this).RefreshData();
        }
    }
    #endregion
}
