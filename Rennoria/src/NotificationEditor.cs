/*
 * Edits one reminder. SetEntity hands in the reminder, and without one a new reminder is entered.
 * The Load handler fills the controls from it and only then marks the editor initialized, so
 * change events after that flag it modified. Closing the form saves a modified reminder that has a
 * title, adding or updating through the notification service; a failed save keeps the modified
 * flag set. Choosing the lunar type swaps the date editor for the lunar calendar, whose picks are
 * written back into the date editor that saving reads.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Rennoria.Components;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

/// <summary>
/// 提醒
/// </summary>
internal sealed partial class NotificationEditor : EntityEditForm2
{
    private System.ComponentModel.IContainer components;
    private PanelControl panelControl1;
    private LabelControl labelControl1;
    private TextEdit textEdit1;
    private TextEdit textEdit2;
    private LabelControl labelControl2;
    private TextEdit textEdit3;
    private TextEdit textEdit4;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private TextEdit textEdit5;
    private LabelControl labelControl5;
    private ComboBoxEdit comboBoxEdit1;
    private LabelControl labelControl6;
    private MemoEdit memoEdit1;
    private LabelControl labelControl7;
    private XtraTabPage xtraTabPage1;
    private PanelControl panelControl2;
    private System.Windows.Forms.CheckBox checkBox1;
    private LabelControl labelControl8;
    private LabelControl labelControl9;
    private TextEdit textEdit6;
    private TextEdit textEdit7;
    private LabelControl labelControl10;
    private TextEdit textEdit8;
    private LabelControl labelControl11;
    private TextEdit textEdit9;
    private LabelControl labelControl12;
    private LabelControl labelControl13;
    private TextEdit textEdit10;
    private TextEdit textEdit11;
    private LabelControl labelControl14;
    private TextEdit textEdit12;
    private LabelControl labelControl15;
    private LabelControl labelControl16;
    private DateEdit dateEdit1;
    private ComboBoxEdit comboType;
    private LunarCalendar lunarCalendar1;
    private SpinEdit spinEdit1;
    private TimeEdit timeEdit1;
    private LabelControl labelControl17;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.LinkLabel linkLabel1;
    private System.Windows.Forms.CheckBox checkBox2;
    private System.Windows.Forms.Panel panel1;
    private LookUpEdit lookUpEdit1;
    private bool m_Initialized;
    private object m_Original;
    private object m_Current;
    private bool m_Modified;

    internal NotificationEditor()
    {
        InitializeComponent();
        lunarCalendar1.DateChanged += new Action<object, DateTime?>(LunarCalendar_DateChanged);
        // Caps the memo at 4 × 1000 = 4000 characters, cutting longer pasted or assigned text.
        EventHandlers.Register(memoEdit1, 4);
    }

    void TabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
    {
    }

    /// <summary>
    /// The reminder to edit; without one the editor adds a new reminder.
    /// </summary>
    internal void SetEntity(INotification notification)
    {
        m_Original = notification;
    }

    private void NotificationEditor_Load(object sender, EventArgs e)
    {
        INotification notification = m_Original as INotification;
        // A new reminder starts today at the current hour and minute, with the seconds dropped: at
        // 14:37:52 it shows 14:37.
        DateTime date = notification == null ? DateTime.Today.AddHours(DateTime.Now.Hour).AddMinutes(DateTime.Now.Minute) : NotificationHelper.GetOccurrence(notification);
        textEdit1.Text = notification == null ? "" : notification.Title;
        dateEdit1.DateTime = date.Date;
        timeEdit1.Time = date;
        // Index 1 is the lunar type and index 0 the solar one.
        comboType.SelectedIndex = notification != null && notification.IsLunar ? 1 : 0;
        // A missing lead time shows as 0 minutes.
        spinEdit1.Value = notification == null ? 0 : notification.AheadMinutes ?? 0;
        memoEdit1.Text = notification == null ? "" : notification.Memo;
        // Set last so that the change events raised while filling the controls do not count as
        // edits.
        m_Initialized = true;
    }

    private void Editor_Changed(object sender, EventArgs e)
    {
        // Once set, the flag stays set until a successful save clears it; events before
        // initialization leave it false.
        m_Modified |= m_Initialized;
    }

    /// <summary>
    /// A lunar reminder, picked on the lunar calendar, comes back every year; the solar date
    /// follows it.
    /// </summary>
    private void comboType_SelectedIndexChanged(object sender, EventArgs e)
    {
        bool lunar = comboType.SelectedIndex == 1;
        if (lunar && dateEdit1.EditValue != null)
        {
            // The calendar starts from the date already in the date editor; with no date there, it
            // keeps its own.
            lunarCalendar1._LunarDate = dateEdit1.DateTime.Date;
        }
        lunarCalendar1.Visible = lunar;
        dateEdit1.Visible = !lunar;
        Editor_Changed(sender, e);
    }

    private void LunarCalendar_DateChanged(object sender, DateTime? date)
    {
        if (date != null)
        {
            // A cleared calendar date leaves the date editor unchanged.
            dateEdit1.DateTime = date.Value;
        }
    }

    /// <summary>
    /// A changed reminder with a title is saved when the editor closes.
    /// </summary>
    private void NotificationEditor_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        // An empty or blank title skips the save, so such changes are dropped on close.
        if (m_Modified && textEdit1.Text.Trim().Length > 0)
        {
            SaveNotification();
        }
    }

    /// <summary>
    /// Saving is done on closing, so the link only closes the editor.
    /// </summary>
    private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
        Close();
    }

    private void SaveNotification()
    {
        // With no reminder from SetEntity, a new one with a fresh ID is added rather than saved.
        INotification notification = (INotification)m_Original ?? new Notification { ID = Guid.NewGuid() };
        notification.Title = textEdit1.Text.Trim();
        notification.IsLunar = comboType.SelectedIndex == 1;
        // Joins the day from dateEdit1 with the time of day from timeEdit1: day D and 09:30 give D
        // at 09:30.
        notification.Date = dateEdit1.DateTime.Date + timeEdit1.Time.TimeOfDay;
        notification.Time = timeEdit1.Time;
        // Worked out again from the new date when it is next checked.
        notification.RealDate = null;
        notification.AheadMinutes = (int)spinEdit1.Value;
        notification.Memo = memoEdit1.Text;
        INotificationService<INotification> service = ServiceFactory.Default.GetNotificationService();
        ISingleResult<int> result = m_Original == null ? service.Add(notification) : service.Save(notification);
        m_Current = notification;
        // A failed save leaves the editor marked modified.
        m_Modified = !result.Success;
    }
}
