/*
 * A plain in-memory reminder. Each INotification property reads and writes its own backing field,
 * with no checks or derived values, and the IEditableObject methods do nothing.
 */
using System;
using System.ComponentModel;
using Rennoria.Interfaces;

/// <summary>
/// 提醒
/// </summary>
internal sealed class NotificationRecord : IEntity, INotification, IEditableObject
{
    /// <summary>
    /// Nothing is assigned in the constructor, so every field holds its type's default until it is
    /// set.
    /// </summary>
    private Guid m_ID;
    private IUser m_User;
    private Nullable<Guid> m_UserID;
    private Nullable<Guid> m_EmployeeID;
    /// <summary>
    /// The object references (User, Employee, Calendar) and their ID fields are stored
    /// independently; setting one does not set the other.
    /// </summary>
    private IEmployee m_Employee;
    private ICalendar m_Calendar;
    private Nullable<Guid> m_CalendarID;
    private string m_Title;
    private DateTime m_Date;
    private string m_Importance;
    private bool m_IsLunar;
    private string m_Memo;
    private Nullable<DateTime> m_RealDate;
    private string m_SoundPath;
    /// <summary>
    /// Date and Time are separate fields, and nothing here keeps them in step.
    /// </summary>
    private Nullable<DateTime> m_Time;
    private Nullable<int> m_RecurrenceIndex;
    private Nullable<int> m_AheadMinutes;

    public NotificationRecord()
    {
    }

    /// <summary>
    /// The members are implemented explicitly, so they can be reached only through an INotification
    /// reference, not through a NotificationRecord variable.
    /// </summary>
    Guid INotification.ID
    {
        get { return m_ID; }
        set { m_ID = value; }
    }

    IUser INotification.User
    {
        get { return m_User; }
        set { m_User = value; }
    }

    Nullable<Guid> INotification.UserID
    {
        get { return m_UserID; }
        set { m_UserID = value; }
    }

    Nullable<Guid> INotification.EmployeeID
    {
        get { return m_EmployeeID; }
        set { m_EmployeeID = value; }
    }

    IEmployee INotification.Employee
    {
        get { return m_Employee; }
        set { m_Employee = value; }
    }

    ICalendar INotification.Calendar
    {
        get { return m_Calendar; }
        set { m_Calendar = value; }
    }

    Nullable<Guid> INotification.CalendarID
    {
        get { return m_CalendarID; }
        set { m_CalendarID = value; }
    }

    string INotification.Title
    {
        get { return m_Title; }
        set { m_Title = value; }
    }

    DateTime INotification.Date
    {
        get { return m_Date; }
        set { m_Date = value; }
    }

    string INotification.Importance
    {
        get { return m_Importance; }
        set { m_Importance = value; }
    }

    bool INotification.IsLunar
    {
        get { return m_IsLunar; }
        set { m_IsLunar = value; }
    }

    string INotification.Memo
    {
        get { return m_Memo; }
        set { m_Memo = value; }
    }

    Nullable<DateTime> INotification.RealDate
    {
        get { return m_RealDate; }
        set { m_RealDate = value; }
    }

    string INotification.SoundPath
    {
        get { return m_SoundPath; }
        set { m_SoundPath = value; }
    }

    Nullable<DateTime> INotification.Time
    {
        get { return m_Time; }
        set { m_Time = value; }
    }

    Nullable<int> INotification.RecurrenceIndex
    {
        get { return m_RecurrenceIndex; }
        set { m_RecurrenceIndex = value; }
    }

    Nullable<int> INotification.AheadMinutes
    {
        get { return m_AheadMinutes; }
        set { m_AheadMinutes = value; }
    }

    /// <summary>
    /// BeginEdit, CancelEdit and EndEdit are empty, so a binding's cancel does not restore earlier
    /// values; a change takes effect as soon as its setter runs.
    /// </summary>
    void IEditableObject.BeginEdit()
    {
    }

    void IEditableObject.CancelEdit()
    {
    }

    void IEditableObject.EndEdit()
    {
    }
}
