using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MySqlConnector;
using NBear.Common;
using NBear.Data;
using Rennoria.Entities;
using Rennoria.ServerManager;
using Rennoria.Tests.Components;
using Xunit;
using Settings = Rennoria.ServerManager.Settings;

namespace Rennoria.Tests.ServerManager
{
    /// <summary>
    /// The server manager's settings, setup wizard and wait window; SettingsHolder is static, so these run one at a time.
    /// </summary>
    [Collection("WinForms")]
    public sealed class ServerManagerTests : IDisposable
    {
        /// <summary>
        /// Server-level connection on which scratch databases are created and dropped; it names no
        /// database.
        /// </summary>
        const string Server = "Server=127.0.0.1;Port=3306;User ID=root;Password=;";
        /// <summary>
        /// Each test gets a new settings path, so Load starts it with no file on disk.
        /// </summary>
        readonly string settingsPath = Path.Combine(Path.GetTempPath(), "rennoria_sm_" + Guid.NewGuid().ToString("N") + ".xml");
        /// <summary>
        /// Twelve hex digits of a new GUID give each test its own scratch database name.
        /// </summary>
        readonly string dbName = "rennoria_test_" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public ServerManagerTests()
        {
            // Loading a path with no file yields first-run defaults, which the first test checks.
            SettingsHolder.Load(settingsPath);
        }

        public void Dispose()
        {
            File.Delete(settingsPath);
            // The name is concatenated because an identifier can't be a parameter. IF EXISTS
            // covers tests where the wizard never created the database.
            Query(Server, "DROP DATABASE IF EXISTS `" + dbName + "`");
        }

        /// <summary>The first column of the rows of <paramref name="sql"/>, where @name is the scratch database's name.</summary>
        List<string> Query(string connectionString, string sql)
        {
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@name", dbName);
                connection.Open();
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    List<string> rows = new List<string>();
                    while (reader.Read()) rows.Add(reader.GetString(0));
                    return rows;
                }
            }
        }

        static void Next(Form wizard)
        {
            ((Button)Dialogs.Find(wizard, "btnNext")).PerformClick();
        }

        /// <summary>Walks the wizard's MySQL path to its initializing page with the given root password.</summary>
        SetupWizardForm WizardPastConnection(string password)
        {
            SetupWizardForm wizard = new SetupWizardForm();
            wizard.Show();
            Next(wizard);
            ((RadioButton)Dialogs.Find(wizard, "radioButton4")).Checked = true;
            Dialogs.Find(wizard, "textBox1").Text = "127.0.0.1";
            Dialogs.Find(wizard, "textBox4").Text = password;
            Dialogs.Find(wizard, "textBox5").Text = dbName;
            // This Next tries the connection. On failure the wizard stays on wizardPage2, which
            // the wrong-password test checks.
            Next(wizard);
            return wizard;
        }

        [Fact]
        public void SettingsStartAsFirstRunAndRoundTripThroughTheirFile()
        {
            Settings settings = SettingsHolder.GetSettings();
            Assert.True(settings.FirstRun);
            Assert.False(settings.DbConfigurated);
            settings.DbAddress = "db.local";
            settings.DbPort = 3307;
            settings.DbName = "crm";
            settings.DbUsername = "root";
            settings.SlienceStart = true;
            settings.DbConfigurated = true;
            SettingsHolder.Save();

            SettingsHolder.Load(settingsPath);
            Settings loaded = SettingsHolder.GetSettings();
            // Load replaces the held instance, so loaded comes from the file, not from memory.
            Assert.NotSame(settings, loaded);
            Assert.True(loaded.SlienceStart && loaded.DbConfigurated);
            // DbType was never set, so MYSQL is the value that survives the round trip.
            Assert.Equal(DbType.MYSQL, loaded.DbType);
            Assert.Equal(settings.ConnectionString, loaded.ConnectionString);
            MySqlConnectionStringBuilder connection = new MySqlConnectionStringBuilder(loaded.ConnectionString);
            // Port is compared as 3307u because MySqlConnectionStringBuilder.Port is a uint.
            Assert.Equal(("db.local", 3307u, "crm"), (connection.Server, connection.Port, connection.Database));
        }

        [Fact]
        public void MySqlPathCreatesTheEntitiesTablesWithTheSeedAndSavesTheSettings()
        {
            using (SetupWizardForm wizard = WizardPastConnection(""))
            {
                Next(wizard);
                // label11's text is shown as the failure message if the final page isn't reached.
                Assert.True(Dialogs.Find(wizard, "wizardPage4").Visible, Dialogs.Find(wizard, "label11").Text);
            }

            // Reloading from the file checks what the wizard saved, not what it holds in memory.
            SettingsHolder.Load(settingsPath);
            Settings saved = SettingsHolder.GetSettings();
            Assert.True(saved.DbConfigurated);
            Assert.False(saved.FirstRun);
            Assert.Equal(dbName, saved.DbName);

            // The comparison ignores case because the reported table names may differ in case from
            // the mapping names.
            HashSet<string> tables = new HashSet<string>(Query(Server, "SELECT table_name FROM information_schema.tables WHERE table_schema = @name"), StringComparer.OrdinalIgnoreCase);
            // Every concrete entity type with an embedded configuration must have its mapped table
            // in the new database.
            string[] missing = typeof(Employee).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && t.IsDefined(typeof(EmbeddedEntityConfigurationAttribute), false))
                .Select(t => ((Entity)Activator.CreateInstance(t)).GetEntityConfiguration().MappingName)
                .Where(table => !tables.Contains(table))
                .ToArray();
            Assert.Empty(missing);
            // The seed includes an employee whose account is admin.
            Assert.NotNull(new Gateway(saved.ConnectionString).Find<Employee>(Employee._.Account == "admin"));
        }

        [Fact]
        public void WrongPasswordIsReportedAndNothingIsSaved()
        {
            using (SetupWizardForm wizard = WizardPastConnection("wrong"))
            {
                Assert.True(Dialogs.Find(wizard, "wizardPage2").Visible);
                Assert.Contains("无法连接数据库服务器", Dialogs.Find(wizard, "label4").Text);
            }
            // A failed connection must leave no settings file and no scratch database behind.
            Assert.False(File.Exists(settingsPath));
            Assert.Empty(Query(Server, "SELECT schema_name FROM information_schema.schemata WHERE schema_name = @name"));
        }

        [Fact]
        public void WaitFormRunsTheWorkOnAnotherThreadAndHidesWhenDone()
        {
            using (WaitForm form = new WaitForm())
            {
                int worker = form.ShowAndWait<int>("working", () => Thread.CurrentThread.ManagedThreadId);
                // ShowAndWait runs the work on another thread, yet still returns its result to the
                // calling thread.
                Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, worker);
                Assert.False(form.Visible);
            }
        }
    }
}
