/*
 * Checks the reference-data lookups and the bank, branch and account repositories over rebuilt
 * databases. The constructor seeds own bank 123 and other bank 456 through SeedBanks. Rows that no
 * repository method adds are inserted with raw SQL through TestDatabase.Execute. Failures in
 * BranchRepo show up as its Message text and IsError flag, not as exceptions.
 */
using System;
using System.Linq;
using Core.DAL.Repo;
using Core.Utilities;
using Xunit;

namespace Core.Tests
{
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class ReferenceDataTests
    {
        private readonly long _head, _branch;

        public ReferenceDataTests()
        {
            TestDatabase.Create();
            var ids = TestDatabase.SeedBanks();
            // The id of bank 123's default branch, compared with GetDefaultBranch below.
            _head = ids[0];
            _branch = ids[1];
        }

        [Fact]
        public void ReadsReturnReasonsCodesDistrictsAndCategories()
        {
            // AC04 is inactive and AM05 is in the Reject group, so only AC01 should come back for
            // "Return". Two Zone rows share district 45.
            TestDatabase.Execute("eft.db", @"INSERT INTO ReturnReason (Code, Message, [Group], IsActive, Name) VALUES
                ('AC01', 'Wrong account', 'Return', 1, 'AC01'), ('AC04', 'Closed', 'Return', 0, 'AC04'), ('AM05', 'Duplicate', 'Reject', 1, 'AM05');
                INSERT INTO TransactionCategory (Name, ShortName) VALUES ('Credit', 'CR');
                INSERT INTO TransactionCode (Code, Name, IsReturn, IsActive, IsCIE, IsPPD, IsCCD, IsCTX, IsADV, ReturnCode, CategoryId, IsDebit)
                    VALUES (1, 'Credit Transfer', 0, 1, 0, 0, 0, 0, 0, 14, 1, 0), (14, 'Return', 1, 1, 0, 0, 0, 0, 0, 0, 1, 0);
                INSERT INTO Zone (DistrictCode, OperatingBranchId, DistrictName) VALUES ('45', NULL, 'Dhaka'), ('46', NULL, 'Gazipur'), ('45', NULL, 'Dhaka North');");
            var repo = new ApplicationRepository();
            Assert.Equal(new[] { "AC01" }, repo.GetReturnReasonsByGroupList("Return").Select(r => r.Code));
            // The dictionary is keyed by transaction code, with each code's category loaded.
            var codes = repo.GetTransactionCodesDictionary();
            Assert.Equal("Return", codes[14].Name);
            Assert.Equal("Credit", codes[1].TransactionCategory.Name);
            var districts = repo.GetDistrictList();
            // Districts are keyed by code, so the two rows for 45 collapse to one, which holds the
            // later name, "Dhaka North".
            Assert.Equal(2, districts.Count);
            Assert.Equal("Dhaka North", districts["45"]);
            Assert.Equal("CR", repo.GetAllTransactionCategories().Single().ShortName);
        }

        [Fact]
        public void AddsBanksAndBranchesOnce()
        {
            var repo = new BranchRepo();
            // The first call is refused for its existing name. The second is refused because its
            // routing number, 456000001, belongs to bank 456.
            Assert.Equal("Bank Already Exists", repo.AddNewBank("Own Bank", "X", "999000001", "XXXXBDDH"));
            Assert.Equal("Bank Already Exists", repo.AddNewBank("X", "X", "456000001", "XXXXBDDH"));
            Assert.Equal("Success", repo.AddNewBank("Third Bank", "THR", "789000001", "THRDBDDH"));

            // Motijheel's routing number is already seeded, so the branch is refused.
            repo.AddOwnBranch("Motijheel", "MJ", "123456786", "", true, false, 0);
            Assert.Equal("Branch Already Exists", repo.Message);
            repo.AddOwnBranch("Uttara", "UT", "123461234", "zone", false, false, 0);
            Assert.Equal("Success", repo.Message);
            // A four-digit routing number cannot be split into its parts, so IsError is set.
            repo.AddOwnBranch("Short", "S", "1234", "", true, false, 0);
            Assert.True(repo.IsError);

            var reader = new BranchRepo();
            // A lowercase fragment "ut" finds "Uttara" within bank 123.
            var uttara = reader.GetOwnBranches("ut", "123").Single();
            // Routing number 123461234 splits into bank 123, district 46, branch 123 and check
            // digit 4.
            Assert.Equal(new[] { "123", "46", "123", "4" }, new[] { uttara.BankCode, uttara.DistrictId, uttara.BranchCode, uttara.CheckDigit });
            Assert.Equal(new[] { "Head Office", "Motijheel" }, reader.GetOwnActiveBranches("123").Select(b => b.BranchName));
            Assert.Equal(3, reader.GetOwnBranches("123").Count());
            Assert.Equal("Uttara", reader.GetZoneBranches("123").Single().BranchName);

            // With the update flag set and an existing branch id, the call renames Uttara rather
            // than adding a row, and Uttara then counts as active. An unknown id gives "Branch Not
            // Found.".
            reader.AddOwnBranch("Uttara West", "UW", "123461234", "zone", true, true, uttara.BranchId);
            Assert.Equal("Success", reader.Message);
            Assert.Equal("Uttara West", new BranchRepo().GetBranchById(uttara.BranchId).BranchName);
            Assert.Equal(3, new BranchRepo().GetOwnActiveBranches("123").Count());
            reader.AddOwnBranch("None", "N", "123461234", "", true, true, 999);
            Assert.Equal("Branch Not Found.", reader.Message);
        }

        [Fact]
        public void ListsBanksAndTheirBranches()
        {
            var repo = new BranchRepo();
            Assert.Equal("Success", repo.AddOtherBranch("Banani", "456000028", "456"));
            // A type-1 branch is inserted directly so the lookup by type has a row to find.
            TestDatabase.Execute("eft.db", "INSERT INTO OtherBranch (RoutingNo, BranchName, BankCodeFK, Type) VALUES ('456000036', 'Closed', '456', 1)");

            var reader = new BranchRepo();
            Assert.Equal(new[] { "123", "456" }, reader.GetAllBanks().Select(b => b.BankCode));
            // GetAOtherBanks leaves out the given own bank code.
            Assert.Equal(new[] { "456" }, reader.GetAOtherBanks("123").Select(b => b.BankCode));
            Assert.Equal(2, reader.GetOtherBank().Count());
            var detail = reader.GetBankDetail()["456"];
            Assert.Equal("Other Bank-456", detail.ToString());
            Assert.Equal("OTHRBDDH", detail.SwiftCode);

            // The branch list for 456 comes in name order and leaves out the type-1 "Closed" row.
            Assert.Equal(new[] { "Banani", "Gulshan" }, reader.GetBranchesByBank("456").Select(b => b.BranchName));
            Assert.Equal("Banani:456000028", reader.GetBranchDetailsByBank("456").First().NameAndRt);
            Assert.Equal("Closed", reader.GetBranchesByBankAndType("456", BranchType.Local).BranchName);
            Assert.Equal("Gulshan", reader.GetOtherBrachByRt("456000001").BranchName);
            Assert.Equal("Banani", reader.GetBranchByRoutingNumber("456000028").BranchName);
            Assert.Equal("Gulshan", reader.GetRecvBranchName("456000001"));
            // An unknown routing number gives an empty name, not null.
            Assert.Equal("", reader.GetRecvBranchName("000000000"));
            Assert.Equal(_head, reader.GetDefaultBranch("123").BranchId);
            // Bank 456 has no default branch, so null is returned.
            Assert.Null(reader.GetDefaultBranch("456"));
        }

        [Fact]
        public void ListsOwnAndOtherAccounts()
        {
            TestDatabase.AddOwnAccount("SET-1", "Settlement");
            // Own accounts go in BankAccount and other banks' accounts go in BankAccountOther,
            // with today bound as @p0.
            TestDatabase.Execute("eft.db", @"INSERT INTO BankAccountOther (Number, Currency, AcType, LastUpdate, BankCode) VALUES ('OTH-1', 'BDT', 0, @p0, '456');", DateTime.Today);
            Assert.Equal("SET-1", new BranchRepo().GetOwnAccounts().Single().Number);
            Assert.Equal("OTH-1", new BranchRepo().GetOtherAccounts().Single().Number);
            Assert.Equal("OTH-1", new AccountRepository().GetAccByBank("456").Single().Number);
            // GetAccByBank reads only other banks' accounts, so own bank 123 has none, even though
            // SET-1 exists.
            Assert.Empty(new AccountRepository().GetAccByBank("123"));
        }
    }
}
