/*
 * Base for tree list forms with a toolbar: subclasses supply data through ReloadData, an editor
 * type through ResolveEditorType and deletion through CanDelete and RemoveRecord, while this class
 * wires the bar items, the context menu and the IToolbarForm calls to them. The tree is loaded
 * when the form loads and again after each saved edit. Successful inserts, updates and deletes are
 * reported to INotifier subscribers as EntityChangedEventArgs named by the entity's type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using Rennoria.Components;
using Rennoria.Interfaces;

namespace Rennoria.App.BaseForm
{
    public partial class frmBaseMTreeList : FBaseM0, IToolbarForm, INotifier, IReceiver
    {
        /// <summary>
        /// Subscribers added through INotifier.EntityChanged; raised only by RaiseEntityChanged.
        /// </summary>
        private EntityChanged entityChanged;
        private IContainer components;
        protected BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        protected BarButtonItem createItem;
        private BarCheckItem checkItem;
        protected BarButtonItem editItem;
        protected PopupMenu contextMenu;
        private RepositoryItemTextEdit repositoryItemTextEdit;
        protected RennoriaTreeList treeList;
        private BarSubItem subItem;
        private BarButtonItem subButtonItem1;
        private BarButtonItem subButtonItem2;
        private BarButtonItem subButtonItem3;
        protected BarButtonItem refreshItem;
        protected BarButtonItem newItem;
        protected BarButtonItem deleteItem;

        public frmBaseMTreeList()
        {
            InitializeComponent();
        }

        private void deleteItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteSelection();
        }

        private void refreshItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReloadData();
        }

        private void treeList_MouseUp(object sender, MouseEventArgs e)
        {
            ShowContextMenu(sender, e);
        }

        /// <summary>
        /// Deleting is off unless a subclass overrides this.
        /// </summary>
        protected virtual bool CanDelete()
        {
            return false;
        }

        /// <summary>
        /// The tree is filled once its window is loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ReloadData();
        }

        protected virtual void OnDataLoaded()
        {
        }

        protected virtual void OnChildFormShown(Form form)
        {
        }

        protected virtual void OnChildFormClosed(Form form)
        {
        }

        /// <summary>
        /// Given "new" when creating and "edit" when editing; null means no editor opens.
        /// </summary>
        protected virtual Type ResolveEditorType(string key)
        {
            return null;
        }

        protected virtual void ReloadData()
        {
        }

        void IToolbarForm.Create()
        {
            // Null sender and arguments are enough, as the handlers use neither.
            createItem_ItemClick(null, null);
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
        }

        void IToolbarForm.Export(ExportFormat format)
        {
            ExportData(treeList, format);
        }

        void IToolbarForm.RefreshData()
        {
            ReloadData();
        }

        /// <summary>
        /// Null: this form's bars are not merged into the host.
        /// </summary>
        protected internal override Bar[] MergableBars
        {
            get { return null; }
        }

        /// <summary>
        /// All six capability flags report true at this level.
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
        /// Change notices from other forms are ignored here.
        /// </summary>
        void IReceiver.ApplyChanges(EntityChangedEventArgs e)
        {
        }

        bool IReceiver.RespondTo(string entityName)
        {
            return RespondTo(entityName);
        }

        protected virtual bool RespondTo(string entityName)
        {
            // Default: no entity type is accepted.
            return false;
        }

        event EntityChanged INotifier.EntityChanged
        {
            add { entityChanged += value; }
            remove { entityChanged -= value; }
        }

        private void createItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEditor(true);
        }

        private void editItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenEditor(false);
        }

        /// <summary>
        /// Opens the editor that ResolveEditorType names for a new node or the focused one, and
        /// reloads the tree once it is saved (DialogResult.OK).
        /// </summary>
        private void OpenEditor(bool adding)
        {
            // Adding never takes the focused record; editing with nothing focused gives null and
            // returns below.
            object record = adding || treeList.FocusedNode == null ? null : treeList.GetDataRecordByNode(treeList.FocusedNode);
            Type editorType = ResolveEditorType(adding ? "new" : "edit");
            if (editorType == null || (!adding && record == null))
            {
                return;
            }
            // The true argument lets Activator use a non-public parameterless constructor, such as
            // an internal one.
            Form form = (Form)Activator.CreateInstance(editorType, true);
            IEditor editor = form as IEditor;
            if (editor != null)
            {
                editor.IsAdding = adding;
                // A record that is not an IEntity becomes null here.
                editor.CurrentObject = record as IEntity;
            }
            OnChildFormShown(form);
            DialogResult result = form.ShowDialog(this);
            // The hooks run before and after the modal dialog, whatever its result.
            OnChildFormClosed(form);
            if (result == DialogResult.OK)
            {
                ReloadData();
                // The editor's CurrentObject is used because the editor may hold a new entity
                // after adding; with no entity nothing is raised. Example: an IEditor form that
                // set CurrentObject to a new task raises Inserted for that task.
                RaiseEntityChanged(editor != null ? editor.CurrentObject : record as IEntity, adding ? EntityOperation.Inserted : EntityOperation.Updated);
            }
        }

        /// <summary>
        /// Removes the focused node once the user confirms, where the form allows deleting.
        /// </summary>
        private void DeleteSelection()
        {
            TreeListNode node = treeList.FocusedNode;
            // The confirmation is asked only when deletion is allowed and a node is focused, since
            // || stops at the first true test.
            if (!CanDelete() || node == null || MessageDlg.ShowMsg(MsgType.Question, "确定要删除选中的记录吗？") != DialogResult.Yes)
            {
                return;
            }
            object record = treeList.GetDataRecordByNode(node);
            // The node stays in the tree when the subclass fails to delete the record.
            if (!RemoveRecord(record))
            {
                return;
            }
            (node.ParentNode != null ? node.ParentNode.Nodes : treeList.Nodes).Remove(node);
            // Raised after the node is gone; a record that is not an IEntity raises nothing.
            RaiseEntityChanged(record as IEntity, EntityOperation.Deleted);
        }

        /// <summary>
        /// A form whose records are stored deletes the record there first, and returns false where
        /// that fails.
        /// </summary>
        protected virtual bool RemoveRecord(object record)
        {
            return true;
        }

        private void ShowContextMenu(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Shown at the cursor's screen position on a right-button release.
                contextMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void RaiseEntityChanged(IEntity entity, EntityOperation operation)
        {
            if (entityChanged != null && entity != null)
            {
                entityChanged(this, new EntityChangedEventArgs(entity.GetType().Name, entity, operation));
            }
        }
    }
}
