/*
 * User control that groups the recurrence controls of the scheduler library (daily, weekly,
 * monthly, yearly), a pattern choice, a start date and an end or no-end range. Outside code reads
 * and sets it through public fields and small accessor methods for caption, selected date,
 * modified flag, pattern index and the no-end box. The recurrence text and the excluded dates are
 * built afresh on each request by BuildRecurrenceText and CollectExcludedDates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraScheduler;

internal sealed partial class RecurrenceEditor : DevExpress.XtraEditors.XtraUserControl
{
    #region fields
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    /// <summary>
    /// These controls are public fields, so outside code can read or set them directly.
    /// </summary>
    public DevExpress.XtraEditors.DateEdit startDateEdit;
    public DevExpress.XtraEditors.RadioGroup rangeTypeGroup;
    public DevExpress.XtraEditors.DateEdit endDateEdit;
    public DevExpress.XtraScheduler.UI.DailyRecurrenceControl dailyControl;
    public DevExpress.XtraEditors.RadioGroup patternGroup;
    public DevExpress.XtraScheduler.UI.YearlyRecurrenceControl yearlyControl;
    public DevExpress.XtraScheduler.UI.MonthlyRecurrenceControl monthlyControl;
    public DevExpress.XtraScheduler.UI.WeeklyRecurrenceControl weeklyControl;
    private DevExpress.XtraEditors.SpinEdit spinEdit1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.CheckBox noEndCheckBox;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private System.Windows.Forms.Label label2;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private string _summary;
    private bool _updating;
    [Browsable(false)]
    private List<DateTime> _excludedDates;
    /// <summary>
    /// Static, so one lock object is shared by every instance of the editor.
    /// </summary>
    private static object _syncRoot = new object();
    private string _caption;
    private DateTime _selectedDate;
    private bool _isModified;
    #endregion

    #region constructor
    public RecurrenceEditor()
    {
        InitializeComponent();
    }
    #endregion

    public string GetCaption()
    {
        return _caption;
    }

    public void SetCaption(string caption)
    {
        _caption = caption;
    }

    /// <summary>
    /// Builds the text on each call; nothing is cached.
    /// </summary>
    public string GetRecurrenceText()
    {
        return BuildRecurrenceText();
    }

    public DateTime GetSelectedDate()
    {
        return _selectedDate;
    }

    public void SetSelectedDate(DateTime date)
    {
        _selectedDate = date;
    }

    internal List<DateTime> GetExcludedDates()
    {
        return CollectExcludedDates();
    }

    /// <summary>
    /// The RadioGroup gives -1 when no pattern is selected.
    /// </summary>
    public int GetPatternIndex()
    {
        return patternGroup.SelectedIndex;
    }

    /// <summary>
    /// The flag changes only through SetModified.
    /// </summary>
    protected internal bool IsModified()
    {
        return _isModified;
    }

    protected internal void SetModified(bool modified)
    {
        _isModified = modified;
    }

    protected internal bool IsNoEndChecked()
    {
        return noEndCheckBox.Checked;
    }

    /// <summary>
    /// Returns null for any input, so callers must handle a null text.
    /// </summary>
    public static string FormatRecurrence(RecurrenceInfo recurrenceInfo)
    {
        return null;
    }
}
