using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennoria.Common;
using Rennoria.Components;

internal sealed partial class AccountLockDialog : FComponentBase
{
    private string settingsFile;
    private string settingsSection;
    private IContainer components;
    private PictureBox pictureBox1;
    private SimpleButton simpleButton1;
    private SimpleButton simpleButton2;
    private PanelControl panelControl1;
    private SimpleButton simpleButton3;
    private CheckEdit checkEdit1;
    private LabelControl labelControl1;
    private ComboBoxEdit comboBoxEdit1;
    private SpinEdit spinEdit1;

    internal AccountLockDialog()
    {
        // The path is built from the logged-in user's data folder, so GlobalVar.LoginInfo must be
        // set before this dialog is created. Each user keeps separate settings.
        settingsFile = string.Format("{0}/selfDefine.ini", GlobalVar.LoginInfo.UserDataPath);
        // The INI section where this dialog's options are stored in the per-user file.
        settingsSection = "AccountLock";
        // Runs after the settings fields are set, so any designer-wired handler that reads them
        // sees valid values.
        InitializeComponent();
    }

    /// <summary>
    /// Setting DialogResult before Close lets a ShowDialog caller read Cancel however the form was
    /// closed.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    /// <summary>
    /// Returns the button the user chose, so callers can branch on a confirm prompt.
    /// </summary>
    protected DialogResult ShowMessageWithResult(MsgType type, string message)
    {
        return MessageDlg.ShowMsg(type, message);
    }

    protected void ShowMessage(string message)
    {
        MessageDlg.ShowMsg(message);
    }

    /// <summary>
    /// Shows the exception through the shared exception dialog so errors look the same as in other
    /// forms.
    /// </summary>
    protected void ShowException(Exception ex)
    {
        ExceptionDlg.ShowExceptionMsg(ex);
    }

    /// <summary>
    /// Same as ShowException but adds a caller-supplied message explaining the context.
    /// </summary>
    protected void ShowExceptionMessage(Exception ex, string message)
    {
        ExceptionDlg.ShowExceptionMsg(ex, message);
    }
}
