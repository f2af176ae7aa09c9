using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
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

        /// <summary>
        /// The own bank 123 with its default branch (code 000) and branch 678, and the other bank 456
        /// with its branch 456000001, added as the program adds them. Returns the two own branch ids.
        /// </summary>
        public static long[] SeedBanks()
        {
            var branches = new Core.DAL.Repo.BranchRepo();
            branches.AddNewBank("Own Bank", "OWN", "123450001", "OWNBBDDH");
            branches.AddNewBank("Other Bank", "OTH", "456000001", "OTHRBDDH");
            branches.AddOwnBranch("Head Office", "HO", "123450001", "001", true, false, 0);
            branches.AddOwnBranch("Motijheel", "MJ", "123456786", "002", true, false, 0);
            branches.AddOtherBranch("Gulshan", "456000001", "456");
            return new[] { branches.GetDefaultBranch("123").BranchId, branches.GetOwnBranches("mot", "123").Single().BranchId };
        }

        /// <summary>An own account of the bank, as the reference data holds it.</summary>
        public static void AddOwnAccount(string number, string type)
        {
            Execute("eft.db", "INSERT INTO BankAccount (Number, Currency, AcType, Balance, StatusCode, LastUpdate) VALUES (@p0, 'BDT', @p1, 0, 'OK', @p2)",
                number, type, DateTime.Today);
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
