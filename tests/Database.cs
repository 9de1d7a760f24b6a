/*
 * Creates one database for every class in the database collection and drops it after the last
 * test. The constructor recreates the database that the talvania.xnyz connection string names,
 * then runs xnyz.sql from beside the test binaries in the same batch.
 */
using System;
using System.IO;
using MySqlConnector;
using Xunit;

namespace tests
{
    /// <summary>
    /// Makes the tests' own database (the one App.config names) from the program's schema, and
    /// drops it at the end.
    /// </summary>
    public class Database : IDisposable
    {
        static readonly MySqlConnectionStringBuilder Settings = new MySqlConnectionStringBuilder(
            System.Configuration.ConfigurationManager.ConnectionStrings["talvania.xnyz"].ConnectionString);

        public Database()
        {
            var schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xnyz.sql"));
            Run($"DROP DATABASE IF EXISTS `{Settings.Database}`; CREATE DATABASE `{Settings.Database}` CHARACTER SET utf8mb4; USE `{Settings.Database}`; " + schema);
        }

        static void Run(string sql)
        {
            // Connects with no database selected, because the one being dropped or created may not
            // exist.
            var server = new MySqlConnectionStringBuilder(Settings.ConnectionString) { Database = "" };
            using (var conn = new MySqlConnection(server.ConnectionString))
            {
                conn.Open();
                new MySqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        public void Dispose() { Run($"DROP DATABASE IF EXISTS `{Settings.Database}`"); }
    }

    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<Database> { }
}
