/*
 * Starts the client by recording the startup and application-data folders in the shared global,
 * making a MySQL-backed service factory the default and marking the runtime ready. It then shows
 * the login dialog and runs the main window only if that dialog returns OK.
 */
using System;
using System.IO;
using System.Windows.Forms;

using NBear.Data;
using Rennoria.Common;
using Settings = Rennoria.App.Properties.Settings;

internal static class Program
{
    /// <summary>
    /// The client starts on the database of its settings, asks for a login, then runs the main
    /// window.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        GlobalVar.AppInfo = new ApplicationInfo
        {
            AppStartupPath = Application.StartupPath,
            DataStorePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Rennoria"),
        };
        ServiceFactory.SetDefault(ServiceFactory.CreateLocal(DatabaseType.MySql, Settings.Default.ConnectionString));
        // This is set before the login form is built, because that form's constructor asks for the
        // online ad only when the runtime is ready.
        AppRuntime.IsReady = true;

        using (SplashAdForm login = new SplashAdForm())
        {
            // Any result other than OK ends Main without opening the main window.
            if (login.ShowDialog() != DialogResult.OK)
            {
                return;
            }
        }
        Application.Run(MainForm2.GetInstance());
    }
}
