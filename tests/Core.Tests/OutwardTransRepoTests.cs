/*
 * Tests the outward item repository on a freshly created database seeded with a head office and a
 * branch. Items are created through CreateEdrOutward, which gives each one a transaction id of
 * bank code 123, today's date as ddMMyy and a seven-digit sequence, and then are read, updated,
 * returned or deleted through new repository instances. Most lookups and summaries are checked by
 * building items that differ in exactly one field (branch, type or status) and counting which of
 * them a query returns. Errors are reported through IsError and Message, which several tests check
 * instead of exceptions.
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
    /// <summary>
    /// Shares the Database collection so no other class rebuilds the database while these tests
    /// run.
    /// </summary>
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class OutwardTransRepoTests
    {
        private readonly long _head, _branch;
        /// <summary>
        /// Date part of the expected transaction ids, e.g. 5 March 2024 gives 050324.
        /// </summary>
        private readonly string _today = DateTime.Today.ToString("ddMMyy");

        public OutwardTransRepoTests()
        {
            TestDatabase.Create();
            var ids = TestDatabase.SeedBanks();
            _head = ids[0];
            _branch = ids[1];
        }

        /// <summary>
        /// One ReadyToCheck outward item of the given amount; branch 0 means the seeded branch. All
        /// items share the same accounts, other branch and service level, so queries differ only by
        /// the fields passed in.
        /// </summary>
        private EdrOut Item(decimal amount, long branch = 0, ItemType type = ItemType.Out, OutItemStatus status = OutItemStatus.ReadyToCheck)
        {
            return new EdrOut
            {
                ItemType = (int)type, Status = (int)status, SettlementDate = DateTime.Today, CreationDate = DateTime.Today,
                Amount = amount, Currency = "BDT", OwnBranch = branch == 0 ? _branch : branch, OtherBranch = "456000001",
                SenderAccount = "1001", SenderName = "Sender", ReceiverAccount = "2002", ReceiverName = "Receiver",
                ServiceLevel = "0030", CategoryPurpose = "N/A", MakerName = "maker", Purpose = "Trade"
            };
        }

        /// <summary>
        /// Creates the items with own bank code 123, fails the test on a repository error and
        /// returns the saved entities with their ids.
        /// </summary>
        private List<EdrOut> Create(params EdrOut[] items)
        {
            var repo = new OutwardTransRepo();
            var created = repo.CreateEdrOutward(items.ToList(), "123");
            Assert.False(repo.IsError, repo.Message);
            return created;
        }

        [Fact]
        public void CreatesOneItemAndItemsWithTheirEmails()
        {
            var repo = new OutwardTransRepo();
            var one = repo.CreateEdrOutward(Item(10m), "123");
            // First item of the day: 123 + date + 0000001, and the end-to-end id defaults to the
            // transaction id.
            Assert.Equal("123" + _today + "0000001", one.TransactionId);
            Assert.Equal(one.TransactionId, one.InstEndToEndId);
            // GetNextSeq returns the next number, "2".
            Assert.Equal("2", repo.GetNextSeq());

            var withMail = Item(20m);
            withMail.SenderEmail = "a@bank.test";
            withMail.ReceiverEmail = "b@bank.test";
            var created = new OutwardTransRepo().CreateEdrOutward170(new List<EdrOut> { withMail, Item(30m) }, "123");
            // Item 1 took sequence 1 and GetNextSeq returned 2, so the two list items follow as 3
            // and 4.
            Assert.Equal("123" + _today + "0000004", created[1].TransactionId);

            var reader = new OutwardTransRepo();
            var extra = reader.GetEdroutExtraItemById(created[0].EdrOutId);
            Assert.Equal("a@bank.test", extra.SenderEmail);
            Assert.Equal("b@bank.test", extra.ReceiverEmail);
            // Only the item that carries e-mail addresses gets an extra-data row.
            Assert.Null(reader.GetEdroutExtraItemById(created[1].EdrOutId));
            // Empty and null e-mails for an item with no extra data create nothing and return
            // null.
            Assert.Null(reader.AddOrUpdateEroutExtraData(created[1].EdrOutId, "", null));

            reader.AddOrUpdateEroutExtraData(created[0].EdrOutId, "c@bank.test", null);
            Assert.Null(new OutwardTransRepo().GetEdroutExtraItemById(created[0].EdrOutId).ReceiverEmail);

            // Sets the maker id on both items, adding a row for the one without extra data and
            // keeping the other row's sender e-mail.
            reader.AddMultipleEdrOutExtraDataForMaker(new List<long> { created[0].EdrOutId, created[1].EdrOutId }, 7);
            var check = new OutwardTransRepo();
            Assert.Equal(7, check.GetEdroutExtraItemById(created[0].EdrOutId).MakerId);
            Assert.Equal("c@bank.test", check.GetEdroutExtraItemById(created[0].EdrOutId).SenderEmail);
            Assert.Equal(7, check.GetEdroutExtraItemById(created[1].EdrOutId).MakerId);

            // Dropping the table makes the extra-data write fail on the next creation.
            TestDatabase.Execute("eft.db", "DROP TABLE EdrOutExtraData");
            var lateMail = Item(40m);
            lateMail.SenderEmail = "d@bank.test";
            var failed = new OutwardTransRepo();
            var saved = failed.CreateEdrOutward170(new List<EdrOut> { lateMail }, "123");
            Assert.True(failed.IsError);
            // The item itself is still saved with sequence 5 even though the call reports an
            // error, so the item is stored before its extra data.
            Assert.Equal(saved[0].EdrOutId, new OutwardTransRepo().GetEdrOutByTxId("123" + _today + "0000005").EdrOutId);
        }

        [Fact]
        public void LooksItemsUpByTheirIdsAndInTheBatchView()
        {
            var items = Create(Item(10m), Item(20m, _head), Item(30m, type: ItemType.InRet));
            var repo = new OutwardTransRepo();
            var first = repo.GetEdrOutById(items[0].EdrOutId);
            // Changing the tracked entity and calling SaveAll persists the new ids.
            first.InternetBankingId = "IB-1";
            first.InstEndToEndId = "E2E-1";
            repo.SaveAll();

            var reader = new OutwardTransRepo();
            Assert.Equal(items[0].EdrOutId, reader.GetEdrOutByInternetBankingId("IB-1").EdrOutId);
            Assert.Equal(items[0].EdrOutId, reader.GetEdrOutByEndToEndId("E2E-1").EdrOutId);
            // Once the end-to-end id is changed, the old value (the transaction id) no longer
            // finds the item.
            Assert.Null(reader.GetEdrOutByEndToEndId(items[0].TransactionId));

            // The batch view adds branch, other-branch and other-bank names and the other bank's
            // BIC.
            var view = reader.GetEdrBatchOutByTxId(items[1].TransactionId);
            Assert.Equal("Head Office", view.BranchName);
            Assert.Equal("Gulshan", view.OtherBranchName);
            Assert.Equal("Other Bank", view.OtherBankName);
            Assert.Equal("OTHRBDDH", view.OtherBankSwiftCode);
            Assert.Equal(items[2].EdrOutId, reader.GetEdrBatchOutById(items[2].EdrOutId).EdrOutId);
            Assert.Equal(2, reader.GetEdrBatchOutByIds(new List<long> { items[0].EdrOutId, items[2].EdrOutId }).Count);

            var ready = (int)OutItemStatus.ReadyToCheck;
            // Branch items that are ReadyToCheck, returned in creation order; the head office item
            // is excluded.
            Assert.Equal(new[] { items[0].EdrOutId, items[2].EdrOutId }, reader.GetOutItemsByBrStatusLimit(_branch, ready, 5).Select(a => a.EdrOutId));
            // Branch 0 covers all branches, and the limit of 1 caps the result.
            Assert.Single(reader.GetOutItemsByBrStatusLimit(0, ready, 1));
            // Nothing settles tomorrow.
            Assert.Empty(reader.GetOutItemsByBrStatusLimit(DateTime.Today.AddDays(1), 0, ready, 5));
            // All three items match RTGS_SSCT and none match RTGS_FICT.
            Assert.Equal(3, reader.GetOutItemsByBrStatusLimit(DateTime.Today, 0, ready, 5, LocalInstrumentEnum.RTGS_SSCT).Count());
            Assert.Empty(reader.GetOutItemsByBrStatusLimit(DateTime.Today, 0, ready, 5, LocalInstrumentEnum.RTGS_FICT));

            // Type 0 over today returns two of the three items.
            Assert.Equal(2, reader.GetOutwardBatchItemsByTypeAndDate(0, DateTime.Today, DateTime.Today, 0).Count());
            // The head office has one ReadyToCheck item in the open-ended range.
            Assert.Single(reader.GetOutwardBatchItemsByStatusAndDate(0, ready, DateTime.Today, DateTime.MaxValue, _head));
            Assert.Single(reader.GetOutwardItemsByStatusAndDate(ready, DateTime.Today, DateTime.Today, 1));
        }

        [Fact]
        public void FindsItemsByAccountAndReceiverBranch()
        {
            Create(Item(10m), Item(30m, type: ItemType.InRet));
            var repo = new OutwardTransRepo();
            // The first argument changes what matches: with 0, account 1001 matches one of the two
            // items and 2002 matches none; with 1, 2002 matches one; with 2, 1001 matches none.
            Assert.Single(repo.GetOutwardItemsByAccAndDate(0, DateTime.Today, DateTime.Today, "1001"));
            Assert.Empty(repo.GetOutwardItemsByAccAndDate(0, DateTime.Today, DateTime.Today, "2002"));
            Assert.Single(repo.GetOutwardItemsByAccAndDate(1, DateTime.Today, DateTime.Today, "2002"));
            Assert.Empty(repo.GetOutwardItemsByAccAndDate(2, DateTime.Today, DateTime.Today, "1001"));

            // Checks that a routing number belongs to the named branch; the Rt variant checks the
            // routing number alone.
            Assert.True(repo.CheckRecvBranch("456000001", "Gulshan"));
            Assert.False(repo.CheckRecvBranch("456000001", "Banani"));
            Assert.True(repo.CheckRecvBranchRt("456000001"));
            Assert.False(repo.CheckRecvBranchRt("456000002"));
        }

        [Fact]
        public void ChangesStatusPriorityAndSettlementDate()
        {
            var items = Create(Item(10m), Item(20m), Item(30m));
            var repo = new OutwardTransRepo();
            repo.UpdateEdrOutStatusById(items[0].EdrOutId, OutItemStatus.ReadyToSend);
            // Message names the new status.
            Assert.Equal("Status Updated to ReadyToSend", repo.Message);
            // The priority "11" is stored left-padded as the four-digit service level "0011".
            repo.UpdateEdrOutStatusNPriorityById(items[1].EdrOutId, OutItemStatus.Sent, "11");
            repo.UpdateEdrOutStatusNPriorityByIds(new List<long> { items[2].EdrOutId }, OutItemStatus.Sent, new List<string> { "98" });
            // Moves the item to FutureDated and its settlement date two days ahead.
            repo.UpdateEdrOutStatusWithSettDateById(items[0].EdrOutId, OutItemStatus.FutureDated, DateTime.Today.AddDays(2));
            // Looked up by transaction id; the reason code and text are stored as the return
            // reason.
            repo.UpdateEdrOutStatusByTxId(items[2].TransactionId, OutItemStatus.Rejected, "AC04", "closed account");

            var reader = new OutwardTransRepo();
            Assert.Equal((int)OutItemStatus.FutureDated, reader.GetEdrOutById(items[0].EdrOutId).Status);
            Assert.Equal(DateTime.Today.AddDays(2), reader.GetEdrOutById(items[0].EdrOutId).SettlementDate);
            Assert.Equal("0011", reader.GetEdrOutById(items[1].EdrOutId).ServiceLevel);
            Assert.Equal("0098", reader.GetEdrOutById(items[2].EdrOutId).ServiceLevel);
            Assert.Equal("AC04", reader.GetEdrOutById(items[2].EdrOutId).ReturnReason);
            Assert.Equal("closed account", reader.GetEdrOutById(items[2].EdrOutId).ReturnReasonInfo);

            reader.UpdateEdrOutStatusOfList(items.Select(a => a.EdrOutId).ToList(), OutItemStatus.Completed);
            Assert.All(new OutwardTransRepo().GetEdrOuts().ToList(), a => Assert.Equal((int)OutItemStatus.Completed, a.Status));
            // Ids and priorities pair by position: items[1] gets 0022 and items[0] gets 0033, as
            // checked next.
            reader.UpdateEdrOutStatusNPriorityByIds(new List<long> { items[1].EdrOutId, items[0].EdrOutId }, OutItemStatus.Completed, new List<string> { "22", "33" });
            Assert.Equal(new[] { "0033", "0022" }, items.Take(2).Select(a => new OutwardTransRepo().GetEdrOutById(a.EdrOutId).ServiceLevel));

            reader.UpdateEdrOutStatusById(999, OutItemStatus.Sent);
            Assert.Equal("Item Not Found", reader.Message);
            reader.UpdateEdrOutStatusByTxId("none", OutItemStatus.Sent, "", "");
            Assert.Equal("Item Not Found with Id: none", reader.Message);
            // Three ids with one priority make the call fail, and no item is changed: item 0 stays
            // Completed.
            reader.UpdateEdrOutStatusNPriorityByIds(items.Select(a => a.EdrOutId).ToList(), OutItemStatus.Sent, new List<string> { "11" });
            Assert.True(reader.IsError);
            Assert.Equal((int)OutItemStatus.Completed, new OutwardTransRepo().GetEdrOutById(items[0].EdrOutId).Status);
        }

        [Fact]
        public void DeletesOneItemAndAList()
        {
            var items = Create(Item(10m), Item(20m), Item(30m));
            var repo = new OutwardTransRepo();
            repo.DeleteEdrOutItem(items[0].EdrOutId);
            Assert.False(repo.IsError, repo.Message);
            // Deletes every item that remains.
            repo.DeleteEdrOutList(repo.GetEdrOuts().ToList());
            Assert.False(repo.IsError, repo.Message);
            Assert.Empty(new OutwardTransRepo().GetEdrOuts());
            // Deleting an id that is already gone reports an error.
            repo.DeleteEdrOutItem(items[0].EdrOutId);
            Assert.True(repo.IsError);
        }

        [Fact]
        public void EditsOnlyARemakeOutwardItem()
        {
            // A Remake outward item, a ReadyToCheck outward item, and a Remake ILF return.
            var items = Create(Item(10m, status: OutItemStatus.Remake), Item(20m), Item(30m, type: ItemType.ILF_Return, status: OutItemStatus.Remake));
            var repo = new OutwardTransRepo();
            var item = repo.GetEdrOutById(items[0].EdrOutId);
            item.RemittanceInfo = "invoice 7";
            // Remittance info is saved first, to show that UpdateEdrOut clears it.
            repo.SaveAll();

            // Overwrites amount, currency, status, accounts, names, branch and dates of a Remake
            // outward item.
            repo.UpdateEdrOut(items[0].EdrOutId, 55m, "USD", 0, (int)OutItemStatus.ReadyToCheck, "N/A", "0011", 0, DateTime.Today,
                DateTime.Today, "456000001", "3003", "New Receiver", _head, "Sender", "1001", "maker2", "Goods");
            Assert.Equal("Update Successful", repo.Message);
            var edited = new OutwardTransRepo().GetEdrOutById(items[0].EdrOutId);
            Assert.Equal(55m, edited.Amount);
            Assert.Equal("3003", edited.ReceiverAccount);
            Assert.Equal(_head, edited.OwnBranch);
            // RemittanceInfo is not among the arguments and comes back null.
            Assert.Null(edited.RemittanceInfo);

            repo.UpdateEdrOut(items[1].EdrOutId, 1m, "BDT", 0, 1, "", "", 0, DateTime.Today, DateTime.Today, "", "", "", _head, "", "", "", "");
            // A ReadyToCheck item is refused.
            Assert.Equal("Item status should be 'Remake'", repo.Message);
            repo.UpdateEdrOut(items[2].EdrOutId, 1m, "BDT", 0, 1, "", "", 0, DateTime.Today, DateTime.Today, "", "", "", _head, "", "", "", "");
            // A Remake item of another type is refused with the type message.
            Assert.Equal("Item type should be 'Outward'", repo.Message);

            // ILF returns are edited through their own method, which here changes the amount to
            // 77.
            repo.UpdateEdrOutIlfReturn(items[2].EdrOutId, 77m, "EUR", (int)OutItemStatus.ReadyToSend, DateTime.Today, DateTime.Today, "checker");
            Assert.Equal(77m, new OutwardTransRepo().GetEdrOutById(items[2].EdrOutId).Amount);
            repo.UpdateEdrOutIlfReturn(999, 1m, "EUR", 1, DateTime.Today, DateTime.Today, "checker");
            Assert.Equal("Item Not Found", repo.Message);
        }

        [Fact]
        public void InsertsTheInwardReturnOfAnOutwardItemOnce()
        {
            var items = Create(Item(10m), Item(20m, type: ItemType.InRet));
            var repo = new OutwardTransRepo();
            // Returns the first outward item; the return swaps sender and receiver accounts and is
            // of type InRet.
            var ret = repo.InsertInwardReturn(items[0].TransactionId, DateTime.Today, "AC01", "wrong account", "RET1", "MSG1", "info");
            Assert.False(repo.IsError, repo.Message);
            Assert.Equal((int)ItemType.InRet, ret.ItemType);
            Assert.Equal("2002", ret.SenderAccount);
            Assert.Equal("1001", ret.ReceiverAccount);

            var reader = new OutwardTransRepo();
            var parent = reader.GetEdrOutById(items[0].EdrOutId);
            // The parent's return link points to the new item, and its message is built as
            // "Parent:" + id + ":" + reason.
            Assert.Equal(ret.EdrOutId, parent.EdrOutReturn.Child);
            Assert.Equal("Parent:" + parent.EdrOutId + ":wrong account", parent.EdrOutReturn.ReturnMessage);
            // The return view lists the return under the branch of the original item, with the
            // parent's transaction id; the head office sees none.
            var view = reader.GetEdrReturnView(DateTime.Today, DateTime.Today, _branch).Single();
            Assert.Equal("RET1", view.TransactionId);
            Assert.Equal(items[0].TransactionId, view.ParentTxId);
            Assert.Empty(reader.GetEdrReturnView(DateTime.Today, DateTime.Today, _head));

            // A second return of the same parent is refused and returns null.
            Assert.Null(reader.InsertInwardReturn(items[0].TransactionId, DateTime.Today, "AC01", "again", "RET2", "MSG2"));
            Assert.Equal("This Item has already been returned", reader.Message);
            // An InRet item is not accepted as a parent and is reported as not found.
            Assert.Null(reader.InsertInwardReturn(items[1].TransactionId, DateTime.Today, "AC01", "x", "RET3", "MSG3"));
            Assert.Equal("Main Item Not Found with TxId: " + items[1].TransactionId, reader.Message);
        }

        [Fact]
        public void StoresCoreBankingParkingIds()
        {
            var items = Create(Item(10m), Item(20m), Item(30m));
            var repo = new OutwardTransRepo();
            // Parking ids are stored by EdrOutId; the dictionary variant takes the id as a string
            // key.
            repo.UpdateEdrOutCbsTxIdParking(items[0].EdrOutId, "FT1");
            repo.UpdateEdrOutCbsTxIdParkingForMultipleItems(new Dictionary<string, string> { { items[1].EdrOutId.ToString(), "FT2" } });
            Assert.False(repo.IsError, repo.Message);
            // With the flag set, keys are transaction ids instead of EdrOutIds.
            repo.UpdateEdrOutCbsTxIdParkingForMultipleItems(new Dictionary<string, string> { { items[2].TransactionId, "FT3" } }, true);
            Assert.False(repo.IsError, repo.Message);
            // One unknown key makes the whole batch fail: item 0 keeps FT1 instead of FT9.
            repo.UpdateEdrOutCbsTxIdParkingForMultipleItems(new Dictionary<string, string> { { items[0].TransactionId, "FT9" }, { "none", "FT9" } }, true);
            Assert.Equal("Some items not found.", repo.Message);

            var reader = new OutwardTransRepo();
            Assert.Equal(new[] { "FT1", "FT2", "FT3" }, items.Select(a => reader.GetEdrOutById(a.EdrOutId).CbsTxIdParking));
        }

        [Fact]
        public void SummarisesStatusesAndPriorities()
        {
            // Three outward items (two branch, one head office) plus an ILF return and an inward
            // return, all ReadyToCheck.
            Create(Item(10m), Item(20m), Item(30m, _head), Item(40m, type: ItemType.ILF_Return), Item(50m, type: ItemType.InRet));
            var repo = new OutwardTransRepo();
            var all = repo.GetOutwardStatusSummary(DateTime.Today, DateTime.MaxValue, 0).Single();
            Assert.Equal((int)OutItemStatus.ReadyToCheck, all.status);
            // One status group holds 3 items, the three outward ones; the ILF return and the
            // inward return are not counted.
            Assert.Equal(3, all.count);
            // The head office alone has one item.
            Assert.Equal(1, repo.GetOutwardStatusSummary(DateTime.Today, DateTime.Today, _head).Single().count);
            // A range that ends yesterday holds nothing.
            Assert.Empty(repo.GetOutwardStatusSummary(DateTime.Today.AddDays(-3), DateTime.Today.AddDays(-1), 0));

            var priorities = repo.GetOutwardPrioritySummary(DateTime.Today, (int)OutItemStatus.ReadyToCheck).Single();
            Assert.Equal("0030", priorities.keyStr);
            // Four of the five items are counted under service level 0030.
            Assert.Equal(4, priorities.count);
            Assert.Equal(4, repo.GetOutwardPrioritySummary(DateTime.Today, (int)OutItemStatus.ReadyToCheck, LocalInstrumentEnum.RTGS_SSCT).Single().count);
            // No item matches RTGS_FICT, so the priority summary is empty.
            Assert.Empty(repo.GetOutwardPrioritySummary(DateTime.Today, (int)OutItemStatus.ReadyToCheck, LocalInstrumentEnum.RTGS_FICT));
        }
    }
}
