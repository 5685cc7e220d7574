/*
 * Base list window: a grid with a toolbar and context menu whose new, edit, delete, copy, export
 * and refresh commands come from bar items or from the IToolbarForm interface, which calls the
 * same handlers. Derived forms supply behavior through virtual hooks: ResolveType names the editor
 * form, OnBeforeAction may swap the row acted on, OnRefreshData reloads and RemoveRow deletes.
 * After an editor is saved or a row removed, the form raises its INotifier EntityChanged event.
 * Incoming changes and messages from IReceiver are passed to overridable methods.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using DevExpress.Utils;
using Rennoria.App.BaseForm;
using Rennoria.Components;
using Rennoria.Entities;
using Rennoria.Interfaces;
using System.IO;


public partial class ListBaseForm : FBaseM0, IToolbarForm, INotifier, IReceiver
{
    private System.ComponentModel.IContainer components;

    protected DevExpress.XtraBars.BarManager barManager;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;

    protected DevExpress.XtraBars.BarButtonItem newItem;
    protected DevExpress.XtraBars.BarButtonItem editItem;
    protected DevExpress.XtraBars.BarButtonItem deleteItem;
    protected DevExpress.XtraBars.PopupMenu contextMenu;
    protected RennoriaGridControl gridControl;
    protected RennoriaGridView gridView;
    private RennoriaGridView _gridView;
    protected DevExpress.XtraBars.BarSubItem exportMenu;
    protected DevExpress.XtraBars.BarButtonItem copyItem;
    protected DevExpress.XtraBars.BarButtonItem exportItem;
    protected DevExpress.XtraBars.BarButtonItem refreshItem;
    protected DevExpress.XtraBars.BarButtonItem printItem;
    protected DevExpress.XtraBars.BarButtonItem previewItem;
    protected DevExpress.XtraBars.BarButtonItem columnsItem;
    protected DevExpress.XtraBars.BarButtonItem saveLayoutItem;
    protected DevExpress.XtraBars.BarSubItem reportMenu;
    protected DevExpress.XtraBars.BarButtonItem helpItem;
    protected DevExpress.XtraGrid.Views.Base.BaseView activeView;
    protected bool isBusy;

    public ListBaseForm()
    {
        this.InitializeComponent();
    }

    #region IToolbarForm ²ÉÔ±

    /// <summary>
    /// Runs at load, before OnAfterLoad.
    /// </summary>
    protected virtual void OnInitialize()
    { }
    private void refreshItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        OnRefreshData();
    }
    /// <summary>
    /// Gets the row by reference before an edit or delete, so a derived form can replace the row
    /// that is acted on; for a new row it receives null.
    /// </summary>
    protected virtual void OnBeforeAction(ref object originalRow)
    { }
    protected virtual void OnAfterLoad()
    { }
    protected virtual void OnFormAttached(Form aForm)
    { }
    /// <summary>
    /// Returns the editor form type for the key "new" or "edit"; with the null default, the new and
    /// edit commands do nothing.
    /// </summary>
    protected virtual Type ResolveType(string key)
    {
        return null;
    }
    protected virtual void OnBeforeRefresh()
    { }

    protected virtual void OnAfterRefresh()
    { }

    /// <summary>
    /// Reload hook used by the refresh button, by IToolbarForm.RefreshData and after a saved
    /// editor; it does nothing here.
    /// </summary>
    protected virtual void OnRefreshData()
    {
    }

    #endregion

    #region ToolbarForm ³ÉÔ±


    /// <summary>
    /// Interface calls reuse the bar item handlers, which do not read their sender or arguments, so
    /// null is passed.
    /// </summary>
    void IToolbarForm.Create()
    {
        newItem_ItemClick(null, null);

    }

    void IToolbarForm.Edit()
    {
        editItem_ItemClick(null, null);
    }

    void IToolbarForm.Delete()
    {
        deleteItem_ItemClick(null, null);
    }

    void IToolbarForm.Copy()
    {
        copyItem_ItemClick(null, null);
    }

    void IToolbarForm.Export(Rennoria.App.BaseForm.ExportFormat format)
    {
        // Exports the main gridView, not activeView.
        ExportGridview(gridView, format);
    }

    void IToolbarForm.RefreshData()
    {
        OnRefreshData();
    }

    #endregion

    #region FBaseM ÊôÐÔ
    protected internal override DevExpress.XtraBars.Bar[] MergableBars
    {
        // Null: this form offers no bars for merging.
        get { return null; }
    }
    #endregion

    #region FBase ×Ó
    protected override Nullable<bool> Creatable
    {
        // Each command is reported available for every list form unless a derived form overrides
        // the property.
        get { return new Nullable<bool>(true); }
    }

    protected override Nullable<bool> Editable
    {
        get { return new Nullable<bool>(true); }
    }

    protected override Nullable<bool> Removable
    {
        get { return new Nullable<bool>(true); }
    }

    protected override Nullable<bool> Copyable
    {
        get { return new Nullable<bool>(true); }
    }

    protected override Nullable<bool> Exportable
    {
        get { return new Nullable<bool>(true); }
    }

    protected override Nullable<bool> Refreshable
    {
        get { return new Nullable<bool>(true); }
    }

    #endregion

    #region IReceiver ³ÉÔ±

    void IReceiver.ApplyChanges(Rennoria.Interfaces.EntityChangedEventArgs e)
    {
        // The explicit interface member forwards to a protected virtual, so derived forms override
        // it without reimplementing the interface.
        this.ApplyChanges(e);
    }

    protected virtual void ApplyChanges(Rennoria.Interfaces.EntityChangedEventArgs e)
    {
    }

    bool IReceiver.RespondTo(string message)
    {
        return this.RespondTo(message);
    }

    protected virtual bool RespondTo(string message)
    {
        // By default the form handles no message.
        return false;
    }
    #endregion

    /// <summary>
    /// Handlers of the explicit INotifier.EntityChanged event; null while none are attached.
    /// </summary>
    private Rennoria.Interfaces.EntityChanged m_Event;

    event Rennoria.Interfaces.EntityChanged INotifier.EntityChanged
    {
        add { m_Event += value; }
        remove { m_Event -= value; }
    }

    private void newItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        OpenEditor(true);
    }

    private void editItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        OpenEditor(false);
    }

    private void copyItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        CopyGridview(gridView);
    }

    /// <summary>
    /// Removes the focused row from the list once the user confirms.
    /// </summary>
    private void deleteItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        object row = gridView.GetFocusedRow();
        // With no focused row, no question is asked; any answer other than Yes cancels.
        if (row == null || MessageDlg.ShowMsg(MsgType.Question, "确定要删除选中的记录吗？") != DialogResult.Yes)
        {
            return;
        }
        // The hook may replace the row before it is removed.
        OnBeforeAction(ref row);
        // A false result stops here without notifying anyone.
        if (!RemoveRow(row))
        {
            return;
        }
        // A row that is not an IEntity is still removed but not announced, because
        // RaiseEntityChanged ignores null.
        RaiseEntityChanged(row as IEntity, EntityOperation.Deleted);
    }

    /// <summary>
    /// Takes the row out of the list; a form whose rows are stored deletes it there first and
    /// returns false where that fails.
    /// </summary>
    protected virtual bool RemoveRow(object row)
    {
        // The default only removes the row from the master binding source.
        bdsMaster.Remove(row);
        return true;
    }

    /// <summary>
    /// The hooks of a loaded list form run once its window is loaded.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        // The base load runs before the hooks, in the order OnInitialize then OnAfterLoad.
        base.OnLoad(e);
        OnInitialize();
        OnAfterLoad();
    }

    /// <summary>
    /// Opens the editor that ResolveType names for a new row or the focused one; a saved editor
    /// (DialogResult.OK) reloads the list and tells the other modules.
    /// </summary>
    private void OpenEditor(bool adding)
    {
        Type editorType = ResolveType(adding ? "new" : "edit");
        object row = adding ? null : gridView.GetFocusedRow();
        // Nothing opens without an editor type, or for an edit with no focused row.
        if (editorType == null || (!adding && row == null))
        {
            return;
        }
        OnBeforeAction(ref row);
        // The true argument allows editor forms whose parameterless constructor is not public.
        Form form = (Form)Activator.CreateInstance(editorType, true);
        IEditor editor = form as IEditor;
        // A form that is not an IEditor still opens but is given no row and no adding flag.
        if (editor != null)
        {
            editor.IsAdding = adding;
            editor.CurrentObject = row as IEntity;
        }
        OnFormAttached(form);
        if (form.ShowDialog(this) == DialogResult.OK)
        {
            OnRefreshData();
            // The announced entity is the editor's CurrentObject, which for a new row is the
            // object the editor created. Without IEditor it is the row, which is null when adding,
            // so nothing is raised.
            RaiseEntityChanged(editor != null ? editor.CurrentObject : row as IEntity, adding ? EntityOperation.Inserted : EntityOperation.Updated);
        }
    }

    private void RaiseEntityChanged(IEntity entity, EntityOperation operation)
    {
        // Nothing is raised without subscribers or an entity; the entity's runtime type name goes
        // into the event arguments.
        if (m_Event != null && entity != null)
        {
            m_Event(this, new EntityChangedEventArgs(entity.GetType().Name, entity, operation));
        }
    }
}
