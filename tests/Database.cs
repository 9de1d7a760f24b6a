using System;
using System.IO;
using MySqlConnector;
using Xunit;

namespace tests
{
    /// <summary>Makes the tests' own database from the program's schema, and drops it at the end.</summary>
    public class Database : IDisposable
    {
        const string Server = "Server=127.0.0.1;Port=3306;User ID=xnyz;Password=xnyz;CharacterSet=utf8mb4";

        public Database()
        {
            var schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xnyz.sql"));
            Run("DROP DATABASE IF EXISTS xnyz_test; CREATE DATABASE xnyz_test CHARACTER SET utf8mb4; USE xnyz_test; " + schema);
        }

        static void Run(string sql)
        {
            using (var conn = new MySqlConnection(Server))
            {
                conn.Open();
                new MySqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        public void Dispose() { Run("DROP DATABASE IF EXISTS xnyz_test"); }
    }

    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<Database> { }
}
