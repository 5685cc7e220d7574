using System;
using System.IO;
using System.Windows.Forms;
using Rennoria.ServerManager;

internal static class Program
{
    /// <summary>
    /// 读取设置；未配置数据库时先运行设置向导，然后在托盘中显示状态窗体
    /// </summary>
    [STAThread]
    private static void Main()
    {
        // Both calls must come before any form is created.
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        SettingsHolder.Load(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Rennoria", "ServerManager.xml"));
        Settings settings = SettingsHolder.GetSettings();
        if (settings.FirstRun || !settings.DbConfigurated)
        {
            // A failed or cancelled login exits before the wizard runs.
            if (!VerifyAccount())
            {
                return;
            }
            using (SetupWizardForm wizard = new SetupWizardForm())
            {
                wizard.ShowDialog();
            }
            // If the wizard left the database unconfigured, exit without showing the status form.
            if (!settings.DbConfigurated)
            {
                return;
            }
        }
        StatusForm form = new StatusForm();
        // With SlienceStart set, the form starts hidden.
        form.SetAllowVisible(!settings.SlienceStart);
        Application.Run(form);
    }

    /// <summary>
    /// 设置要求重新配置前验证时，先登录账户
    /// </summary>
    internal static bool VerifyAccount()
    {
        if (!SettingsHolder.GetSettings().DbNeedVerification)
        {
            return true;
        }
        using (AccountForm form = new AccountForm())
        {
            form.ShowDialog();
            return form.GetLoginSucceeded();
        }
    }
}
