/*
 * Edits and applies an idle lock for the main window, stored as Enabled, Time and Unit keys in the
 * AccountLock section of selfDefine.ini under the login's user data folder. Loading fills the
 * controls from that section; OK rewrites the section and then calls ApplySettings, which reads
 * the file again into GlobalVar.AppInfo and restarts the IdleMonitor watch with LockMainForm as
 * its action. LockMainForm shows a password prompt in a loop until the login's password is entered
 * or the prompt is dismissed, which exits the program. The static lockMonitor and locked fields
 * are shared by every dialog and by the static calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennoria.Common;
using Rennoria.Components;
using Rennoria.Interfaces;

internal sealed partial class AccountLockDialog : FComponentBase
{
    /// <summary>
    /// Built from GlobalVar.LoginInfo.UserDataPath once per dialog; ApplySettings builds the same
    /// path itself so it can run without an instance.
    /// </summary>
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
        settingsFile = string.Format("{0}/selfDefine.ini", GlobalVar.LoginInfo.UserDataPath);
        settingsSection = "AccountLock";
        InitializeComponent();
    }

    /// <summary>
    /// Id returned by IdleMonitor.Start; it is 0 until the first watch starts, and IdleMonitor ids
    /// begin at 1, so stopping 0 does nothing.
    /// </summary>
    private static int lockMonitor;
    /// <summary>
    /// True while the password prompt is up, so a second lock request arriving meanwhile returns at
    /// once.
    /// </summary>
    private static bool locked;

    private void AccountLockDialog_Load(object sender, EventArgs e)
    {
        Dictionary<string, string> values = ReadSection(settingsFile, settingsSection);
        // Only the exact text that bool.ToString writes turns the lock on; a missing key leaves it
        // off.
        checkEdit1.Checked = Get(values, "Enabled") == bool.TrueString;
        // A missing Time shows 10; a stored 0 or negative value shows 1.
        spinEdit1.Value = Math.Max(1, Convert.ToDecimal(Get(values, "Time") ?? "10"));
        // "小时" selects the entry at index 1; anything else, including a missing key, selects index
        // 0.
        comboBoxEdit1.SelectedIndex = Get(values, "Unit") == "小时" ? 1 : 0;
    }

    /// <summary>
    /// Saves the settings to the account's selfDefine.ini and applies them to the main window.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
        try
        {
            // Time is stored as a whole number and Unit as the combo box's text, the same strings
            // ApplySettings compares against.
            WriteSection(settingsFile, settingsSection, new Dictionary<string, string>
            {
                { "Enabled", checkEdit1.Checked.ToString() },
                { "Time", Convert.ToInt32(spinEdit1.Value).ToString() },
                { "Unit", Convert.ToString(comboBoxEdit1.EditValue) },
            });
        }
        catch (Exception ex)
        {
            // On a write failure the dialog stays open and nothing is applied.
            ShowExceptionMessage(ex, "无法保存锁定设置。");
            return;
        }
        // Applied only after the file is written, because ApplySettings reads its values from the
        // file rather than from the controls.
        ApplySettings(MainForm2.GetInstance());
        DialogResult = DialogResult.OK;
        Close();
    }

    private void btnLockNow_Click(object sender, EventArgs e)
    {
        // The dialog closes before locking so it is not left on screen behind the modal prompt.
        Close();
        LockMainForm(MainForm2.GetInstance());
    }

    /// <summary>
    /// Reads the account's lock settings into the application info and, when the lock is on,
    /// watches the main window for the set idle time.
    /// </summary>
    internal static void ApplySettings(Form main)
    {
        // Stops the previous watch first so applying twice never leaves two timers running.
        IdleMonitor.Stop(lockMonitor);
        Dictionary<string, string> values = ReadSection(string.Format("{0}/selfDefine.ini", GlobalVar.LoginInfo.UserDataPath), "AccountLock");
        GlobalVar.AppInfo.IsLockForMainForm = Get(values, "Enabled") == bool.TrueString;
        // Unlike the dialog's default of 10, a missing Time here means 0, which leaves the lock
        // unwatched.
        GlobalVar.AppInfo.TimesAfterWarn = Convert.ToInt32(Get(values, "Time") ?? "0");
        GlobalVar.AppInfo.WarnUnit = Get(values, "Unit") ?? "分钟";
        if (GlobalVar.AppInfo.IsLockForMainForm && GlobalVar.AppInfo.TimesAfterWarn > 0)
        {
            // Example: Enabled=True, Time=30, Unit=分钟 gives a 30-minute idle span; Unit=小时 would
            // give 30 hours.
            TimeSpan idle = GlobalVar.AppInfo.WarnUnit == "小时" ? TimeSpan.FromHours(GlobalVar.AppInfo.TimesAfterWarn) : TimeSpan.FromMinutes(GlobalVar.AppInfo.TimesAfterWarn);
            lockMonitor = IdleMonitor.Start(main, idle, () => LockMainForm(main));
        }
    }

    /// <summary>
    /// Locks the main window until the account's password is entered; 退出 ends the program.
    /// </summary>
    internal static void LockMainForm(Form main)
    {
        // The IdleMonitor timer keeps ticking each second while the prompt's modal loop runs, so
        // without this guard every tick past the idle time would stack another prompt.
        if (locked)
        {
            return;
        }
        locked = true;
        try
        {
            // Without a logged-in employee id there is no password to check, and any OK unlocks.
            IEmployee employee = GlobalVar.LoginInfo.LoginEmployeeID == null ? null : ServiceFactory.Default.GetEmployeeService().GetEntity(GlobalVar.LoginInfo.LoginEmployeeID.Value).Result;
            using (TextInputForm prompt = new TextInputForm())
            {
                prompt.SetPrompt("系统已锁定", true, "为了您的数据安全，系统在您离开后已自动锁定。", "请输入当前帐号的密码解除锁定。");
                while (true)
                {
                    // Cancelling or closing the prompt ends the application instead of unlocking;
                    // the main window owns the prompt only while it is visible.
                    if (prompt.ShowDialog(main.Visible ? main : null) != DialogResult.OK)
                    {
                        Application.Exit();
                        return;
                    }
                    // A wrong password keeps the same prompt open with an error line and loops.
                    if (employee == null || prompt.GetInput() == employee.Password)
                    {
                        return;
                    }
                    prompt.SetInfo("密码错误，请重新输入。");
                }
            }
        }
        finally
        {
            // Cleared however the method leaves, so later idle periods can lock again.
            locked = false;
        }
    }

    /// <summary>
    /// Null when the key is absent, which callers turn into their own defaults with ??.
    /// </summary>
    static string Get(Dictionary<string, string> values, string key)
    {
        string value;
        return values.TryGetValue(key, out value) ? value : null;
    }

    /// <summary>
    /// The key=value lines of one [section] of an ini file; none when the file is missing.
    /// </summary>
    static Dictionary<string, string> ReadSection(string file, string section)
    {
        Dictionary<string, string> values = new Dictionary<string, string>();
        string current = null;
        // A missing file yields an empty dictionary, so every key reads as null.
        foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
        {
            string text = line.Trim();
            int equals = text.IndexOf('=');
            if (text.StartsWith("[") && text.EndsWith("]"))
            {
                // Example: "[AccountLock]" sets current to "AccountLock"; lines before any header
                // have a null current and are never read.
                current = text.Substring(1, text.Length - 2);
            }
            else if (current == section && equals > 0)
            {
                // Keys and values are trimmed, a line starting with '=' is skipped because equals
                // must be past 0, and a repeated key keeps its last value.
                values[text.Substring(0, equals).Trim()] = text.Substring(equals + 1).Trim();
            }
        }
        return values;
    }

    /// <summary>
    /// Writes one [section] of an ini file anew, keeping the file's other sections.
    /// </summary>
    static void WriteSection(string file, string section, Dictionary<string, string> values)
    {
        List<string> lines = new List<string>();
        bool skipping = false;
        foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
        {
            string text = line.Trim();
            if (text.StartsWith("[") && text.EndsWith("]"))
            {
                // Every block headed by this section is dropped up to the next header; all other
                // lines are kept untrimmed.
                skipping = text == "[" + section + "]";
            }
            if (!skipping)
            {
                lines.Add(line);
            }
        }
        // The fresh section always goes at the end. Example: [A] x=1 [AccountLock] Enabled=False
        // [B] y=2 becomes [A] x=1 [B] y=2 followed by the new [AccountLock] lines.
        lines.Add("[" + section + "]");
        foreach (KeyValuePair<string, string> value in values)
        {
            lines.Add(value.Key + "=" + value.Value);
        }
        // Creates the user data folder when it does not exist yet, so a first save does not fail.
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
        File.WriteAllLines(file, lines.ToArray());
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    protected DialogResult ShowMessageWithResult(MsgType type, string message)
    {
        return MessageDlg.ShowMsg(type, message);
    }

    protected void ShowMessage(string message)
    {
        MessageDlg.ShowMsg(message);
    }

    protected void ShowException(Exception ex)
    {
        ExceptionDlg.ShowExceptionMsg(ex);
    }

    protected void ShowExceptionMessage(Exception ex, string message)
    {
        ExceptionDlg.ShowExceptionMsg(ex, message);
    }
}
