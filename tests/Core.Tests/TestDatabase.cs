using System;
using System.Data.SQLite;
using System.IO;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// Creates fresh EFT and BEFTN databases from the shipped scripts, where the test App.config's
    /// connection strings find them (|DataDirectory|).
    /// </summary>
    public static class TestDatabase
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        public static void Create()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
            Run("eft.db", "DAL/EFT_New.sqlite.sql");
            Run("beftn.db", "BeftnDatabase.sql");
        }

        public static void Execute(string database, string sql, params object[] values)
        {
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(Folder, database)))
            using (var command = new SQLiteCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        private static void Run(string database, string script)
        {
            File.Delete(Path.Combine(Folder, database));
            Execute(database, File.ReadAllText(Path.Combine(Folder, script)));
        }
    }

    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection
    {
    }
}
