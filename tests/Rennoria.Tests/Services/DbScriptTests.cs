using System;
using System.IO;
using System.Reflection;
using MySqlConnector;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;
using Rennoria.Services;
using Xunit;

namespace Rennoria.Tests.Services
{
    public class DbScriptTests : ServiceTestBase
    {
        object Scalar(string sql, params object[] values)
        {
            using (var connection = new MySqlConnection(db.ConnectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                // The values bind in order to @p0, @p1 and so on.
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        [Fact]
        public void UpdateDbScripts_AppliesTheMySqlSectionOfNewerFilesOnce_AndRecordsTheVersion()
        {
            var gateway = ServiceFactory.Default.CreateGateway();
            // Starting at 0.9 means only script files with a higher version should run.
            gateway.Save(new SystemSettings { Name = "CURRENT_VERSION", Value = "0.9" });
            var version = typeof(BaseService).Assembly.GetName().Version;
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "DbProviders");
            Directory.CreateDirectory(dir);
            try
            {
                // This file's version equals the stored one, so it must not run and OldProbe must
                // not appear.
                File.WriteAllText(Path.Combine(dir, "0.9.dbprovider"), "MySql{\nCREATE TABLE OldProbe (ID INT);\n}\n");
                // Only the MySql section of a file runs, so SqlProbe must not appear either.
                File.WriteAllText(Path.Combine(dir, version + ".dbprovider"),
                    "Sql{\nCREATE TABLE SqlProbe (ID INT)\n}\nMySql{\nCREATE TABLE IF NOT EXISTS Probe (ID INT);\nINSERT INTO Probe VALUES (1);\n}\n");

                // Two services are constructed. A single row in Probe shows the INSERT ran once,
                // not once per service.
                new RoleService();
                new RightService();

                Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Probe")));
                Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME IN (@p0, @p1)", "OldProbe", "SqlProbe")));
                // After the scripts run, the stored version becomes the assembly version.
                Assert.Equal(version.ToString(), gateway.Find<SystemSettings>(SystemSettings._.Name == "CURRENT_VERSION").Value);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void UpdateDbScripts_AFailedScript_LeavesTheVersionAtTheLastOneApplied_AndTheServiceStillStarts()
        {
            var gateway = ServiceFactory.Default.CreateGateway();
            gateway.Save(new SystemSettings { Name = "CURRENT_VERSION", Value = "0.8" });
            var version = typeof(BaseService).Assembly.GetName().Version;
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "DbProviders");
            Directory.CreateDirectory(dir);
            // This clears the static flag that marks the scripts as already run in this process,
            // so DepartmentService runs them even if an earlier test did.
            typeof(BaseEntityService<IDepartment, Department>).GetField("_updated", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            try
            {
                File.WriteAllText(Path.Combine(dir, "0.9.dbprovider"), "MySql{\nCREATE TABLE IF NOT EXISTS Probe (ID INT);\n}\n");
                // This script fails after the 0.9 file has succeeded.
                File.WriteAllText(Path.Combine(dir, version + ".dbprovider"), "MySql{\nNOT A STATEMENT;\n}\n");

                // The constructor must not throw even though a script failed.
                new DepartmentService();

                // The version stays at the last file that succeeded, so the failing file is
                // retried later.
                Assert.Equal("0.9", gateway.Find<SystemSettings>(SystemSettings._.Name == "CURRENT_VERSION").Value);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
