using System;
using System.IO;
using MySqlConnector;
using NBear.Data;
using Rennoria.Common;

// Mono's class loader has crashed the test host when tests load types on several threads at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Rennoria.Tests.Support
{
    /// <summary>
    /// A scratch database on the local MariaDB, created from the shipped schema and dropped on Dispose.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        const string Server = "Server=127.0.0.1;Port=3306;User ID=root;Password=;";

        public TestDatabase()
        {
            Name = "rennoria_test_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Execute(Server, "CREATE DATABASE `" + Name + "` CHARACTER SET utf8mb4");
            ConnectionString = Server + "Database=" + Name + ";";
            Execute(ConnectionString, File.ReadAllText(DataFile("Rennoria.MySql.sql")));
        }

        public string Name { get; }

        public string ConnectionString { get; }

        /// <summary>
        /// Seeds the first account and points the client's settings and services at this database, as
        /// the client's start does.
        /// </summary>
        public void StartClient()
        {
            Execute(ConnectionString, File.ReadAllText(DataFile("Rennoria.MySql.Seed.sql")));
            GlobalVar.AppInfo = new ApplicationInfo { AppStartupPath = AppDomain.CurrentDomain.BaseDirectory, DataStorePath = Path.Combine(Path.GetTempPath(), Name) };
            ServiceFactory.SetDefault(ServiceFactory.CreateLocal(DatabaseType.MySql, ConnectionString));
            AppRuntime.IsReady = true;
        }

        public void Dispose()
        {
            MySqlConnection.ClearPool(new MySqlConnection(ConnectionString));
            Execute(Server, "DROP DATABASE IF EXISTS `" + Name + "`");
        }

        /// <summary>A file of the entities' Data folder: the copy in the test output, else the one in the repo.</summary>
        public static string DataFile(string name)
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); !File.Exists(path) && dir != null; dir = dir.Parent)
                path = Path.Combine(dir.FullName, "Rennoria.Entities", "Data", name);
            return path;
        }

        internal static void Execute(string connectionString, string sql)
        {
            using (var connection = new MySqlConnection(connectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
