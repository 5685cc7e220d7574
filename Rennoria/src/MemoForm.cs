/*
 * Edits a memo: a subject, rich-text content, an optional reminder date and time, and an optional
 * recurrence. DoBindingFilling loads the editor's current memo into the controls. Saving goes
 * through NBtnSave_Click, which marks the form busy and calls ModifyUI. ModifyUI validates the
 * subject, writes the controls into a new or existing memo, rebuilds its notification rows and
 * stores it through the memo service, leaving the stored memo as the editor's current object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Rennoria.App.BaseForm;
using Rennoria.Entities;
using Rennoria.Interfaces;


internal sealed partial class MemoForm : frmBaseMMgar
{
    private IContainer components;
    private LabelControl subjectLabel;
    private TextEdit subjectEdit;
    private CheckEdit reminderCheck;
    private LabelControl dateLabel;
    private DateEdit dateEdit;
    private LabelControl timeLabel;
    private TimeEdit timeEdit;
    private GroupControl reminderGroup;
    private GroupControl contentGroup;
    private XtraTabControl tabControl;
    private XtraTabPage contentPage;
    private XtraTabPage recurrencePage;
    private Rennoria.Components.RecurrenceControl recurrenceControl;
    private CheckEdit recurrenceCheck;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private Rennoria.Components.RichEditControl contentEdit;
    private static Action<MemoNotification> _shareAction;

    internal MemoForm()
    {
        this.InitializeComponent();
        // Moves the base form's more and close buttons to fixed positions in this layout.
        base.MoreButton.Location = new System.Drawing.Point(435, 5);
        base.CloseButton.Location = new System.Drawing.Point(580, 5);
    }

    #region ÊÂ¼þ´¦Àí
    private void NBtnSave_Click(object sender, EventArgs e)
    {
        // The busy state set here is cleared again by the finally block in ModifyUI, on every
        // path.
        this.OnBusyChanged(true);
        this.ModifyUI();
    }


    private void MemoForm_Load(object sender, EventArgs e)
    {
        bool b;
        b = ((IEditor)this).IsAdding;
    }
    #endregion

    private void barButtonItem1_ItemClick(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The editors show the memo being edited; a new memo reminds today at the next full hour.
    /// </summary>
    protected override void DoBindingFilling()
    {
        Memo memo = ((IEditor)this).CurrentObject as Memo;
        // The default reminder is today at the next full hour. For example, at 14:20 it is 15:00;
        // during the 23:00 hour, AddHours(24) gives midnight at the start of tomorrow.
        DateTime remind = DateTime.Today.AddHours(DateTime.Now.Hour + 1);
        if (memo != null)
        {
            subjectEdit.Text = memo.Title;
            contentEdit.HTML = memo.Content;
            reminderCheck.Checked = memo.IsRemind;
            recurrenceCheck.Checked = memo.IsRepeated;
            if (memo.RemindDate.HasValue)
            {
                TimeSpan time;
                // A RemindTime that does not parse as a TimeSpan falls back to midnight of the
                // remind date; for example, "08:30" gives that date at 08:30.
                remind = memo.RemindDate.Value.Date + (TimeSpan.TryParse(memo.RemindTime, out time) ? time : TimeSpan.Zero);
            }
        }
        dateEdit.DateTime = remind.Date;
        timeEdit.Time = remind;
        recurrenceControl.StartDate = remind.Date;
        // A recurrence is bound only for an existing memo; a new memo starts with none.
        recurrenceControl.BindRecurrenceInfo = memo == null ? null : memo.RecurrentInfo;
    }

    /// <summary>
    /// The recurrence starts on the reminder's date.
    /// </summary>
    private void dateEdit_EditValueChanged(object sender, EventArgs e)
    {
        // Keeps both the recurrence start and its range start on the reminder's date.
        recurrenceControl.StartDate = dateEdit.DateTime.Date;
        recurrenceControl.dtRangeStart.DateTime = dateEdit.DateTime.Date;
    }

    private void OnBusyChanged(bool busy)
    {
        // While busy, the form shows the wait cursor and MoreButton is disabled.
        UseWaitCursor = busy;
        MoreButton.Enabled = !busy;
    }

    /// <summary>
    /// Stores the memo the editors show. Its reminder is kept as the memo's notification rows:
    /// one at the reminder's date and time, or, for a repeated memo, one on each day of the
    /// recurrence (each a reminder of its own, which does not repeat).
    /// </summary>
    private void ModifyUI()
    {
        try
        {
            // A blank subject shows a message and stores nothing; the finally block still clears
            // the busy state.
            if (subjectEdit.Text.Trim().Length == 0)
            {
                ShowMsg(Rennoria.Components.MsgType.Exclamation, "主题不能为空。");
                return;
            }
            IEditor editor = this;
            IMemoService<IMemo> service = Rennoria.Common.ServiceFactory.Default.GetMemoService();
            // A new memo object is made when adding or when there is no current memo; otherwise
            // the current memo is changed in place.
            Memo memo = editor.IsAdding || editor.CurrentObject == null ? new Memo() : (Memo)editor.CurrentObject;
            DateTime remind = dateEdit.DateTime.Date + timeEdit.Time.TimeOfDay;
            memo.Title = subjectEdit.Text.Trim();
            memo.Content = contentEdit.HTML;
            memo.IsRemind = reminderCheck.Checked;
            // Without a reminder, the date and time are cleared. The time is kept as HH:mm text,
            // which DoBindingFilling parses back.
            memo.RemindDate = memo.IsRemind ? remind.Date : (DateTime?)null;
            memo.RemindTime = memo.IsRemind ? remind.ToString("HH:mm") : null;
            memo.IsRepeated = recurrenceCheck.Checked;
            // The start date is set before RecurrenceInfo is read, so the pattern begins on the
            // reminder date.
            recurrenceControl.StartDate = remind.Date;
            memo.RecurrentInfo = memo.IsRepeated ? recurrenceControl.RecurrenceInfo : null;

            if (!editor.IsAdding)
            {
                // An existing memo loads its stored notification rows first, so the loop below can
                // remove them before the new rows are added.
                memo.LoadProperty("MemoNotifications", null, 0);
            }
            MemoNotificationArrayList notifications = memo.MemoNotifications ?? new MemoNotificationArrayList();
            // Loops over a copy, so the removals do not change the list being looped over.
            foreach (MemoNotification old in new System.Collections.Generic.List<MemoNotification>(notifications))
            {
                notifications.Remove(old);
            }
            if (memo.IsRemind)
            {
                // A repeated memo uses the days the recurrence control lists; otherwise the only
                // day is the reminder date.
                System.Collections.Generic.List<DateTime> days = memo.IsRepeated ? recurrenceControl.RemindDate : new System.Collections.Generic.List<DateTime> { remind.Date };
                for (int i = 0; i < days.Count; i++)
                {
                    // Each row has the reminder's time of day on its own day. For example, two
                    // listed days with a 09:15 reminder give two rows at 09:15 on each of those
                    // days. The row's text is the plain text of the content.
                    notifications.Add(new MemoNotification
                    {
                        EmployeeID = Rennoria.Common.ServiceFactory.Default.EmployeeID,
                        Title = memo.Title,
                        Memo = contentEdit.Text,
                        Date = days[i] + remind.TimeOfDay,
                        Time = remind
                    });
                }
            }
            memo.MemoNotifications = notifications;

            // Add is used for a new memo and Save for an existing one. A failed result shows the
            // exception and keeps the form open.
            IVoidResult result = editor.IsAdding ? service.Add(memo) : service.Save(memo);
            if (!result.Success)
            {
                ShowException(result.LastException);
                return;
            }
            // The stored memo becomes the editor's current object before the form closes with OK.
            editor.CurrentObject = memo;
            DialogResult = DialogResult.OK;
        }
        finally
        {
            OnBusyChanged(false);
        }
    }
}
