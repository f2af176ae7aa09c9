/*
 * Tests the message repository and the settlement summary procedures against a test database that
 * is rebuilt for every test. Each constructor recreates the database and seeds a head office and a
 * branch; the message tests also add the own settlement account SET-1. Each test writes through
 * one repository and usually reads back through a new instance, so the assertions see what was
 * stored rather than what a single instance holds. Both classes join the Database collection, so
 * xUnit runs them one at a time and they never rebuild the shared database under each other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Core.DAL.EFTModel;
using Core.DAL.Repo;
using Core.Utilities;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// xUnit does not run classes of the same collection in parallel, and each constructor here
    /// drops and recreates the shared test database.
    /// </summary>
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class MessageRepositoryTests
    {
        /// <summary>
        /// Ids returned by SeedBanks: element 0 is the head office and element 1 is the branch.
        /// </summary>
        private readonly long _head, _branch;
        /// <summary>
        /// Taken once per test instance and used both as the balance day written and as the day
        /// queried, so writes and reads agree.
        /// </summary>
        private readonly DateTime _day = DateTime.Today;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts on a freshly created and
        /// seeded database.
        /// </summary>
        public MessageRepositoryTests()
        {
            TestDatabase.Create();
            var ids = TestDatabase.SeedBanks();
            _head = ids[0];
            _branch = ids[1];
            TestDatabase.AddOwnAccount("SET-1", "Settlement");
        }

        /// <summary>
        /// Builds a closing balance for one statement page; the page number also becomes SeqNum, so
        /// page 2 is read back with SeqNum 2.
        /// </summary>
        private BankAccountBalance Balance(string statement, int page, decimal closing)
        {
            return new BankAccountBalance
            {
                StatementId = statement, PageNo = page, SeqNum = page, AmountCLBD = closing, TypeCLBD = false,
                DateBalance = _day, CreationTime = DateTime.Now
            };
        }

        /// <summary>
        /// Booked credit (DrCr false); all reference ids equal the txid, so entries can be checked
        /// by TxId alone.
        /// </summary>
        private static BankAccountEntry Entry(string txid, decimal amount)
        {
            return new BankAccountEntry
            {
                Status = "BOOK", DrCr = false, Amount = amount, DateBalance = DateTime.Today, TxCode = "PMNT", TxId = txid,
                EndToEndId = txid, InstrId = txid, AccSvcRef = txid
            };
        }

        [Fact]
        public void StoresSettlementReportsPageByPage()
        {
            var repo = new MessageRepository();
            // Page 1 of statement ST1, with entries 60 + 40 that make up the closing balance of
            // 100.
            repo.InsertSettlementReport("SET-1", Balance("ST1", 1, 100m), new List<BankAccountEntry> { Entry("T1", 60m), Entry("T2", 40m) });
            Assert.False(repo.IsError, repo.Message);
            // A second page 1 of ST1 is expected to be dropped: T9 does not appear among the
            // entries read below.
            new MessageRepository().InsertSettlementReport("SET-1", Balance("ST1", 1, 999m), new List<BankAccountEntry> { Entry("T9", 1m) });
            // Page 2 moves the account's balance for the day to 150 and SeqNum 2 and adds T3 to
            // the same balance row.
            new MessageRepository().InsertSettlementReport("SET-1", Balance("ST1", 2, 150m), new List<BankAccountEntry> { Entry("T3", 50m) });
            var other = new MessageRepository();
            // An unknown account number stores nothing and only sets Message.
            other.InsertSettlementReport("NONE", Balance("ST2", 1, 1m), new List<BankAccountEntry>());
            Assert.Equal("Account Not Found", other.Message);

            var reader = new MessageRepository();
            // Single holds because the three inserts for SET-1 on the same day produce one balance
            // row.
            var balance = reader.GetBankAccBalance(_day).Single();
            Assert.Equal("SET-1", balance.Number);
            Assert.Equal(150m, balance.AmountCLBD);
            Assert.Equal(2, balance.SeqNum);
            // Sorted, because the order in which entries are returned is not part of the contract;
            // entries of pages 1 and 2 share the one balance id.
            Assert.Equal(new[] { "T1", "T2", "T3" }, reader.GetBankAccEntries(balance.Id).Select(e => e.TxId).OrderBy(t => t));
            Assert.Empty(reader.GetBankAccBalance(_day.AddDays(-1)));

            var report = new MessageRepository();
            // The 052 report keeps its own table; CrCount is read straight from the entity context
            // to prove the row was written.
            report.InsertSettlementReport052("SET-1", new BankAccountBalance052 { SeqNum = 1, DateBalance = _day, CreationTime = DateTime.Now, CrCount = 2, CrAmount = 30m });
            Assert.False(report.IsError, report.Message);
            Assert.Equal(2, new EFT_NewEntities().BankAccountBalance052.Single().CrCount);
            report.InsertSettlementReport052("NONE", new BankAccountBalance052());
            Assert.Equal("Account Not Found", report.Message);
        }

        [Fact]
        public void KeepsTheLastSettlementDayResponse()
        {
            var repo = new MessageRepository();
            // Two responses for the same settlement date: R1 with one event, then R2 with two.
            repo.InsertSettlementDayResponse(new SettResponse { SettDate = _day, ResponseMsgId = "R1", CreationTime = DateTime.Now },
                new List<SettEvent> { new SettEvent { Name = "Open", Scheduled = _day.AddHours(9) } });
            repo.InsertSettlementDayResponse(new SettResponse { SettDate = _day, ResponseMsgId = "R2", CreationTime = DateTime.Now },
                new List<SettEvent> { new SettEvent { Name = "Open", Scheduled = _day.AddHours(9) }, new SettEvent { Name = "Close", Scheduled = _day.AddHours(16) } });
            Assert.False(repo.IsError, repo.Message);

            var last = new MessageRepository().GetLastSettResponse(_day);
            // Only the later response R2 is returned, with one row per event, so R2 appears twice
            // and R1's Open event is not included.
            Assert.Equal(new[] { "R2", "R2" }, last.Select(a => a.ResponseMsgId));
            Assert.Equal(new[] { "Close", "Open" }, last.Select(a => a.Name).OrderBy(a => a));
            Assert.Empty(new MessageRepository().GetLastSettResponse(_day.AddDays(1)));
        }

        [Fact]
        public void KeepsMessagesExchangedWithBanks()
        {
            var repo = new MessageRepository();
            // The first argument is the other bank's code; ZZZZ matches no seeded bank, and REF3
            // falls three days before the queried day.
            repo.InsertMessage("OTHR", "hello", "REF1", true, _day.AddHours(10));
            repo.InsertMessage("ZZZZ", "unknown bank", "REF2", false, _day.AddHours(11));
            repo.InsertMessage("OTHR", "old", "REF3", true, _day.AddDays(-3));
            Assert.False(repo.IsError, repo.Message);

            var reader = new MessageRepository();
            // Incoming messages of today only: REF3 is outside the day, so REF1 alone comes back,
            // with the bank name and code filled in from the seeded bank.
            var incoming = reader.GetMessages(_day, _day, true).Single();
            Assert.Equal("Other Bank", incoming.BankName);
            Assert.Equal("456", incoming.OtherBankCode);
            // The outgoing REF2 is still returned although its bank code matches no bank.
            var outgoing = reader.GetMessages(_day, _day, false).Single();
            Assert.Equal("025", outgoing.OtherBankCode);
            // The fourth argument widens the query to both directions, newest first: REF2 (11:00)
            // comes before REF1 (10:00).
            Assert.Equal(new[] { "REF2", "REF1" }, reader.GetMessages(_day, _day, false, true).Select(a => a.RefNo));
            // Widening the range back three days adds REF3, giving 3.
            Assert.Equal(3, reader.GetMessages(_day.AddDays(-3), _day, true, true).Count());
        }

        [Fact]
        public void SendsNoticesToBranches()
        {
            var repo = new MessageRepository();
            // Notice 1 goes to the head office only; notice 2 goes to the branch and the head
            // office, so three recipients in total.
            Assert.True(repo.addNewMessage("Holiday", "Closed on Friday", new List<long> { _head }));
            Assert.True(repo.addNewMessage("Cut-off", "Cut-off at 3 pm", new List<long> { _branch, _head }));
            // The default branch of own bank 123 is the head office.
            Assert.Equal(_head, repo.GetDefaultBranch("123").BranchId);

            var reader = new MessageRepository();
            var branch = new BranchRepo().GetBranchById(_branch);
            // The overload that takes the branch entity returns 3 for bank 123.
            Assert.Equal(3, reader.readAllCurrentMessage(branch, "123").Count());
            var forBranch = reader.readAllCurrentMessage(_branch, _day, _day.AddDays(1), "123").ToList();
            // For the branch id and today's window, both subjects come back in alphabetical order.
            Assert.Equal(new[] { "Cut-off", "Holiday" }, forBranch.Select(m => m.Subject));
            // Branch 0 with bank 123 returns 2 messages in today's window.
            Assert.Equal(2, reader.readAllCurrentMessage(0, _day, _day.AddDays(1), "123").Count());
            Assert.Equal(3, reader.GetMessageCount(_branch, _day, _day.AddDays(1), "123"));
            // Tomorrow's window holds nothing.
            Assert.Equal(0, reader.GetMessageCount(0, _day.AddDays(1), _day.AddDays(2), "123"));
            // With bank code 999 only one message is counted, against 3 for bank 123 above.
            Assert.Equal(1, reader.GetMessageCount(_branch, _day, _day.AddDays(1), "999"));
            Assert.Single(reader.readAllCurrentMessage(_branch, _day, _day.AddDays(1), "999"));
            Assert.Single(reader.readAllCurrentMessage(branch, "999"));

            // After upgradeTable runs for the branch, counting over all branches (0) for today
            // gives 5.
            reader.upgradeTable(_branch, "123");
            Assert.Equal(5, new MessageRepository().GetMessageCount(0, _day, _day.AddDays(1), "123"));
        }

        [Fact]
        public void LogsRequestsAndTheirResponses()
        {
            var repo = new MessageRepository();
            // With nothing logged, DateTime.MinValue is returned.
            Assert.Equal(DateTime.MinValue, repo.GetLastBalanceQueryMessage());
            repo.AddReqResponse("M1", (short)MessageType.GetAcc);
            repo.AddReqResponse("M2", (short)MessageType.GetTx);
            Assert.False(repo.IsError, repo.Message);
            // The 200-character response is stored cut to 150 characters (checked below).
            repo.UpdateReqResponse("M1", "ACK", new string('m', 200), (short)MessageStatus.Ok);
            Assert.False(repo.IsError, repo.Message);
            // An unknown message id sets Message with the id and changes nothing.
            repo.UpdateReqResponse("M9", "ACK", "", 3);
            Assert.Equal("Item Not Found Message ID: M9", repo.Message);

            var stored = new EFT_NewEntities().RequestAndResponses.Single(a => a.MessageId == "M1");
            Assert.Equal(150, stored.ResponseMessage.Length);
            Assert.Equal((short)MessageStatus.Ok, stored.Status);
            // The time returned is M1's SentTime; M1 was logged as GetAcc, while M2, logged after
            // it as GetTx, does not count.
            Assert.Equal(stored.SentTime, new MessageRepository().GetLastBalanceQueryMessage());
            // A request with no response update keeps the Sent status.
            Assert.Equal((short)MessageStatus.Sent, new EFT_NewEntities().RequestAndResponses.Single(a => a.MessageId == "M2").Status);
        }

        [Fact]
        public void ReadsTheStpParseOutput()
        {
            var file = Path.Combine(TestDatabase.Folder, "stp.txt");
            // The ref arguments start at "-" so the test can tell which values each call
            // overwrote.
            string count = "-", time = "-";
            // Date and time in the first 19 characters followed by a retry count: count becomes
            // "3" and time becomes the timestamp.
            File.WriteAllText(file, "2024-03-05 10:20:30 Retries=3");
            new MessageRepository().GetStpParseOutput(file, ref count, ref time);
            Assert.Equal(new[] { "3", "2024-03-05 10:20:30" }, new[] { count, time });
            // A SUCCEEDED line sets count to "OK" in place of the retry number.
            File.WriteAllText(file, "2024-03-05 10:25:00 SUCCEEDED Retries=1");
            new MessageRepository().GetStpParseOutput(file, ref count, ref time);
            Assert.Equal("OK", count);
            // Content too short to hold a timestamp leaves both ref values as they were, which is
            // why the earlier "OK" and 10:25:00 remain.
            File.WriteAllText(file, "short");
            new MessageRepository().GetStpParseOutput(file, ref count, ref time);
            Assert.Equal(new[] { "OK", "2024-03-05 10:25:00" }, new[] { count, time });
        }
    }

    /// <summary>
    /// Runs in the same collection as the message tests because both classes recreate the same
    /// database.
    /// </summary>
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class SettlementReportTests
    {
        private readonly long _head, _branch;
        private readonly DateTime _day = DateTime.Today;

        /// <summary>
        /// A completed outward payment of 100 from the branch and its inward return, an
        /// unsent payment, an inward payment of 50 and a direct debit of 20 at the head office,
        /// and a completed payment of another day.
        /// </summary>
        public SettlementReportTests()
        {
            // Builds the fixture described above; amounts are chosen so that every sum below can
            // be traced to single items.
            TestDatabase.Create();
            var ids = TestDatabase.SeedBanks();
            _head = ids[0];
            _branch = ids[1];
            var outward = new OutwardTransRepo();
            // Outward items of 100, 999 and 7 from the branch; the 7 settles the day before, the
            // others today.
            var items = outward.CreateEdrOutward(new[] { 100m, 999m, 7m }.Select(amount => new EdrOut
            {
                ItemType = 0, Status = (int)OutItemStatus.ReadyToCheck, SettlementDate = amount == 7m ? _day.AddDays(-1) : _day,
                CreationDate = _day, Amount = amount, Currency = "BDT", OwnBranch = _branch, OtherBranch = "456000001",
                SenderAccount = "1001", SenderName = "S", ReceiverAccount = "2002", ReceiverName = "R", CategoryPurpose = "N/A",
                MakerName = "m", Purpose = "p"
            }).ToList(), "123");
            // The 100 and the 7 are completed; the 999 stays ReadyToCheck, so it never appears in
            // any sum.
            outward.UpdateEdrOutStatusOfList(new List<long> { items[0].EdrOutId, items[2].EdrOutId }, OutItemStatus.Completed);
            // The inward return of the completed 100 payment, credited back to the branch.
            outward.InsertInwardReturn(items[0].TransactionId, _day, "AC01", "x", "RET1", "MSG1");

            var inward = new InwardTransRepo();
            // The head office branch is loaded through a BranchRepo created from inward's DB, so
            // both use the same DB object.
            var head = RepositoryBase.GetNew<BranchRepo>(inward.DB).GetBranchById(_head);
            // Inward credit of 50 to the head office from the other bank.
            inward.UpdateEdrIn(head, "OTHRBDDH", "M1", "IN1", "E1", "I1", 50m, "BDT", _day, _day, "2002", "R", "1001", "S", "N/A",
                LocalInstrumentEnum.RTGS_SSCT, "0030", null, "maker", "", "456000001", (int)InItemStatus.NewItem);
            // Direct debit confirmation of 20 against the head office.
            inward.InsertNewDebitConfirmation(head, "1001", "OTHRBDDH", "M2", "DD1", "E2", "I2", 20m, "BDT", _day, _day, "456", null);
        }

        [Fact]
        public void SumsTheSettledItemsOfTheOwnBank()
        {
            using (var db = new EFT_NewEntities())
            {
                // All items, branch 0: origin 1 item of 100; received 2 items (return 100 + inward
                // 50 = 150); net 150 − 100 − 20 = 30.
                var all = db.SettlementSumOnly("123", _day, "BDT", 0, (int)Filter.All).Single();
                Assert.Equal(new int?[] { 1, 2 }, new[] { all.OriginCrItem, all.RecptCrItem });
                Assert.Equal(new decimal?[] { 100m, 150m, 30m }, new[] { all.OriginCrAmount, all.RecptCrAmount, all.NetAmount });

                // Main items only: the return and the direct debit drop out, giving received 50
                // and net 50 − 100 = −50.
                var main = db.SettlementSumOnly("123", _day, "BDT", null, (int)Filter.Main).Single();
                Assert.Equal(new decimal?[] { 100m, 50m, -50m }, new[] { main.OriginCrAmount, main.RecptCrAmount, main.NetAmount });
                // The return filter counts only the returned 100 as received.
                Assert.Equal(100m, db.SettlementSumOnly("123", _day, "BDT", 0, (int)Filter.Return).Single().RecptCrAmount);
                // The direct debit filter leaves the 20 debit alone, so net is −20.
                Assert.Equal(-20m, db.SettlementSumOnly("123", _day, "BDT", 0, (int)Filter.Dd).Single().NetAmount);
                // Head office only: the outward payment and its return belong to the branch,
                // leaving 50 received and net 50 − 20 = 30.
                var head = db.SettlementSumOnly("123", _day, "BDT", _head, (int)Filter.All).Single();
                Assert.Equal(new decimal?[] { 0m, 50m, 30m }, new[] { head.OriginCrAmount, head.RecptCrAmount, head.NetAmount });
                // No USD items: the count may come back null or 0, so the test accepts either.
                Assert.Equal(0, db.SettlementSumOnly("123", _day, "USD", 0, (int)Filter.All).Single().OriginCrItem ?? 0);
            }
        }

        [Fact]
        public void SumsTheSettledItemsByBankAndByBranch()
        {
            using (var db = new EFT_NewEntities())
            {
                // One row per other bank: 1 outward credit of 100, 2 received credits totalling
                // 150, 1 received debit of 20, net 30.
                var bank = db.SettlementByBank("123", _day, _day, "BDT").Single();
                Assert.Equal("Other Bank", bank.NameStr);
                Assert.Equal("456", bank.code);
                Assert.Equal(new int?[] { 1, 2, 1 }, new[] { bank.OriginCrItem, bank.RecptCrItem, bank.RecptDrItem });
                Assert.Equal(new decimal?[] { 100m, 150m, 20m, 30m }, new[] { bank.OriginCrAmount, bank.RecptCrAmount, bank.RecptDrAmount, bank.NetAmount });
                // Starting the range a day earlier adds the completed 7, giving 107.
                Assert.Equal(107m, db.SettlementByBank("123", _day.AddDays(-1), _day, "BDT").Single().OriginCrAmount);

                // Head office net 30 (50 − 20); branch net 0, because its 100 outward payment is
                // matched by the 100 return.
                var branches = db.SettlementByBranch("123", _day, null, "BDT").ToList();
                Assert.Equal(new[] { "Head Office", "Motijheel" }, branches.Select(b => b.NameStr));
                Assert.Equal(new[] { _head, _branch }, branches.Select(b => b.code));
                Assert.Equal(new decimal?[] { 30m, 0m }, branches.Select(b => b.NetAmount));
            }
        }
    }
}
