/*
 * Reads and writes inward EFT items (EdrIn rows) and the return records (EdrInReturn) that link an
 * item to its outward return, all through the entity context DB inherited from RepositoryBase.
 * Write methods fill or update entities, call SaveChanges, and report the outcome through IsError
 * and Message; some also hand back the entity, or null on failure. A return is a parent EdrIn, an
 * EdrInReturn row holding Parent and Child ids, and a child EdrIn of type OutRet with sender and
 * receiver swapped. Query methods filter by settlement-day window, item type, status and branch
 * (branch id 0 means every branch); some return deferred IQueryable views, and the summary methods
 * run the query and return lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.DAL.EFTModel;
using Core.Utilities;
using Core.DAL.Entities;

namespace Core.DAL.Repo
{
    /// <summary>
    /// Declares no fields of its own, so all state sits in the shared DB context and the
    /// IsError/Message pair. A caller must read those two values before its next call to a write
    /// method overwrites them.
    /// </summary>
    public class InwardTransRepo : RepositoryBase
    {
        /// <summary>
        /// Returns the set unexecuted, so callers can add filters, ordering or paging that run as
        /// one database query.
        /// </summary>
        public IQueryable<EdrBatchIn> GetEdrBatchIns()
        {
            return DB.EdrBatchIns;
        }

        public IQueryable<EdrIn> GetEdrIns()
        {
            return DB.EdrIns;
        }

        public EdrBatchIn GetEdrBatchInById(long edrId)
        {
            // FirstOrDefault gives null when no row has this id, and callers must handle that.
            return DB.EdrBatchIns.Where(edrView => edrView.EdrInId == edrId).FirstOrDefault();
        }

        public EdrIn GetEdrInByTxIdAndInsId(string txid, string instid)
        {
            // If several rows share both ids, this returns whichever row the database yields
            // first.
            return DB.EdrIns.Where(e => e.TransactionId == txid && e.InstructionId == instid).FirstOrDefault();
        }

        public EdrIn GetEdrInByTxId(string txid)
        {
            // Matches on TransactionId alone and takes the first row.
            // UpdateOutRetStatusByParentTxId relies on this to find a return's parent.
            return DB.EdrIns.Where(e => e.TransactionId == txid).FirstOrDefault();
        }

        public EdrIn GetEdrInByTxIdAndInsIdAndDate(string txid, string instid, DateTime settDate, string msgId)
        {
            // The strictest lookup. The settlement date must equal settDate exactly, time part
            // included, because no Date truncation is applied here.
            return DB.EdrIns.Where(e => e.TransactionId == txid && e.InstructionId == instid && e.SettlementDate == settDate && e.MessageId == msgId).FirstOrDefault();
        }

        public EdrIn GetEdrInByTxIdAndDate(string txid, DateTime settDate)
        {
            // Compares SettlementDate exactly, so a settDate carrying a time of day matches only
            // rows stored with that same time.
            return DB.EdrIns.Where(e => e.TransactionId == txid && e.SettlementDate == settDate).FirstOrDefault();
        }

        public void InsertNewCreditConfirmation(Branch ownBranch, string senderBankSwift, string messageId, string txid,
            string endtoendId, string instId, decimal amount, string currency, DateTime settDate, DateTime creaDate, 
            string senderAcc)
        {
            try
            {
                // A sender account registered with AcType ILF marks the item as IlfCr. Any other
                // or unknown account gives a plain CrConf.
                var acc = DB.BankAccounts.Where(a => a.Number == senderAcc && a.AcType == Constants.ILF).FirstOrDefault();
                ItemType itemType = (acc == null) ? ItemType.CrConf : ItemType.IlfCr;
                // The result of subStringOurs(8) is then matched as a prefix of Banks.SwiftCode,
                // so the first bank whose code starts with it is used.
                senderBankSwift = senderBankSwift.subStringOurs(8);
                var bank = DB.Banks.Where(b => b.SwiftCode.StartsWith(senderBankSwift)).FirstOrDefault();
                if (bank == null)
                {
                    // Thrown only to reach the catch below, which turns it into IsError/Message.
                    // No row is added.
                    throw new Exception("Sender Bank Not Found: " + senderBankSwift);
                }
                // Receiver fields are left unset here. InsertNewDebitConfirmation later fills them
                // with "N/A" when it reuses this row.
                var item = new EdrIn
                {
                    MessageId = messageId,
                    TransactionId = txid,
                    EndToEndId = endtoendId,
                    InstructionId = instId,
                    Branch = ownBranch,
                    Status = (int)InItemStatus.CreditConfirmation,
                    Amount = amount,
                    Currency = currency,
                    SettlementDate = settDate,
                    Bank = bank,
                    CreationDate = creaDate,
                    ItemType = (int)itemType,
                    LocalInstrument = (int)LocalInstrumentEnum.None,
                    CategoryPurpose = "N/A",
                    SenderAccount = senderAcc
                };
                // A new entity must be added before SaveChanges, otherwise nothing is inserted.
                DB.EdrIns.AddObject(item);
                DB.SaveChanges();
                IsError = false;
                Message = "Credit Confirmation Inserted with TxId: " + txid;
            }
            catch (Exception e)
            {
                IsError = true;
                Message = e.FullMessage();
            }
        }
        
        /// <summary>
        /// itemCrConf is an existing credit-confirmation row. When given, that row is overwritten
        /// into the debit confirmation instead of a second row being created.
        /// </summary>
        public void InsertNewDebitConfirmation(Branch defaultBranch, string relatedAcc, string senderBankSwift, string messageId, string txid,
            string endtoendId, string instId, decimal amount, string currency, DateTime settDate, DateTime creaDate, string bbCode,
            EdrIn itemCrConf)
        {
            try
            {
                var acc = DB.BankAccounts.Where(a => a.Number == relatedAcc && a.AcType == Constants.ILF).FirstOrDefault();
                // The same ILF account test as for credit confirmations picks the type. A non-ILF
                // account makes this a DirectDebit.
                ItemType itemType = (acc == null) ? ItemType.DirectDebit : ItemType.ILF_Debit;
                // A direct debit must arrive alone. Pairing it with a credit confirmation is
                // rejected before any field is touched.
                if (itemType == ItemType.DirectDebit && itemCrConf != null)
                {
                    throw new Exception("DD should not have Credit Confirmation");
                }
                senderBankSwift = senderBankSwift.subStringOurs(8);
                var bank = DB.Banks.Where(b => b.SwiftCode.StartsWith(senderBankSwift)).FirstOrDefault();
                if (bank == null)
                {
                    throw new Exception("Sender Bank Not Found: " + senderBankSwift);
                }
                // The resolved bank must carry the code passed as bbCode. Any other sender is
                // rejected.
                if (bank.BankCode != bbCode)
                {
                    throw new Exception("Not from Bangladesh Bank: " + senderBankSwift);
                }
                // The reused row keeps its identity, and every field listed below is overwritten.
                // The receiver and sender-name fields are set to "N/A".
                var item = itemCrConf ?? new EdrIn();
                item.MessageId = messageId;
                item.TransactionId = txid;
                item.EndToEndId = endtoendId;
                item.InstructionId = instId;
                item.Branch = defaultBranch;
                item.Status = (int)InItemStatus.DebitConfirmation;
                item.Amount = amount;
                item.Currency = currency;
                item.SettlementDate = settDate;
                item.Bank = bank;
                item.CreationDate = creaDate;
                item.ItemType = (int)itemType;
                item.LocalInstrument = (int)LocalInstrumentEnum.None;
                item.CategoryPurpose = "N/A";
                item.ReceiverAccount = "N/A";
                item.ReceiverName = "N/A";
                item.SenderName = "N/A";
                item.SenderAccount = relatedAcc;
                // A reused itemCrConf is not added again. Only a freshly created EdrIn needs
                // AddObject.
                if (itemCrConf == null)
                {
                    DB.EdrIns.AddObject(item);
                }
                DB.SaveChanges();
                IsError = false;
                // The prefix is joined to "Debit" with no space, giving "DirectDebit Confirmation
                // ..." or "ILFDebit Confirmation ...".
                Message = (itemType == ItemType.DirectDebit ? "Direct" : "ILF") + "Debit Confirmation Inserted with TxId: " + txid;
            }
            catch (Exception e)
            {
                IsError = true;
                Message = e.FullMessage();
            }
        }
        
        
        /// <summary>
        /// Inserts a new inward item when item is null, or updates the given one. Returns the saved
        /// entity, or null with IsError set.
        /// </summary>
        public EdrIn UpdateEdrIn(Branch defaultBranch, string senderBankSwift, string messageId, string txid,
            string endtoendId, string instId, decimal amount, string currency, DateTime settDate, DateTime creaDate,
            string recvAcc, string recvName, string senderAcc, string senderName, string catPurpose,
            LocalInstrumentEnum localInstrument, string servLevel, EdrIn item, string userName, string ownRoutingNo,
            string otherRoutingNo, int status, string purpose = "")
        {
            try
            {
                var branch = defaultBranch;
                // The branch is looked up by ownRoutingNo only when localInstrument is None,
                // falling back to defaultBranch when no branch matches. For any other instrument,
                // defaultBranch is used directly.
                if (localInstrument == LocalInstrumentEnum.None)
                {
                    branch = DB.Branches.Where(a => a.RoutingNumber == ownRoutingNo).FirstOrDefault() ?? defaultBranch;
                }
                senderBankSwift = senderBankSwift.subStringOurs(8);
                var bank = DB.Banks.Where(b => b.SwiftCode.StartsWith(senderBankSwift)).FirstOrDefault();
                if (bank == null)
                {
                    throw new Exception("Sender Bank Not Found: " + senderBankSwift);
                }
                else if (bank.BankCode == branch.BankCode)
                {
                    throw new Exception("On-us Item");
                }
                // Every field below is overwritten on an existing item, and ItemType is forced to
                // Inward whatever it was before.
                item = item ?? new EdrIn();
                item.MessageId = messageId;
                item.TransactionId = txid;
                item.EndToEndId = endtoendId;
                item.InstructionId = instId;
                item.Branch = branch;
                item.Status = status;
                item.Amount = amount;
                item.Currency = currency;
                item.SettlementDate = settDate;
                item.Bank = bank;
                item.CreationDate = creaDate;
                item.ItemType = (int)ItemType.Inward;
                item.LocalInstrument = (int)localInstrument;
                item.CategoryPurpose = catPurpose;
                item.ServiceLevel = servLevel;
                item.ReceiverAccount = recvAcc;
                item.ReceiverName = recvName;
                item.SenderAccount = senderAcc;
                item.SenderName = senderName;
                item.OtherRtNo = otherRoutingNo;
                // An empty or whitespace purpose keeps any Purpose already stored on an existing
                // item instead of blanking it.
                if (!string.IsNullOrWhiteSpace(purpose))
                {
                    item.Purpose = purpose;
                }
                // A newly created EdrIn is Detached because the context does not yet track it. A
                // row loaded through DB is tracked and needs only SaveChanges.
                if (item.EntityState == System.Data.Entity.EntityState.Detached)
                {
                    DB.EdrIns.AddObject(item);
                }
                DB.SaveChanges();
                IsError = false;
                Message = "Inward Item Inserted/Updated with TxId: " + txid;
                // The action log is written only after the item has been saved. Its own save sits
                // in an inner try whose catch discards errors, so a logging failure leaves IsError
                // false and the item still returned.
                try
                {
                    DB.AddToActionLogs(new ActionLog
                    {
                        ActionTime = DateTime.Now,
                        Details = string.Format("ID:{0}, TxId:{1}, Amount:{2} {3}", item.EdrInId, txid, item.Amount, item.Currency),
                        Type = (int)ActionType.OtherActivities,
                        UserName = userName.subStringOurs(60),
                    });
                    DB.SaveChanges();
                }
                catch
                {

                }
                return item;
            }
            catch (Exception e)
            {
                IsError = true;
                Message = e.FullMessage();
                return null;
            }
        }

        //used for incomming Pacs004, which is in reality, Outgoing Return
        public EdrInReturn AddEdrInReturn(long parentId, BankDetail originBic, DateTime settDate, DateTime creationDate, int status)
        {
            // parentId is the id of the original inward item. The EdrInReturn row for it must
            // already exist, for example one created by AddUpdateEdrInReturn.
            try
            {
                var edrInReturn = DB.EdrInReturns.Where(a => a.Parent == parentId).FirstOrDefault();
                if (edrInReturn == null)
                {
                    throw new Exception("Return Entry not found with ID:" + parentId);
                }
                var original = edrInReturn.EdrIn;
                // Draws the next number from the "edr_trace" sequence, which feeds the generated
                // transaction id.
                var seq = DB.GetSequenceNumber("edr_trace", 1) + "";
                var item = new EdrIn();
                // MessageId, TransactionId, InstructionId and EndToEndId all receive the same
                // generated value from GetTxId.
                item.MessageId = item.TransactionId = DALUtilities.GetTxId(originBic, creationDate, seq);
                item.InstructionId = item.EndToEndId = item.TransactionId;
                item.OwnBranch = original.OwnBranch;
                item.Status = status;
                item.Amount = original.Amount;
                item.Currency = original.Currency;
                item.SettlementDate = settDate;
                item.Bank = original.Bank;
                // CreationDate takes the current time. The creationDate argument is used only
                // inside the generated id.
                item.CreationDate = DateTime.Now;
                item.ItemType = (int)ItemType.OutRet;
                item.LocalInstrument = original.LocalInstrument;
                item.CategoryPurpose = original.CategoryPurpose;
                item.ServiceLevel = original.ServiceLevel;
                // Sender and receiver are swapped against the original, because the return travels
                // back to the party that sent the item.
                item.ReceiverAccount = original.SenderAccount;
                item.ReceiverName = original.SenderName;
                item.SenderAccount = original.ReceiverAccount;
                item.SenderName = original.ReceiverName;
                item.OtherRtNo = original.OtherRtNo;
                // Linking the new item as EdrIn1 makes it the return's child.
                // UpdateOutRetStatusByParentTxId and UpdateEdrStatusWithReturnParent later reach
                // it through this link.
                edrInReturn.EdrIn1 = item;
                DB.EdrIns.AddObject(item);
                DB.SaveChanges();
                IsError = false;
                Message = "Outward return Item Inserted with TxId: " + item.TransactionId;
                return edrInReturn;
            }
            catch (Exception e)
            {
                IsError = true;
                Message = e.FullMessage();
                return null;
            }
        }

        public IQueryable<EdrBatchIn> InwardItemsByDateTypeStatusBranch(DateTime settDate, long branchId, ItemType type, InItemStatus status)
        {
            // Narrows to one settlement day: from 00:00 of settDate up to, but not including,
            // 00:00 of the next day.
            settDate = settDate.Date;
            var next = settDate.Date.AddDays(1);
            // The enums are turned into ints before the query, so the filter compares against the
            // integer ItemType and Status columns.
            int typeInt = (int)type;
            int statusInt = (int)status;
            return DB.EdrBatchIns.Where(i => i.SettlementDate >= settDate && i.SettlementDate < next && i.ItemType == typeInt
                && ((branchId == 0) || (i.BranchId == branchId)) && i.Status == statusInt);
        }

        public IQueryable<EdrReturnInView> GetEdrBatchInReturnByDate(DateTime settDate, DateTime next,  long branchId)
        {
            settDate = settDate.Date;
            // Both ends are inclusive days. With settDate on day D and next on day D+2, rows from
            // D through the end of D+2 are returned.
            next = next.Date.AddDays(1);
            return DB.EdrReturnInViews.Where(i => i.SettlementDate >= settDate && i.SettlementDate < next
                && ((branchId == 0) || (i.BranchId == branchId)));
        }
        public IQueryable<EdrReturnInView> GetEdrBatchInReturnByDate(DateTime settDate, long branchId)
        {
            settDate = settDate.Date;
            var next = settDate.Date.AddDays(1);
            return DB.EdrReturnInViews.Where(i => i.SettlementDate >= settDate && i.SettlementDate < next
                && ((branchId == 0) || (i.BranchId == branchId)));
        }

        /// <summary>
        /// Has no date filter, so it returns matching items from every settlement day.
        /// </summary>
        public IQueryable<EdrBatchIn> InwardItemsByTypeStatusBranch(long branchId, ItemType type, InItemStatus status)
        {
            int typeInt = (int)type;
            int statusInt = (int)status;
            return DB.EdrBatchIns.Where(i => i.ItemType == typeInt
                && (i.BranchId == branchId || branchId == 0) && i.Status == statusInt);
        }

        public IQueryable<EdrBatchInReturn> InwardItemsRetByTypeStatusBranch(long branchId, ItemType type, InItemStatus status)
        {
            int typeInt = (int)type;
            int statusInt = (int)status;
            // Ordered by settlement date and then MessageCbs, so items from older days come first.
            return DB.EdrBatchInReturns.Where(i => i.ItemType == typeInt
                && (i.BranchId == branchId || branchId == 0) && i.Status == statusInt)
                .OrderBy(a => a.SettlementDate).ThenBy(a => a.MessageCbs);
        }

        public void UpdateEdrStatus(long edrId, InItemStatus status)
        {
            try
            {
                // When no row has this id, the exception below is caught and reported, and nothing
                // is saved.
                EdrIn item = DB.EdrIns.Where(o => o.EdrInId == edrId).FirstOrDefault();
                if (item == null)
                {
                    throw new Exception("Item Not Found with Id: " + edrId);
                }
                item.Status = (int)status;
                SaveAll();
                IsError = false;
                Message = "Status Updated to " + status.ToString();
            }
            catch (Exception e)
            {
                IsError = true;
                Message = e.FullMessage();
            }
        }

        public void UpdateOutRetStatusByParentTxId(string txid, InItemStatus status, string code, string info)
        {
            // The parent is found outside the try, by transaction id only, through GetEdrInByTxId.
            EdrIn item = GetEdrInByTxId(txid);
            try
            {
                // A missing parent is reported directly and the method returns without throwing.
                if (item == null)
                {
                    IsError = true;
                    Message = "Parent Not Found with Id: " + txid;
                    return;
                }
                if (item.EdrInReturn == null)
                {
                    throw new Exception("EdrInReturn Not Found with Parent Id: " + txid);
                }
                // EdrIn1 on the return link is the outward return item created by AddEdrInReturn,
                // and that child item is the one whose status changes.
                var rItem = item.EdrInReturn.EdrIn1;
                if (rItem == null)
                {
                    throw new Exception("Child Not Found with Parent Id: " + txid);
                }
                // A child already in OutRetSuccess, OutRetFailed or OutRetRejectedMaker is final,
                // and a later status message cannot change it.
                if (rItem.Status == (int)InItemStatus.OutRetSuccess || rItem.Status == (int)InItemStatus.OutRetFailed || rItem.Status == (int)InItemStatus.OutRetRejectedMaker)
                {
                    throw new Exception(string.Format("OutRet Already Finalized:Id{0}. Status: " + (InItemStatus)rItem.Status, rItem.EdrInId));
                }
                rItem.Status = (int)status;
                // The info text is passed through subStringOurs(50) before it is stored as
                // BbMessage.
                rItem.BbMessage = info.subStringOurs(50);
                SaveAll();
                IsError = false;
                Message = "TxId: " + txid + ", Status Updated to " + status.ToString();
            }
            catch (Exception e)
            {
                IsError = true;
                Message = e.Message;
            }
        }

        public void UpdateEdrStatus(List<long> edrIdList, InItemStatus status)
        {
            try
            {
                // Contains on the id list becomes a single set query. Ids with no matching row are
                // skipped.
                var items = DB.EdrIns.Where(o => edrIdList.Contains(o.EdrInId));
                foreach (EdrIn item in items)
                {
                    item.Status = (int)status;
                }
                SaveAll();
                IsError = false;
                // The count reported is the size of edrIdList, not the number of rows found. Three
                // ids of which two exist still report "3 Item Updated".
                Message = edrIdList.Count + " Item Updated";
            }
            catch (Exception e)
            {
                IsError = true;
                Message = e.FullMessage();
            }
        }

        /// <summary>
        /// Sets the same status on the parent item and on its outward return child, and saves both
        /// in one SaveAll call.
        /// </summary>
        public void UpdateEdrStatusWithReturnParent(long parentEdrId, InItemStatus status)
        {
            try
            {
                EdrIn item = DB.EdrIns.Where(o => o.EdrInId == parentEdrId).FirstOrDefault();
                if (item == null)
                {
                    throw new Exception("Item Not Found with Id: " + parentEdrId);
                }
                EdrInReturn enty = DB.EdrInReturns.Where(o => o.Parent == parentEdrId).FirstOrDefault();
                if (enty == null)
                {
                    throw new Exception("Return Item Not Found with Id: " + parentEdrId);
                }
                EdrIn outItem = enty.EdrIn1;
                item.Status = (int)status;
                outItem.Status = (int)status;
                SaveAll();
                IsError = false;
                Message = "Status Updated to " + status;
            }
            catch (Exception e)
            {
                IsError = true;
                Message = e.FullMessage();
            }
        }

        /// <summary>
        /// Starts from the child (OutRet) id, finds the return link by its Child column, and gives
        /// child and parent separate statuses in one save.
        /// </summary>
        public void UpdateEdrStatusWithReturnChild(long edrChildId, InItemStatus statusChild, InItemStatus statusParent)
        {
            try
            {
                EdrIn item = DB.EdrIns.Where(o => o.EdrInId == edrChildId).FirstOrDefault();
                if (item == null)
                {
                    throw new Exception("Out Return Item Not Found with Id: " + edrChildId);
                }
                EdrInReturn enty = DB.EdrInReturns.Where(o => o.Child == edrChildId).FirstOrDefault();
                if (enty == null)
                {
                    throw new Exception("EdrInReturn Item Not Found with Id: " + edrChildId);
                }
                EdrIn parent = enty.EdrIn;
                item.Status = (int)statusChild;
                parent.Status = (int)statusParent;
                SaveAll();
                IsError = false;
                Message = "Status Updated to " + statusChild;
            }
            catch (Exception e)
            {
                IsError = true;
                Message = e.FullMessage();
            }
        }

        /// <summary>
        /// Creates the return link for item edrId, or updates the existing one. It also sets the
        /// parent item's status and advice number. On success it sets IsError but leaves Message
        /// unchanged.
        /// </summary>
        public void AddUpdateEdrInReturn(long edrId, InItemStatus status, string returnReason, 
            string returnMessage, string maker, string cbsMessage, int adviceNo = 0)
        {
            try
            {
                EdrIn item = DB.EdrIns.Where(o => o.EdrInId == edrId).FirstOrDefault();
                EdrInReturn enty = DB.EdrInReturns.Where(o => o.Parent == edrId).FirstOrDefault();
                if (item == null)
                {
                    throw new Exception("Main Item Not Found with ID: " + edrId);
                }
                // Only a non-empty CBS message is passed through subStringOurs(100). Null or empty
                // values are stored as they come.
                if (!string.IsNullOrEmpty(cbsMessage))
                {
                    cbsMessage = cbsMessage.subStringOurs(100);
                }
                if (enty == null) //new add
                {
                    enty = new EdrInReturn
                    {
                        Parent = edrId,
                        ReturnCode = returnReason,
                        ReturnMessage = returnMessage,
                        MakerName = maker,
                        MessageCbs = cbsMessage
                    };
                }
                else //update
                {
                    enty.ReturnCode = returnReason;
                    enty.ReturnMessage = returnMessage;
                    enty.MessageCbs = cbsMessage;
                    // On update, an empty maker keeps the maker name already recorded. Any other
                    // value, null included, replaces it.
                    if (maker != "")
                    {
                        enty.MakerName = maker;
                    }
                }
                // A return built just above is Detached and must be added. An existing one is
                // already tracked by the context.
                if (enty.EntityState == System.Data.Entity.EntityState.Detached)
                {
                    DB.AddToEdrInReturns(enty);
                }
                item.Status = (int)status;
                // adviceNo defaults to 0, so a call without it resets any advice number already on
                // the item.
                item.AdviceNo = adviceNo;
                SaveAll();
                IsError = false;
            }
            catch (Exception e)
            {
                IsError = true;
                Message = e.FullMessage();
            }
        }

        public EdrInReturn GetReturnByParent(long edrInId)
        {
            return DB.EdrInReturns.Where(a => a.Parent == edrInId).FirstOrDefault();
        }

        public List<StatusCount> GetInwardStatusSummary(DateTime from, DateTime to)
        {
            // Counts only OutRet items, grouped by Status, inside the date window.
            var outType = (int)ItemType.OutRet;
            from = from.Date;
            // DateTime.MaxValue is kept as is, because AddDays(1) on it would throw. Any other end
            // date becomes midnight after that day, so an end at 15:30 covers the whole day.
            to = (to == DateTime.MaxValue) ? to : to.Date.AddDays(1);
            return DB.EdrIns.Where(a => a.SettlementDate >= from && a.SettlementDate < to
                && a.ItemType == outType)
                .GroupBy(a => a.Status).Select(g => new StatusCount() { status = g.Key, count = g.Count() })
                .ToList();
        }
        
        public List<TypeCount> GetInwardItemSummary(DateTime from, DateTime to, long branchId)
        {
            from = from.Date;
            to = (to == DateTime.MaxValue) ? to : to.Date.AddDays(1);
            // Counts items of every type, grouped by ItemType. The branch filter uses OwnBranch.
            return DB.EdrIns.Where(a => a.SettlementDate >= from && a.SettlementDate < to
                && (branchId == 0 || a.OwnBranch == branchId))
                .GroupBy(a => a.ItemType).Select(g => new TypeCount() { type = g.Key, count = g.Count() })
                .ToList();
        }
        
        public int GetInwardMessageCount(DateTime from, DateTime to, long branchId)
        {
            from = from.Date;
            to = (to == DateTime.MaxValue) ? to : to.Date.AddDays(1);
            // Counts distinct MessageIds among Inward items. Five items carried in two messages
            // give 2.
            return DB.EdrIns.Where(a => a.SettlementDate >= from && a.SettlementDate < to
                && a.ItemType == (int)ItemType.Inward && (branchId == 0 || a.OwnBranch == branchId))
                .Select(a => a.MessageId).Distinct().Count();
        }

        public List<StatusCount> GetInwardItemStatusSummary(DateTime from, DateTime to, long branchId)
        {
            from = from.Date;
            to = (to == DateTime.MaxValue) ? to : to.Date.AddDays(1);
            // Same window and filters as GetInwardMessageCount, but counts items grouped by
            // Status.
            return DB.EdrIns.Where(a => a.SettlementDate >= from && a.SettlementDate < to
                && a.ItemType == (int)ItemType.Inward && (branchId == 0 || a.OwnBranch == branchId))
                .GroupBy(a => a.Status).Select(g => new StatusCount() { status = g.Key, count = g.Count() })
                .ToList();
        }

        public IQueryable<EdrBatchIn> GetInwardBatchItemsByTypeAndDate(DateTime from, DateTime to, int itemType, long branchId)
        {
            from = from.Date;
            to = (to == DateTime.MaxValue) ? to : to.Date.AddDays(1);
            // Ordered by EdrInId so that paging over the result is stable.
            return DB.EdrBatchIns.Where(a => a.ItemType == itemType && a.SettlementDate >= from && a.SettlementDate < to
                && (a.BranchId == branchId || branchId == 0)).OrderBy(a => a.EdrInId);
        }

        public IQueryable<EdrBatchIn> GetInwardBatchItemsByTypeStatusAndDate(DateTime from, DateTime to, int status, int itemType, long branchId)
        {
            from = from.Date;
            to = (to == DateTime.MaxValue) ? to : to.Date.AddDays(1);
            return DB.EdrBatchIns.Where(a => a.ItemType == itemType && a.Status == status && a.SettlementDate >= from && a.SettlementDate < to
                && (a.BranchId == branchId || branchId == 0)).OrderBy(a => a.EdrInId);
        }

        public void UpdateCbsTxId(long edrInId, string cbsTxId, int status)
        {
            try
            {
                // The row is looked up by id. Both CbsTxId and status are then written in one
                // save.
                EdrIn ent = DB.EdrIns.Where(o => o.EdrInId == edrInId).FirstOrDefault();
                ent.CbsTxId = cbsTxId;
                ent.Status = status;
                SaveAll();
                IsError = false;
            }
            catch (Exception e)
            {
                IsError = true;
                // Only the top-level exception text is kept here, not FullMessage. Success leaves
                // Message unchanged.
                Message = e.Message;
            }
        }

        public void CreateOutwardFromReturn(long edrInId, object bankCode)
        {
            try
            {
                // Only an outward return that is still in status OutRetRejectedMaker qualifies.
                // Any other id gives the error below.
                var ent = DB.EdrIns.Where(a => a.EdrInId == edrInId && a.ItemType == (int)ItemType.OutRet
                    && a.Status == (int)InItemStatus.OutRetRejectedMaker).FirstOrDefault();
                if (ent == null)
                {
                    throw new Exception("Rejected Outward Return Not Found");
                }

                var seq = DB.GetSequenceNumber("edr_trace", 1).ToString();
                // The id is bankCode, then the current day as ddMMyy, then the sequence number
                // left-padded with zeros to seven digits. A sequence of 42 ends in "0000042".
                var txid = bankCode + DateTime.Now.ToString("ddMMyy") + seq.PadLeft(7, '0');
                // The return's sender and receiver are copied unchanged, because they were already
                // swapped when the OutRet item was built. The new outward item starts in
                // ReadyToCheck, with SettlementDate and CreationDate set to now.
                var outItem = new EdrOut
                {
                    Amount = ent.Amount,
                    Currency = ent.Currency,
                    ItemType = (int)ItemType.Out,
                    Status = (int)OutItemStatus.ReadyToCheck,
                    CategoryPurpose = ent.CategoryPurpose,
                    ServiceLevel = ((int)OutItemPriority.Invalid).ToString().PadLeft(4, '0'),
                    LocalInstrument = ent.LocalInstrument,
                    CreationDate = DateTime.Now,
                    SettlementDate = DateTime.Now,
                    OtherBranch = ent.OtherRtNo,
                    ReceiverAccount = ent.ReceiverAccount,
                    ReceiverName = ent.ReceiverName,
                    OwnBranch = ent.OwnBranch,
                    SenderName = ent.SenderName,
                    SenderAccount = ent.SenderAccount,
                    MakerName = "N/A",
                    TransactionId = txid,
                    InstEndToEndId = txid,
                    Purpose = "Outward Return of " + ent.TransactionId
                };
                DB.EdrOuts.AddObject(outItem);
                DB.SaveChanges();
                IsError = false;
                Message = "Outward Item Created and Ready to Check";
            }
            catch (Exception e)
            {
                IsError = true;
                Message = e.FullMessage();
            }
        }

        public List<ItemDetails> Test() 
        {
            return null;
        }

        public List<EdrBatchIn> GetInwardItemsByAccAndDate(int type, DateTime from, DateTime to, string senderAcc)
        {
            from = from.Date;
            to = (to == DateTime.MaxValue) ? to : to.Date.AddDays(1);
            if (type == (int)ItemType.Inward)
            {
                // For an Inward item the customer account is the receiver, so senderAcc is matched
                // against ReceiverAccount.
                var items = DB.EdrBatchIns.Where(a => a.ItemType == type && a.SettlementDate >= from && a.SettlementDate < to
                    && a.ReceiverAccount == senderAcc).OrderBy(a => a.EdrInId);
                return items.ToList();
            }
            else if (type == (int)ItemType.OutRet)
            {
                // In an OutRet item the original receiver became the sender, so the same customer
                // account is matched against SenderAccount.
                var items = DB.EdrBatchIns.Where(a => a.ItemType == type && a.SettlementDate >= from && a.SettlementDate < to
                    && a.SenderAccount == senderAcc).OrderBy(a => a.EdrInId);
                return items.ToList();
            }
            else
            {
                // Any other item type returns an empty list without touching the database.
                return Enumerable.Empty<EdrBatchIn>().ToList();
            }
        }
    }
}
