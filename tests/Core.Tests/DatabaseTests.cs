/*
 * Checks how outward items are created and how their status may change, that every entity set of
 * the EFT model can be queried on a fresh database, and the BEFTN settlement totals for a day.
 * Outward transaction ids come from a daily sequence, so the tests assert exact ids built from the
 * routing prefix, the date and a seven-digit counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.DAL.EFTModel;
using Core.DAL.Repo;
using Core.Utilities;
using Xunit;

namespace Core.Tests
{
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            TestDatabase.Create();
        }

        [Fact]
        public void OutwardItemsTakeTheirTxIdsFromTheSequence()
        {
            var branches = new BranchRepo();
            // The branch gets routing number 123456786, and GetOwnBranches finds it by the prefix
            // 123.
            branches.AddOwnBranch("Motijheel", "MJ", "123456786", "001", true, false, 0);
            long branchId = branches.GetOwnBranches("123").Single().BranchId;

            var repo = new OutwardTransRepo();
            // Both items are created in one call and are numbered in list order.
            var created = repo.CreateEdrOutward(new List<EdrOut> { Item(branchId, 100m), Item(branchId, 250m) }, "123");
            Assert.False(repo.IsError, repo.Message);

            // Ids are "123", then the date as ddMMyy, then a counter padded to seven digits that
            // starts at 1 on a fresh database, so the 100 item gets ...0000001 and the 250 item
            // gets ...0000002.
            var today = DateTime.Today.ToString("ddMMyy");
            Assert.Equal("123" + today + "0000001", created[0].TransactionId);
            Assert.Equal("123" + today + "0000002", created[1].TransactionId);

            var reader = new OutwardTransRepo();
            Assert.Equal(250m, reader.GetEdrOutById(created[1].EdrOutId).Amount);
            Assert.Equal(created[0].EdrOutId, reader.GetEdrOutByTxId(created[0].TransactionId).EdrOutId);

            // Returned is final: the later attempt to move the item to Sent is refused with an
            // error that names the current status, and the stored status stays Returned.
            reader.UpdateEdrOutStatusByTxId(created[0].TransactionId, OutItemStatus.Returned, "AC01", "closed");
            Assert.False(reader.IsError, reader.Message);
            reader.UpdateEdrOutStatusByTxId(created[0].TransactionId, OutItemStatus.Sent, "", "");
            Assert.True(reader.IsError);
            Assert.Equal("Already Finalized. Status: Returned", reader.Message);
            Assert.Equal((int)OutItemStatus.Returned, new OutwardTransRepo().GetEdrOutById(created[0].EdrOutId).Status);
        }

        [Fact]
        public void EverySetOfTheEftContextReadsFromTheFreshDatabase()
        {
            using (var db = new EFT_NewEntities())
            {
                // Reflection picks up every ObjectSet`1 property, so an entity set added to the
                // context is covered without changing the test.
                foreach (var set in typeof(EFT_NewEntities).GetProperties().Where(p => p.PropertyType.Name == "ObjectSet`1"))
                {
                    var query = (IQueryable<object>)set.GetValue(db);
                    // Take(1) forces a real query against each table, so the test fails if any
                    // set's mapping does not match the created schema; the count check itself
                    // always holds.
                    Assert.True(query.Take(1).ToList().Count <= 1, set.Name);
                }
            }
        }

        [Fact]
        public void EftSettlementSumsTheBeftnItemsOfTheDay()
        {
            var day = new DateTime(2024, 3, 5);
            // With no rows, every total is 0.
            Assert.Equal("Outward: 0<br />Inward: 0<br />Out Ret: 0<br />In Ret: 0<br />", new BachRepo().GetEftSettlement("123", day));

            const string insert = "INSERT INTO BachItem (SettlementDate, ItemType, OriginBank, ReceiverBank, IsDebit, Amount) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)";
            // Rows for 5 March: two type 0 rows from 123 for 100 (credit) and 20 (debit), a type 0
            // row from 456 to 123 for 50 and a type 1 row from 456 to 123 for 7, plus a 1000 row
            // dated the next day.
            TestDatabase.Execute("beftn.db", insert, day, 0, "123", "456", false, 100.0);
            TestDatabase.Execute("beftn.db", insert, day, 0, "123", "456", true, 20.0);
            TestDatabase.Execute("beftn.db", insert, day, 0, "456", "123", false, 50.0);
            TestDatabase.Execute("beftn.db", insert, day, 1, "456", "123", false, 7.0);
            TestDatabase.Execute("beftn.db", insert, day.AddDays(1), 0, "123", "456", false, 1000.0);

            // Outward adds both type 0 rows from 123 whatever their debit flag, 100 + 20 = 120;
            // inward is the 50 from 456; the type 1 row from 456 shows as In Ret; the next-day
            // 1000 is excluded; unlike the empty case, this string ends without a trailing break.
            Assert.Equal("Outward: 120<br />Inward: 50<br />Out Ret: 0<br />In Ret: 7", new BachRepo().GetEftSettlement("123", day));
        }

        /// <summary>
        /// Builds an outward item in ReadyToCheck status, dated today, from the given branch to
        /// routing number 456000001.
        /// </summary>
        private static EdrOut Item(long branchId, decimal amount)
        {
            return new EdrOut
            {
                ItemType = (int)ItemType.Out, Status = (int)OutItemStatus.ReadyToCheck, SettlementDate = DateTime.Today,
                CreationDate = DateTime.Today, Amount = amount, Currency = "BDT", OwnBranch = branchId, OtherBranch = "456000001",
                SenderAccount = "1001", SenderName = "Sender", ReceiverAccount = "2002", ReceiverName = "Receiver",
                ServiceLevel = "0030", CategoryPurpose = "N/A", MakerName = "maker", Purpose = "Trade"
            };
        }
    }
}
