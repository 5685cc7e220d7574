/*
 * Note browser with a category tree on one tab, a date navigator on another, and a search box and
 * date box that filter the grid of notes. ReloadData rebuilds the tree and then lists the notes,
 * since LoadNotes reads the focused category. Notes and categories are created and changed in
 * modal editor dialogs, after which the lists reload. Every stored or deleted note is announced
 * through the INotifier event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Rennoria.Interfaces;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Entities;
using Rennoria.App.BaseForm;

internal sealed partial class NoteForm : FBaseM0, IToolbarForm, INotifier
{
    #region fields
    private INoteService<INote> _noteService = ServiceFactory.Default.GetNoteService();
    private Dictionary<Guid, Rennoria.Interfaces.Tuple<bool, string>> _noteStates;
    /// <summary>
    /// The account's real categories, without the all-notes node; they are handed to the note
    /// editor.
    /// </summary>
    private List<NoteCategory> _categories = new List<NoteCategory>();
    private int _deleteMode;
    private Guid? _currentNoteId = null;
    /// <summary>
    /// True while the tree's data source is being replaced, so the focus changes that this causes
    /// do not trigger note reloads.
    /// </summary>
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

    private void ReloadData()
    {
        // Categories come first because LoadNotes filters by the category focused in the rebuilt
        // tree.
        LoadCategories();
        LoadNotes();
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        ReloadData();
    }

    /// <summary>
    /// The category tree: a first node for every note, then the account's categories; the
    /// category that was selected stays selected.
    /// </summary>
    private void LoadCategories()
    {
        // The focused category is read before the data source is replaced, because replacing it
        // resets the focus.
        NoteCategory selected = SelectedCategory();
        IEntityArrayResult<INoteCategory> result = ServiceFactory.Default.GetNoteCategoryService().List();
        _categories = new List<NoteCategory>();
        // A failed category list leaves only the all-notes node, with no message.
        if (result.Success)
        {
            foreach (INoteCategory category in result.Results)
            {
                _categories.Add((NoteCategory)category);
            }
        }
        // The first node carries Guid.Empty, which LoadNotes and the editors treat as no category
        // filter.
        List<NoteCategory> nodes = new List<NoteCategory> { new NoteCategory { ID = Guid.Empty, Name = "全部笔记" } };
        nodes.AddRange(_categories);
        _isLoading = true;
        treeList1.DataSource = nodes;
        // Only top-level nodes are searched. On the first load nothing is selected, so the
        // all-notes node, with its Empty ID, gets the focus.
        foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeList1.Nodes)
        {
            if (((NoteCategory)treeList1.GetDataRecordByNode(node)).ID == (selected == null ? Guid.Empty : selected.ID))
            {
                treeList1.FocusedNode = node;
            }
        }
        _isLoading = false;
    }

    private NoteCategory SelectedCategory()
    {
        return treeList1.FocusedNode == null ? null : (NoteCategory)treeList1.GetDataRecordByNode(treeList1.FocusedNode);
    }

    /// <summary>
    /// Lists the notes of the selected category (on the category page) or of the selected day
    /// (on the date page), whose title or content holds the search text, created on the search
    /// date where one is given.
    /// </summary>
    private void LoadNotes()
    {
        // The filter starts as all notes, and each rule below is joined with AND.
        NBear.Common.WhereClip where = NBear.Common.WhereClip.All;
        NoteCategory category = SelectedCategory();
        // The category rule applies only on the category page and not for the all-notes node.
        if (xtraTabControl1.SelectedTabPage == xtraTabPage1 && category != null && category.ID != Guid.Empty)
        {
            where = where && Note._.CategoryID == category.ID;
        }
        List<DateTime> days = new List<DateTime>();
        // On the date page, the day picked in the navigator is one day rule.
        if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
        {
            days.Add(dateNavigator1.DateTime.Date);
        }
        // A date in the date box adds a second day rule on any page. Both rules hold at once, so
        // two different days give no notes: for example, navigator day 3 and box day 5 need a
        // creation time in both day 3 and day 5.
        if (dateEdit1.EditValue != null)
        {
            days.Add(dateEdit1.DateTime.Date);
        }
        foreach (DateTime day in days)
        {
            where = where && Note._.DateCreated >= day && Note._.DateCreated < day.AddDays(1);
        }
        string text = textEdit1.Text.Trim();
        // Text matches the title or the content; blank text adds no rule.
        if (text.Length > 0)
        {
            where = where && (Note._.Title.Contains(text) || Note._.Content.Contains(text));
        }
        IEntityArrayResult<INote> result = _noteService.Search(where);
        if (!result.Success)
        {
            ShowException(result.LastException);
            // On failure the grid keeps the notes it showed before.
            return;
        }
        gridControl1.DataSource = new List<INote>(result.Results);
    }

    private void Filter_Changed(object sender, EventArgs e)
    {
        // Filter changes are ignored while the category tree is being rebuilt.
        if (!_isLoading)
        {
            LoadNotes();
        }
    }

    /// <summary>
    /// Deletes the focused note once the user confirms.
    /// </summary>
    private void DeleteSelectedNotes()
    {
        // Only the focused row is deleted, however many are selected.
        INote note = gridView1.GetFocusedRow() as INote;
        if (note == null || ShowMsg(MsgType.Question, "确定要删除笔记“" + note.Title + "”吗？") != DialogResult.Yes)
        {
            return;
        }
        IVoidResult result = _noteService.Delete(note);
        if (!result.Success)
        {
            ShowException(result.LastException);
        }
        else
        {
            // Listeners hear of the deletion only when the service reports success.
            RaiseEntityChanged(note, EntityOperation.Deleted);
        }
        // The list reloads either way.
        LoadNotes();
    }

    /// <summary>
    /// Opens the note editor for a new note (in the selected category) or for the given one.
    /// </summary>
    private void EditNote(INote note)
    {
        // Read before the dialog opens, to file a new note in the current category.
        NoteCategory category = SelectedCategory();
        using (NoteEditForm form = new NoteEditForm())
        {
            form.SetCategories(_categories);
            IEditor editor = form;
            editor.IsAdding = note == null;
            // A new note is filed in the focused category, or in none when the all-notes node is
            // focused.
            editor.CurrentObject = note ?? new Note { CategoryID = category == null || category.ID == Guid.Empty ? (Guid?)null : category.ID };
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                LoadNotes();
                // CurrentObject is read back from the editor after OK, so the raised event carries
                // the object the dialog left there.
                RaiseEntityChanged((INote)editor.CurrentObject, note == null ? EntityOperation.Inserted : EntityOperation.Updated);
            }
        }
    }

    /// <summary>
    /// New, rename and delete of a category: the first two open the category editor.
    /// </summary>
    private void categoryItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        NoteCategory category = SelectedCategory();
        // The new button is the only action allowed without a real category focused.
        bool adding = e.Item == barButtonItem1;
        // Rename and delete need a real category; with nothing focused or with the all-notes node,
        // the click is ignored.
        if (!adding && (category == null || category.ID == Guid.Empty))
        {
            return;
        }
        if (e.Item == barButtonItem3)
        {
            if (ShowMsg(MsgType.Question, "确定要删除分类“" + category.Name + "”吗？") != DialogResult.Yes)
            {
                return;
            }
            IVoidResult result = ServiceFactory.Default.GetNoteCategoryService().Delete(category);
            if (!result.Success)
            {
                ShowException(result.LastException);
            }
            // Tree and notes reload even after a failed delete.
            ReloadData();
            return;
        }
        using (NoteCategoryForm form = new NoteCategoryForm())
        {
            IEditor editor = form;
            editor.IsAdding = adding;
            // A new category starts with no object, so the category dialog must make its own.
            editor.CurrentObject = adding ? null : category;
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                ReloadData();
            }
        }
    }

    /// <summary>
    /// Backing delegate of the INotifier event; it stays null until someone subscribes.
    /// </summary>
    private EntityChanged _entityChanged;

    /// <summary>
    /// The main window passes a stored or deleted note on to the other tabs (the home page's
    /// counts).
    /// </summary>
    event EntityChanged INotifier.EntityChanged
    {
        add { _entityChanged += value; }
        remove { _entityChanged -= value; }
    }

    private void RaiseEntityChanged(INote note, EntityOperation operation)
    {
        // With no subscribers, nothing is raised.
        if (_entityChanged != null)
        {
            // The entity name is the runtime type name of the note, for example Note.
            _entityChanged(this, new EntityChangedEventArgs(note.GetType().Name, note, operation));
        }
    }

    private void ShowPopupMenu(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            popupMenu1.ShowPopup(Control.MousePosition);
        }
    }

    void IToolbarForm.Create()
    {
        EditNote(null);
    }

    /// <summary>
    /// Nothing opens when no note row is focused.
    /// </summary>
    void IToolbarForm.Edit()
    {
        INote note = gridView1.GetFocusedRow() as INote;
        if (note != null)
        {
            EditNote(note);
        }
    }

    #region IToolbarForm Members

    void IToolbarForm.Delete()
    {
        // The flag is set before the same delete path as the bar button.
        _deleteMode = 1;
        DeleteSelectedNotes();
    }

    /// <summary>
    /// Copy and Export do nothing, in line with Copyable and Exportable returning false.
    /// </summary>
    void IToolbarForm.Copy()
    {
    }

    void IToolbarForm.Export(ExportFormat e)
    {
    }

    void IToolbarForm.RefreshData()
    {
        ReloadData();
    }
    #endregion

    protected internal override DevExpress.XtraBars.Bar[] MergableBars
    {
        get { return null; }
    }

    #region ToolbarForm's Functions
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
