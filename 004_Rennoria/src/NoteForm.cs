using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Rennoria.Interfaces;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Entities;
using Rennoria.App.BaseForm;

internal sealed partial class NoteForm : FBaseM0, IToolbarForm
{
    #region fields
    private INoteService<INote> _noteService = ServiceFactory.Default.GetNoteService();
    /// <summary>
    /// Keyed by note id; each entry pairs a flag with a text value for that note.
    /// </summary>
    private Dictionary<Guid, Rennoria.Interfaces.Tuple<bool, string>> _noteStates;
    private List<NoteCategory> _categories = new List<NoteCategory>();
    /// <summary>
    /// Set to 1 only when delete comes from the toolbar; the context-menu delete leaves the
    /// previous value.
    /// </summary>
    private int _deleteMode;
    /// <summary>
    /// Null while no note is selected.
    /// </summary>
    private Guid? _currentNoteId = null;
    private bool _isLoading;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private System.Windows.Forms.ImageList imageList1;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    private DevExpress.XtraBars.BarButtonItem barButtonItem3;
    private DevExpress.XtraBars.PopupMenu popupMenu1;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    private DevExpress.XtraScheduler.DateNavigator dateNavigator1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
    private DevExpress.XtraTreeList.TreeList treeList1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem4;
    private System.Windows.Forms.BindingSource bindingSource1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    private DevExpress.XtraTreeList.TreeList treeList2;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
    private DevExpress.XtraBars.BarSubItem barSubItem1;
    private DevExpress.XtraBars.BarCheckItem barCheckItem1;
    private DevExpress.XtraBars.BarCheckItem barCheckItem2;
    private DevExpress.XtraBars.BarStaticItem barStaticItem1;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private Rennoria.Components.RennoriaGridControl gridControl1;
    private Rennoria.Components.RennoriaGridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private System.Windows.Forms.ImageList imageList2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private System.Windows.Forms.ImageList imageList3;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.DateEdit dateEdit1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    #endregion

    #region constructor
    internal NoteForm()
    {
        InitializeComponent();
    }
    #endregion

    #region event handlers
    private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        DeleteSelectedNotes();
    }
    #endregion

    /// <summary>
    /// Categories load before notes so notes can be matched to categories already present.
    /// </summary>
    private void ReloadData()
    {
        LoadCategories();
        LoadNotes();
    }

    #region IToolbarForm Members

    /// <summary>
    /// Marks the toolbar path before deleting so DeleteSelectedNotes can tell it apart from the
    /// menu button.
    /// </summary>
    void IToolbarForm.Delete()
    {
        _deleteMode = 1;
        DeleteSelectedNotes();
    }

    /// <summary>
    /// Copy and Export do nothing here; Copyable and Exportable return false so the toolbar keeps
    /// them disabled.
    /// </summary>
    void IToolbarForm.Copy()
    {
    }

    void IToolbarForm.Export(ExportFormat e)
    {
    }

    /// <summary>
    /// Refresh rereads both categories and notes rather than only the list.
    /// </summary>
    void IToolbarForm.RefreshData()
    {
        ReloadData();
    }
    #endregion

    /// <summary>
    /// Null means no bars are merged into the host toolbar.
    /// </summary>
    protected internal override DevExpress.XtraBars.Bar[] MergableBars
    {
        get { return null; }
    }

    #region ToolbarForm's Functions
    /// <summary>
    /// All six flags are fixed for this form and do not depend on the current selection.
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
        get { return false; }
    }

    protected override bool? Exportable
    {
        get { return false; }
    }

    protected override bool? Refreshable
    {
        get { return true; }
    }
    #endregion
}
