/*
 * Shows an exception in the shared exception dialog and answers Yes.
 */
using System;
using System.Windows.Forms;
using Rennoria.Common;
using Rennoria.Interfaces;
using Rennoria.Lib;
using Rennoria.Components;
using Rennoria.App.BaseForm;

static class ExceptionHandlers
{
    static private DialogResult NotifyException(Exception e)
    {
        ExceptionDlg.ShowExceptionMsg(e);
        return DialogResult.Yes;
    }
}
