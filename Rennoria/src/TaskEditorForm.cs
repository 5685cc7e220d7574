/*
 * Edits one task in a dialog. LoadData fills the employee list and the parent-task choices once,
 * when the form is built. DoBindingFilling copies the current task into the editors and gives two
 * binding sources fresh lists of its employees and attachments, which the add and remove buttons
 * then change. SaveTask writes the editors back into the task, brings its related employees and
 * attachments in line with those lists, and stores it through the task service. Only after a
 * successful store does SaveNotifications replace the task's reminder rows. LoadData must run
 * before DoBindingFilling, because the parent choices are filtered from _tasks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rennoria.Interfaces;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Entities;
using Rennoria.App.BaseForm;

internal sealed partial class TaskEditorForm : frmBaseMMgar
{
    #region fields
    private ITaskService<ITask> _taskService = ServiceFactory.Default.GetTaskService();
    /// <summary>
    /// Parent-task choices. The first entry, with Guid.Empty and title "无", stands for no parent,
    /// and SaveTask turns that back into a null ParentID.
    /// </summary>
    private List<Rennoria.Entities.Task> _tasks = new List<Rennoria.Entities.Task>();
    /// <summary>
    /// Every employee; it is the lookUpEdit2 source and the list EmployeeButton_Click searches by
    /// ID.
    /// </summary>
    private List<Employee> _employees;
    /// <summary>
    /// The list bindingSource2 is bound to. Adding or removing through the binding source changes
    /// this same list, so SaveTask compares the task's attachments against it.
    /// </summary>
    private List<CalendarAttachment> _calendarAttachments;
    /// <summary>
    /// Null for a new task. Otherwise it is the task's own ID, which is left out of the parent
    /// choices.
    /// </summary>
    private Guid? _taskId = null;
    private System.Windows.Forms.BindingSource bindingSource1;
    private System.Windows.Forms.BindingSource bindingSource2;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
    private Rennoria.Components.RennoriaGridControl gridControl1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.MemoEdit memoEdit1;
    private DevExpress.XtraEditors.MemoEdit memoEdit2;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
    private DevExpress.XtraEditors.GroupControl groupControl3;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
    private DevExpress.XtraEditors.TimeEdit timeEdit1;
    private DevExpress.XtraEditors.TimeEdit timeEdit2;
    private DevExpress.XtraEditors.TimeEdit timeEdit3;
    private DevExpress.XtraEditors.DateEdit dateEdit1;
    private DevExpress.XtraEditors.DateEdit dateEdit2;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.LabelControl labelControl12;
    private DevExpress.XtraEditors.LabelControl labelControl13;
    private DevExpress.XtraEditors.LabelControl labelControl14;
    private DevExpress.XtraEditors.LabelControl labelControl15;
    private DevExpress.XtraEditors.LabelControl labelControl16;
    private DevExpress.XtraEditors.GroupControl groupControl4;
    private DevExpress.XtraEditors.GroupControl groupControl5;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    private DevExpress.XtraEditors.MemoEdit memoEdit3;
    private DevExpress.XtraEditors.LabelControl labelControl17;
    private DevExpress.XtraEditors.MemoEdit memoEdit4;
    private DevExpress.XtraEditors.LabelControl labelControl18;
    private DevExpress.XtraEditors.LabelControl labelControl19;
    private DevExpress.XtraEditors.MemoEdit memoEdit5;
    private DevExpress.XtraEditors.LabelControl labelControl20;
    private DevExpress.XtraEditors.MemoEdit memoEdit6;
    private DevExpress.XtraEditors.LabelControl labelControl21;
    private DevExpress.XtraEditors.LabelControl labelControl22;
    private DevExpress.XtraEditors.TextEdit textEdit2;
    private DevExpress.XtraEditors.TextEdit textEdit3;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
    private DevExpress.XtraEditors.CheckEdit checkEdit1;
    private Rennoria.Components.RecurrenceControl recurrenceControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.SimpleButton simpleButton2;
    private DevExpress.XtraEditors.SpinEdit spinEdit1;
    private Rennoria.Components.RennoriaGridControl gridControl2;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private DevExpress.XtraEditors.SimpleButton simpleButton3;
    private DevExpress.XtraEditors.SimpleButton simpleButton4;
    private DevExpress.XtraEditors.LabelControl labelControl23;
    #endregion

    #region constructor
    /// <summary>
    /// Designer layout is moved explicitly; LoadData runs last so the controls exist before they
    /// are filled.
    /// </summary>
    internal TaskEditorForm()
    {
        InitializeComponent();
        // Fixed pixel positions from the base form's buttons; they do not follow form resizing.
        this.MoreButton.Location = new Point(650, 10);
        this.CloseButton.Location = new Point(800, 10);
        LoadData();
    }
    #endregion

    #region event handlers
    private void btnSave_Click(object sender, EventArgs e)
    {
        // true is passed to SaveTask on the Save button path.
        SaveTask(true);
    }

    private void Editor_Changed(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Tooltip content is decided in ShowToolTip for whatever object is under the cursor.
    /// </summary>
    private void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
        ShowToolTip(e);
    }

    /// <summary>
    /// Adds the employee chosen in the list to the task's employees, or removes the focused one.
    /// </summary>
    private void EmployeeButton_Click(object sender, EventArgs e)
    {
        // simpleButton1 adds; any other sender removes the focused row.
        if (sender == simpleButton1)
        {
            // object.Equals compares the boxed Guid values, so a null EditValue (nothing chosen)
            // finds no employee.
            Employee employee = _employees.Find(x => object.Equals(x.ID, lookUpEdit2.EditValue));
            // Skips an employee already in the list, matched by ID, so no duplicates are added.
            // The cast relies on DoBindingFilling having bound a List<Employee>.
            if (employee != null && !((List<Employee>)bindingSource1.DataSource).Exists(x => x.ID == employee.ID))
            {
                bindingSource1.Add(employee);
            }
        }
        else if (bindingSource1.Current != null)
        {
            bindingSource1.RemoveCurrent();
        }
    }

    /// <summary>
    /// Attaches a file chosen by the user (kept where it is, by its path), or removes the
    /// focused attachment.
    /// </summary>
    private void AttachmentButton_Click(object sender, EventArgs e)
    {
        // simpleButton4 removes; any other sender opens the file dialog.
        if (sender == simpleButton4)
        {
            if (bindingSource2.Current != null)
            {
                bindingSource2.RemoveCurrent();
            }
            return;
        }
        using (OpenFileDialog dialog = new OpenFileDialog())
        {
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                // The file is not copied, and Url is its local path. For C:\docs\plan.txt, Name is
                // plan.txt, Title is plan and Extension is .txt.
                bindingSource2.Add(new CalendarAttachment { Name = System.IO.Path.GetFileName(dialog.FileName), Title = System.IO.Path.GetFileNameWithoutExtension(dialog.FileName), Extension = System.IO.Path.GetExtension(dialog.FileName), Url = dialog.FileName, DateCreated = DateTime.Now });
            }
        }
    }
    #endregion

    /// <summary>
    /// The recurrence starts on the task's start date.
    /// </summary>
    private void dateEdit1_EditValueChanged(object sender, EventArgs e)
    {
        // Both recurrence start fields follow the date editor's day; the time part is dropped.
        recurrenceControl1.StartDate = dateEdit1.DateTime.Date;
        recurrenceControl1.dtRangeStart.DateTime = dateEdit1.DateTime.Date;
    }

    /// <summary>
    /// The stand-in tool tip controller names no object under the cursor, so there is nothing
    /// to show.
    /// </summary>
    private void ShowToolTip(DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
    }

    /// <summary>
    /// The employees to choose from, and the tasks a task can be put under ("无" for none).
    /// </summary>
    private void LoadData()
    {
        _employees = new List<Employee>();
        IEntityArrayResult<IEmployee> employees = ServiceFactory.Default.GetEmployeeService().List();
        if (employees.Success)
        {
            foreach (IEmployee employee in employees.Results)
            {
                _employees.Add((Employee)employee);
            }
        }
        // Put first so the "no parent" entry heads the list and matches lookUpEdit1's default of
        // Guid.Empty.
        _tasks.Add(new Task { ID = Guid.Empty, Title = "无" });
        IEntityArrayResult<ITask> tasks = _taskService.List();
        if (tasks.Success)
        {
            foreach (ITask task in tasks.Results)
            {
                _tasks.Add((Task)task);
            }
        }
        // The lookup's value is the employee ID, which EmployeeButton_Click matches against
        // _employees.
        lookUpEdit2.Properties.DisplayMember = "Name";
        lookUpEdit2.Properties.ValueMember = "ID";
        lookUpEdit2.Properties.DataSource = _employees;
    }

    /// <summary>
    /// The editors show the task; a new task runs from the next full hour for an hour.
    /// </summary>
    protected override void DoBindingFilling()
    {
        // Null when CurrentObject is not a Task; the editors then keep the defaults set below.
        Task task = ((IEditor)this).CurrentObject as Task;
        // While adding, _taskId stays null even if a task object was given. Nothing is then
        // excluded from the parents, and no related rows are loaded.
        _taskId = task == null || ((IEditor)this).IsAdding ? (Guid?)null : task.ID;
        lookUpEdit1.Properties.DisplayMember = "Title";
        lookUpEdit1.Properties.ValueMember = "ID";
        // Comparing a Guid with a null Guid? is always unequal, so a new task sees every choice.
        // An existing task sees every choice but itself.
        lookUpEdit1.Properties.DataSource = _tasks.FindAll(t => t.ID != _taskId);
        // Default times run from the next full hour for one hour. At 14:20 that is 15:00 to 16:00;
        // at 23:40 it is 00:00 to 01:00 on the next day.
        DateTime start = DateTime.Today.AddHours(DateTime.Now.Hour + 1), end = start.AddHours(1);
        List<Employee> employees = new List<Employee>();
        _calendarAttachments = new List<CalendarAttachment>();
        // Index 0 means no reminder in comboBoxEdit1 and unfinished in comboBoxEdit2.
        comboBoxEdit1.SelectedIndex = 0;
        comboBoxEdit2.SelectedIndex = 0;
        lookUpEdit1.EditValue = Guid.Empty;
        if (task != null)
        {
            textEdit1.Text = task.Title;
            lookUpEdit1.EditValue = task.ParentID ?? Guid.Empty;
            // TimeStart holds the full date and time. DateStart is used only when TimeStart is
            // null.
            start = task.TimeStart ?? task.DateStart;
            end = task.TimeEnd ?? task.DateEnd;
            // Maps the stored minutes to an index of s_AheadMinutes: 15 gives index 3. A value not
            // in the table, such as 45, gets IndexOf -1, and Math.Max then shows index 1 (0
            // minutes).
            comboBoxEdit1.SelectedIndex = task.AheadMinutes.HasValue ? Math.Max(1, Array.IndexOf(s_AheadMinutes, task.AheadMinutes.Value)) : 0;
            comboBoxEdit2.SelectedIndex = task.IsFinished ? 1 : 0;
            spinEdit1.Value = task.FinishRate;
            memoEdit1.Text = task.Memo;
            memoEdit2.Text = task.Summary;
            memoEdit3.Text = task.Goal;
            memoEdit4.Text = task.Action;
            memoEdit5.Text = task.Criterion;
            memoEdit6.Text = task.Resource;
            textEdit2.Text = task.Wish;
            textEdit3.Text = task.GoalEffect;
            checkEdit1.Checked = task.IsRepeated;
            if (_taskId.HasValue)
            {
                // Loads the related employees and attachments before they are read.
                task.LoadProperty("RelatedEmployees", null, 0);
                task.LoadProperty("Attachments", null, 0);
                if (task.RelatedEmployees != null)
                {
                    employees.AddRange(task.RelatedEmployees);
                }
                if (task.Attachments != null)
                {
                    _calendarAttachments.AddRange(task.Attachments);
                }
            }
        }
        // The date and time editors each take the same moment; SaveTask joins them again.
        dateEdit1.DateTime = start.Date;
        timeEdit1.Time = start;
        dateEdit2.DateTime = end.Date;
        timeEdit2.Time = end;
        recurrenceControl1.StartDate = start.Date;
        recurrenceControl1.BindRecurrenceInfo = task == null ? null : task.RecurrentInfo;
        // New lists, so removing rows in the grids does not touch the task's own collections until
        // SaveTask reconciles them.
        bindingSource1.DataSource = employees;
        bindingSource2.DataSource = _calendarAttachments;
    }

    /// <summary>
    /// The minutes ahead that the reminder choices stand for (the first is "no reminder").
    /// </summary>
    private static readonly int[] s_AheadMinutes = { -1, 0, 5, 15, 30, 60, 1440 };

    /// <summary>
    /// Stores the task with its employees and attachments; its reminder is kept as
    /// notification rows of the task, at its start (each day's start where it repeats) with the
    /// minutes ahead. A finished task keeps the time it was finished.
    /// </summary>
    private void SaveTask(bool close)
    {
        // An empty title stops the save before anything on the task changes.
        if (textEdit1.Text.Trim().Length == 0)
        {
            ShowMsg(MsgType.Exclamation, "标题不能为空。");
            return;
        }
        IEditor editor = this;
        // Adding builds a new Task; otherwise the current object is edited in place.
        Task task = editor.IsAdding || editor.CurrentObject == null ? new Task() : (Task)editor.CurrentObject;
        // The day comes from the date editor and the time of day from the time editor. For
        // example, a day at 00:00 plus a time of 09:30 gives that day at 09:30.
        DateTime start = dateEdit1.DateTime.Date + timeEdit1.Time.TimeOfDay, end = dateEdit2.DateTime.Date + timeEdit2.Time.TimeOfDay;
        // No value, or the "无" entry, gives Guid.Empty and so a null ParentID.
        Guid parent = lookUpEdit1.EditValue is Guid ? (Guid)lookUpEdit1.EditValue : Guid.Empty;
        task.Title = textEdit1.Text.Trim();
        task.ParentID = parent == Guid.Empty ? (Guid?)null : parent;
        task.DateStart = start.Date;
        task.TimeStart = start;
        task.DateEnd = end.Date;
        task.TimeEnd = end;
        // Math.Max turns SelectedIndex -1 into index 0 (no reminder). Index 3 gives 15, so
        // DateNotify is 15 minutes before the start.
        int ahead = s_AheadMinutes[Math.Max(0, comboBoxEdit1.SelectedIndex)];
        task.AheadMinutes = ahead < 0 ? (int?)null : ahead;
        task.DateNotify = ahead < 0 ? (DateTime?)null : start.AddMinutes(-ahead);
        // A task that was already finished keeps its first finish time; a newly finished one gets
        // now; an unfinished one is cleared.
        task.DateFinished = comboBoxEdit2.SelectedIndex == 1 ? task.DateFinished ?? DateTime.Now : (DateTime?)null;
        task.IsFinished = comboBoxEdit2.SelectedIndex == 1;
        task.FinishRate = (int)spinEdit1.Value;
        task.Memo = memoEdit1.Text;
        task.Summary = memoEdit2.Text;
        task.Goal = memoEdit3.Text;
        task.Action = memoEdit4.Text;
        task.Criterion = memoEdit5.Text;
        task.Resource = memoEdit6.Text;
        task.Wish = textEdit2.Text;
        task.GoalEffect = textEdit3.Text;
        task.IsRepeated = checkEdit1.Checked;
        // The recurrence start is set before RecurrenceInfo is read, so the pattern begins on the
        // saved start day.
        recurrenceControl1.StartDate = start.Date;
        task.RecurrentInfo = task.IsRepeated ? recurrenceControl1.RecurrenceInfo : null;

        // Reconciles in two passes by employee ID. The first removes employees no longer chosen,
        // looping over a copy because changing a collection inside its own foreach throws. The
        // second adds the newly chosen ones.
        EmployeeArrayList related = task.RelatedEmployees ?? new EmployeeArrayList();
        List<Employee> chosen = (List<Employee>)bindingSource1.DataSource;
        foreach (Employee employee in new List<Employee>(related))
        {
            if (!chosen.Exists(x => x.ID == employee.ID))
            {
                related.Remove(employee);
            }
        }
        foreach (Employee employee in chosen)
        {
            if (!((IEnumerable<Employee>)related).Any(x => x.ID == employee.ID))
            {
                related.Add(employee);
            }
        }
        task.RelatedEmployees = related;
        // Same two passes for attachments, but matched with Contains rather than by ID.
        CalendarAttachmentArrayList attachments = task.Attachments ?? new CalendarAttachmentArrayList();
        foreach (CalendarAttachment attachment in new List<CalendarAttachment>(attachments))
        {
            if (!_calendarAttachments.Contains(attachment))
            {
                attachments.Remove(attachment);
            }
        }
        foreach (CalendarAttachment attachment in _calendarAttachments)
        {
            if (!attachments.Contains(attachment))
            {
                attachments.Add(attachment);
            }
        }
        task.Attachments = attachments;

        // The IsAdding flag decides between Add and Save; a failure shows the exception and leaves
        // the dialog open.
        IVoidResult result = editor.IsAdding ? _taskService.Add(task) : _taskService.Save(task);
        if (!result.Success)
        {
            ShowException(result.LastException);
            return;
        }
        // Reminder rows are written only after the task itself was stored.
        SaveNotifications(task, start, ahead);
        // Stores the saved task as the editor's current object.
        editor.CurrentObject = task;
        // Only a true argument closes the dialog with OK; false keeps it open after a successful
        // save.
        if (close)
        {
            DialogResult = DialogResult.OK;
        }
    }

    private void SaveNotifications(Task task, DateTime start, int ahead)
    {
        // Removes the task's existing reminders from the database and the shared list first.
        // Saving therefore replaces them rather than adding duplicates, and choosing no reminder
        // clears them.
        NotificationHelper.DeleteAppointmentFromCalendarData(task.ID);
        INotificationService<INotification> service = ServiceFactory.Default.GetNotificationService();
        if (ahead < 0)
        {
            return;
        }
        // A repeating task gets one row per reminder day from the recurrence control; otherwise a
        // single row on the start day.
        List<DateTime> days = task.IsRepeated ? recurrenceControl1.RemindDate : new List<DateTime> { start.Date };
        for (int i = 0; i < days.Count; i++)
        {
            // Each row is one occurrence: Date is that day at the start time of day, and Time is
            // the full start. With a 09:30 start, a reminder day gives that day at 09:30.
            service.Add(new Notification
            {
                CalendarID = task.ID,
                Title = task.Title,
                Memo = task.Memo,
                Date = days[i] + start.TimeOfDay,
                Time = start,
                AheadMinutes = ahead
            });
        }
    }
}
