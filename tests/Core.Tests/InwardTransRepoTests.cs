/*
 * Drives InwardTransRepo through inward items, credit and debit confirmations, returns and status
 * changes on a database seeded with a head office and one branch. Items are created through the
 * same UpdateEdrIn call the program uses, then read back through fresh repositories so the checks
 * see stored rows. Return handling links a parent inward item to a child outgoing-return item; the
 * tests move statuses on either side and then turn a rejected child into a new outward item. Child
 * and outward transaction ids share a daily sequence, which is why exact ids are asserted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.DAL.Entities;
using Core.DAL.EFTModel;
using Core.DAL.Repo;
using Core.Utilities;
using Xunit;

namespace Core.Tests
{
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class InwardTransRepoTests
    {
        /// <summary>
        /// Ids of the seeded head office and branch; an item whose routing number matches no branch
        /// is stored on the head office.
        /// </summary>
        private readonly long _head, _branch;
        private readonly DateTime _day = DateTime.Today;

        public InwardTransRepoTests()
        {
            // Each test gets a fresh database, the two seeded bank entries and an own account
            // ILF-1 of type ILF.
            TestDatabase.Create();
            var ids = TestDatabase.SeedBanks();
            _head = ids[0];
            _branch = ids[1];
            TestDatabase.AddOwnAccount("ILF-1", "ILF");
        }

        /// <summary>An inward item received through UpdateEdrIn, as the program stores one.</summary>
        private EdrIn Inward(InwardTransRepo repo, string txid, string ownRt = "123456786", string purpose = "Salary", EdrIn item = null)
        {
            // The branch repository is created over repo.DB, the same database object the inward
            // repository writes through.
            var head = RepositoryBase.GetNew<BranchRepo>(repo.DB).GetBranchById(_head);
            // Passing an existing item updates it instead of inserting one; the message,
            // end-to-end and instruction ids are derived from txid so the lookups below can find
            // the row by any of them.
            return repo.UpdateEdrIn(head, "OTHRBDDHXXX", "MSG-" + txid, txid, "E2E-" + txid, "INS-" + txid, 500m, "BDT", _day, _day,
                "2002", "Receiver", "1001", "Sender", "N/A", LocalInstrumentEnum.None, "0030", item, "maker", ownRt, "456000001",
                (int)InItemStatus.NewItem, purpose);
        }

        [Fact]
        public void InsertsCreditConfirmationsOfTransfersAndIlfAccounts()
        {
            var repo = new InwardTransRepo();
            var head = RepositoryBase.GetNew<BranchRepo>(repo.DB).GetBranchById(_head);
            // A credit confirmation to an ordinary account is stored as a CrConf item with status
            // CreditConfirmation and the sender's bank code 456.
            repo.InsertNewCreditConfirmation(head, "OTHRBDDHXXX", "M1", "CR1", "E1", "I1", 100m, "BDT", _day, _day, "1001");
            Assert.Equal("Credit Confirmation Inserted with TxId: CR1", repo.Message);
            // The same bank is found from the eight-character BIC, and crediting ILF-1, an ILF
            // account, makes the item IlfCr.
            repo.InsertNewCreditConfirmation(head, "OTHRBDDH", "M2", "CR2", "E2", "I2", 100m, "BDT", _day, _day, "ILF-1");
            // An unknown sender bank sets an error and stores nothing, so CR3 is not found later.
            repo.InsertNewCreditConfirmation(head, "NONEBDDH", "M3", "CR3", "E3", "I3", 100m, "BDT", _day, _day, "1001");
            Assert.True(repo.IsError);
            Assert.Equal("Sender Bank Not Found: NONEBDDH", repo.Message);

            var reader = new InwardTransRepo();
            var plain = reader.GetEdrInByTxId("CR1");
            Assert.Equal((int)ItemType.CrConf, plain.ItemType);
            Assert.Equal((int)InItemStatus.CreditConfirmation, plain.Status);
            Assert.Equal("456", plain.OtherBank);
            Assert.Equal((int)ItemType.IlfCr, reader.GetEdrInByTxId("CR2").ItemType);
            Assert.Null(reader.GetEdrInByTxId("CR3"));
        }

        [Fact]
        public void InsertsDebitConfirmationsAndOverwritesACreditConfirmation()
        {
            var repo = new InwardTransRepo();
            var head = RepositoryBase.GetNew<BranchRepo>(repo.DB).GetBranchById(_head);
            // Without a prior credit confirmation, the debit confirmation is stored as a
            // DirectDebit item.
            repo.InsertNewDebitConfirmation(head, "1001", "OTHRBDDH", "M1", "DD1", "E1", "I1", 50m, "BDT", _day, _day, "456", null);
            Assert.Equal("DirectDebit Confirmation Inserted with TxId: DD1", repo.Message);
            Assert.Equal((int)ItemType.DirectDebit, repo.GetEdrInByTxId("DD1").ItemType);

            repo.InsertNewCreditConfirmation(head, "OTHRBDDH", "M2", "IL1", "E2", "I2", 70m, "BDT", _day, _day, "ILF-1");
            var credit = repo.GetEdrInByTxId("IL1");
            // Passing the stored credit confirmation of the ILF account updates that row instead
            // of adding one: it keeps its EdrInId and takes type ILF_Debit, status
            // DebitConfirmation and the new message id M3.
            repo.InsertNewDebitConfirmation(head, "ILF-1", "OTHRBDDH", "M3", "IL1", "E3", "I3", 70m, "BDT", _day, _day, "456", credit);
            Assert.Equal("ILFDebit Confirmation Inserted with TxId: IL1", repo.Message);

            var reader = new InwardTransRepo();
            var both = reader.GetEdrIns().Single(a => a.TransactionId == "IL1");
            Assert.Equal(credit.EdrInId, both.EdrInId);
            Assert.Equal((int)ItemType.ILF_Debit, both.ItemType);
            Assert.Equal((int)InItemStatus.DebitConfirmation, both.Status);
            Assert.Equal("M3", both.MessageId);

            // A debit confirmation for an ordinary account is refused when a credit confirmation
            // is passed with it.
            repo.InsertNewDebitConfirmation(head, "1001", "OTHRBDDH", "M4", "DD2", "E4", "I4", 50m, "BDT", _day, _day, "456", credit);
            Assert.Equal("DD should not have Credit Confirmation", repo.Message);
            // With "999" in place of "456" as the last-but-one argument, the item is refused as
            // not from Bangladesh Bank.
            repo.InsertNewDebitConfirmation(head, "1001", "OTHRBDDH", "M5", "DD3", "E5", "I5", 50m, "BDT", _day, _day, "999", null);
            Assert.Equal("Not from Bangladesh Bank: OTHRBDDH", repo.Message);
            // Only DD1 and the merged IL1 row exist; neither refused call stored anything.
            Assert.Equal(2, new InwardTransRepo().GetEdrIns().Count());
        }

        [Fact]
        public void StoresInwardItemsOnTheBranchOfTheirRoutingNumber()
        {
            var repo = new InwardTransRepo();
            // Routing number 123456786 belongs to the seeded branch, so the item is stored there
            // as an Inward item.
            var item = Inward(repo, "IN1");
            Assert.Equal("Inward Item Inserted/Updated with TxId: IN1", repo.Message);
            Assert.Equal(_branch, item.OwnBranch);
            Assert.Equal((int)ItemType.Inward, item.ItemType);

            // 123999999 matches no branch, so the item is stored on the head office.
            var other = Inward(new InwardTransRepo(), "IN2", ownRt: "123999999");
            Assert.Equal(_head, other.OwnBranch);

            var updater = new InwardTransRepo();
            // Updating with a blank purpose keeps the stored "Salary", and no second IN1 row is
            // added.
            Inward(updater, "IN1", purpose: " ", item: updater.GetEdrInByTxId("IN1"));
            var reader = new InwardTransRepo();
            Assert.Equal("Salary", reader.GetEdrInByTxId("IN1").Purpose);
            Assert.Equal(2, reader.GetEdrIns().Count());
            // The insert or update also writes an activity log whose details include the
            // transaction id and the amount.
            Assert.Contains("TxId:IN1, Amount:500", new LogRepository().GetLogs((int)ActionType.OtherActivities).First().Details);

            var head = RepositoryBase.GetNew<BranchRepo>(reader.DB).GetBranchById(_head);
            // The sender BIC OWNBBDDH is treated as on-us: nothing is stored and null is returned.
            Assert.Null(reader.UpdateEdrIn(head, "OWNBBDDH", "M", "ONUS", "E", "I", 1m, "BDT", _day, _day, "", "", "", "", "",
                LocalInstrumentEnum.RTGS_SSCT, "", null, "maker", "", "", 1));
            Assert.Equal("On-us Item", reader.Message);
        }

        [Fact]
        public void ReturnsAnInwardItemThroughItsOutgoingReturn()
        {
            var repo = new InwardTransRepo();
            var item = Inward(repo, "IN1");
            // The maker call creates the return record; the advice number 3 passed here reads back
            // as 0 after the checker call below, which leaves that argument out.
            repo.AddUpdateEdrInReturn(item.EdrInId, InItemStatus.MakerReturned, "AC01", "closed", "maker", new string('x', 120), 3);
            Assert.False(repo.IsError, repo.Message);
            // The checker call updates the same return: its code replaces AC01, the empty maker
            // name does not replace "maker", and the parent moves to CheckerReturned.
            repo.AddUpdateEdrInReturn(item.EdrInId, InItemStatus.CheckerReturned, "AC04", "closed account", "", null);
            var ret = new InwardTransRepo().GetReturnByParent(item.EdrInId);
            Assert.Equal("AC04", ret.ReturnCode);
            Assert.Equal("maker", ret.MakerName);
            Assert.Equal((int)InItemStatus.CheckerReturned, ret.EdrIn.Status);
            Assert.Equal(0, ret.EdrIn.AdviceNo);

            var own = new BankDetail { RoutingNo = "123450001" };
            // The outgoing return is stored as a child item of type OutRet, whose id takes the
            // first three digits of the own routing number 123450001, the date and the first
            // sequence value 0000001.
            var outRet = new InwardTransRepo().AddEdrInReturn(item.EdrInId, own, _day, _day, (int)InItemStatus.ReturnSent);
            Assert.NotNull(outRet);
            var child = new InwardTransRepo().GetEdrInByTxId("123" + _day.ToString("ddMMyy") + "0000001");
            Assert.Equal((int)ItemType.OutRet, child.ItemType);
            // The parties are swapped, so the child's sender account is the parent's receiver
            // 2002, and its instruction id repeats its transaction id.
            Assert.Equal("2002", child.SenderAccount);
            Assert.Equal(child.TransactionId, child.InstructionId);
            Assert.Equal("IN1", new InwardTransRepo().GetEdrBatchInReturnByDate(_day, _branch).Single().ParentTxId);
            Assert.Single(new InwardTransRepo().InwardItemsRetByTypeStatusBranch(_branch, ItemType.Inward, InItemStatus.CheckerReturned));

            // An unknown parent id returns null.
            Assert.Null(new InwardTransRepo().AddEdrInReturn(12345, own, _day, _day, 2));

            var status = new InwardTransRepo();
            // The child's status is set through the parent's transaction id; once it is final, a
            // second update is refused and the first bank message "settled" stays on the child.
            status.UpdateOutRetStatusByParentTxId("IN1", InItemStatus.OutRetSuccess, "OK", "settled");
            Assert.Equal("TxId: IN1, Status Updated to OutRetSuccess", status.Message);
            status.UpdateOutRetStatusByParentTxId("IN1", InItemStatus.OutRetFailed, "NOK", "late");
            Assert.StartsWith("OutRet Already Finalized", status.Message);
            // An unknown parent transaction id is named in the message.
            status.UpdateOutRetStatusByParentTxId("NONE", InItemStatus.OutRetFailed, "NOK", "late");
            Assert.Equal("Parent Not Found with Id: NONE", status.Message);
            Assert.Equal("settled", new InwardTransRepo().GetEdrInByTxId(child.TransactionId).BbMessage);
        }

        [Fact]
        public void MovesParentAndChildOfAReturnTogether()
        {
            var repo = new InwardTransRepo();
            var item = Inward(repo, "IN1");
            repo.AddUpdateEdrInReturn(item.EdrInId, InItemStatus.MakerReturned, "AC01", "closed", "maker", "");
            new InwardTransRepo().AddEdrInReturn(item.EdrInId, new BankDetail { RoutingNo = "123450001" }, _day, _day, 2);
            // Child holds the id of the outgoing-return item linked to the parent.
            var childId = new InwardTransRepo().GetReturnByParent(item.EdrInId).Child.Value;

            var status = new InwardTransRepo();
            // Setting the status through the parent moves parent and child together to Pending.
            status.UpdateEdrStatusWithReturnParent(item.EdrInId, InItemStatus.Pending);
            Assert.Equal(new[] { (int)InItemStatus.Pending, (int)InItemStatus.Pending },
                new[] { item.EdrInId, childId }.Select(id => new InwardTransRepo().GetEdrBatchInById(id).Status));
            // Through the child, the parent takes the second status, here NewItem.
            status.UpdateEdrStatusWithReturnChild(childId, InItemStatus.OutRetRejectedMaker, InItemStatus.NewItem);
            Assert.Equal((int)InItemStatus.NewItem, new InwardTransRepo().GetEdrBatchInById(item.EdrInId).Status);
            // Each method accepts only its own side: a parent id passed as a child, or a child id
            // passed as a parent, is reported as not found.
            status.UpdateEdrStatusWithReturnChild(item.EdrInId, InItemStatus.Pending, InItemStatus.Pending);
            Assert.Equal("EdrInReturn Item Not Found with Id: " + item.EdrInId, status.Message);
            status.UpdateEdrStatusWithReturnParent(childId, InItemStatus.Pending);
            Assert.Equal("Return Item Not Found with Id: " + childId, status.Message);

            // The child, set to OutRetRejectedMaker above, is turned into an outward item, while
            // the parent id is refused with a not-found message.
            status.CreateOutwardFromReturn(item.EdrInId, "123");
            Assert.Equal("Rejected Outward Return Not Found", status.Message);
            status.CreateOutwardFromReturn(childId, "123");
            Assert.Equal("Outward Item Created and Ready to Check", status.Message);
            var outward = new OutwardTransRepo().GetEdrOuts().Single();
            // The child already used 0000001 from the shared daily sequence, so the new outward
            // item gets 0000002; it is ready to check, with service level 0000.
            Assert.Equal("123" + DateTime.Now.ToString("ddMMyy") + "0000002", outward.TransactionId);
            Assert.Equal((int)OutItemStatus.ReadyToCheck, outward.Status);
            Assert.Equal((int)ItemType.Out, outward.ItemType);
            Assert.Equal("0000", outward.ServiceLevel);
        }

        [Fact]
        public void ChangesStatusesAndFindsItems()
        {
            var repo = new InwardTransRepo();
            var one = Inward(repo, "IN1");
            var two = Inward(new InwardTransRepo(), "IN2", ownRt: "123450001");
            // An update of a single item names the new status in the message.
            repo.UpdateEdrStatus(one.EdrInId, InItemStatus.Completed);
            Assert.Equal("Status Updated to Completed", repo.Message);
            // The message counts all three ids passed, 99 included, although no item has id 99.
            repo.UpdateEdrStatus(new List<long> { one.EdrInId, two.EdrInId, 99 }, InItemStatus.Pending);
            Assert.Equal("3 Item Updated", repo.Message);
            repo.UpdateEdrStatus(99, InItemStatus.Pending);
            Assert.Equal("Item Not Found with Id: 99", repo.Message);
            // The CBS transaction id is stored together with a new status, and an unknown id sets
            // IsError.
            repo.UpdateCbsTxId(two.EdrInId, "FT7", (int)InItemStatus.Completed);
            repo.UpdateCbsTxId(99, "FT8", 1);
            Assert.True(repo.IsError);

            var reader = new InwardTransRepo();
            // Lookups combine the transaction id with the instruction id, the date or the message
            // id; a date one day later finds nothing.
            Assert.Equal("FT7", reader.GetEdrInByTxIdAndInsId("IN2", "INS-IN2").CbsTxId);
            Assert.Equal(one.EdrInId, reader.GetEdrInByTxIdAndDate("IN1", _day).EdrInId);
            Assert.Equal(one.EdrInId, reader.GetEdrInByTxIdAndInsIdAndDate("IN1", "INS-IN1", _day, "MSG-IN1").EdrInId);
            Assert.Null(reader.GetEdrInByTxIdAndDate("IN1", _day.AddDays(1)));

            // After the updates above, IN1 is Pending on the branch and IN2 is Completed on the
            // head office, and the single results of the next queries reflect that split.
            Assert.Single(reader.InwardItemsByDateTypeStatusBranch(_day, _branch, ItemType.Inward, InItemStatus.Pending));
            Assert.Equal(one.EdrInId, reader.InwardItemsByTypeStatusBranch(0, ItemType.Inward, InItemStatus.Pending).Single().EdrInId);
            Assert.Equal(2, reader.GetInwardBatchItemsByTypeAndDate(_day, _day, 10, 0).Count());
            Assert.Single(reader.GetInwardBatchItemsByTypeStatusAndDate(_day, DateTime.MaxValue, (int)InItemStatus.Completed, 10, _head));
            // With 10 as the first argument both items of account 2002 are returned, with 11 or 0
            // none are.
            Assert.Equal(2, reader.GetInwardItemsByAccAndDate(10, _day, _day, "2002").Count);
            Assert.Empty(reader.GetInwardItemsByAccAndDate(11, _day, _day, "2002"));
            Assert.Empty(reader.GetInwardItemsByAccAndDate(0, _day, _day, "2002"));

            // Both items fall into one summary group, only IN1 counts for the branch message
            // count, and the status summary has two entries for the two statuses present.
            Assert.Equal(2, reader.GetInwardItemSummary(_day, _day, 0).Single().count);
            Assert.Equal(1, reader.GetInwardMessageCount(_day, _day, _branch));
            Assert.Equal(2, reader.GetInwardItemStatusSummary(_day, DateTime.MaxValue, 0).Count);
            Assert.Empty(reader.GetInwardStatusSummary(_day, _day));
        }
    }
}
