/*
 * Shows the account's tasks in the base tree list, with TaskEditorForm for both new and edit.
 * ReloadData fetches the list from the task service and binds it to the tree fully expanded;
 * RemoveRecord deletes a task through the same service and then its reminder data. The delete bar
 * item is hidden and disabled, while CanDelete still allows deletion through IToolbarForm.Delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Interfaces;

internal sealed partial class TaskTreeListForm : frmBaseMTreeList
{
    private ITaskService<ITask> taskService;
    private List<Rennoria.Entities.Task> tasks;
    private IContainer components;
    private TreeListColumn treeListColumn1;
    private TreeListColumn treeListColumn2;
    private TreeListColumn treeListColumn3;
    private TreeListColumn treeListColumn4;
    private TreeListColumn treeListColumn5;
    private TreeListColumn treeListColumn6;
    private TreeListColumn treeListColumn7;
    private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
    private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
    private ImageList imageList1;
    private TreeListColumn treeListColumn8;
    private ImageList imageList2;
    private RepositoryItemImageComboBox repositoryItemImageComboBox1;

    internal TaskTreeListForm()
    {
        // The service and an empty list exist before the controls are built.
        taskService = ServiceFactory.Default.GetTaskService();
        tasks = new List<Rennoria.Entities.Task>();
        InitializeComponent();
        newItem.Caption = "新建";
        deleteItem.Visibility = BarItemVisibility.Never;
        deleteItem.Enabled = false;
    }

    protected override Type ResolveEditorType(string key)
    {
        // The same editor serves both the "new" and "edit" keys.
        return typeof(TaskEditorForm);
    }

    private void TaskTreeListForm_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The account's tasks, each under its parent task.
    /// </summary>
    protected override void ReloadData()
    {
        IEntityArrayResult<ITask> result = taskService.List();
        // On failure the previously bound list stays in the tree.
        if (!result.Success)
        {
            ShowException(result.LastException);
            return;
        }
        tasks = new List<Rennoria.Entities.Task>();
        foreach (ITask task in result.Results)
        {
            // Each result is cast to the concrete Rennoria.Entities.Task the tree binds to;
            // another ITask type would throw here.
            tasks.Add((Rennoria.Entities.Task)task);
        }
        treeList.DataSource = tasks;
        treeList.ExpandAll();
        OnDataLoaded();
    }

    protected override bool CanDelete()
    {
        return true;
    }

    /// <summary>
    /// Deletes the task and the notification rows of its reminder.
    /// </summary>
    protected override bool RemoveRecord(object record)
    {
        ITask task = (ITask)record;
        IVoidResult result = taskService.Delete(task);
        if (!result.Success)
        {
            ShowException(result.LastException);
            return false;
        }
        // Runs only after the service delete succeeded.
        NotificationHelper.DeleteAppointmentFromCalendarData(task.ID);
        return true;
    }
}
