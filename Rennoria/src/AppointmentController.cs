/*
 * Extends the scheduler's appointment form controller, built over a scheduler control and one
 * appointment, and exposes the logged-in employee and user IDs held in the global login
 * information.
 */
using System;

using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using Rennoria.Common;
using DevExpress.XtraScheduler.UI;



internal sealed class AppointmentController : AppointmentFormController
{
    internal AppointmentController(SchedulerControl control, Appointment appointment)
        : base(control, appointment)
    {
    }
    internal Guid? GetLoginEmployeeId()
    {
        return GlobalVar.LoginInfo.LoginEmployeeID;
    }

    internal Guid? GetLoginUserId()
    {
        return GlobalVar.LoginInfo.LoginUserID;
    }
}
