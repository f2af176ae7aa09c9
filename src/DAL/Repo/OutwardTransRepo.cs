/*
 * Reads and writes outward payment records (EdrOut), their batch view (EdrBatchOut), return links
 * and per-payment extra data through the DB context inherited from RepositoryBase. To create a
 * payment, the code draws an edr_trace sequence value for it, builds the transaction id from that
 * value, copies the id into the end-to-end id and saves. Extra data is keyed by the
 * database-generated EdrOutId, so it is written only after that save. Most write methods catch
 * exceptions and report the outcome through the inherited IsError and Message, so callers check
 * those fields after each call. Where a query takes a date range, the start is cut to midnight and
 * the end becomes the next midnight as an exclusive bound.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using Core.DAL.EFTModel;
using Core.DAL.Entities;
using Core.Utilities;

namespace Core.DAL.Repo
{
    /// <summary>
    /// All methods share the inherited DB, IsError and Message; a write overwrites IsError and
    /// usually Message, so read them right after the call they belong to.
    /// </summary>
    public class OutwardTransRepo : RepositoryBase
    {
        /// <summary>
        /// Returns null when no batch row has this id.
        /// </summary>
        public EdrBatchOut GetEdrBatchOutById(long edrOutId)
        {
            return DB.EdrBatchOuts.FirstOrDefault(edrView => edrView.EdrOutId == edrOutId);
        }

        /// <summary>
        /// An empty id list yields an empty list. Ids with no row are simply absent, and no OrderBy
        /// is applied, so the order need not follow edrOutIds.
        /// </summary>
        public List<EdrBatchOut> GetEdrBatchOutByIds(List<long> edrOutIds)
        {
            return DB.EdrBatchOuts.Where(edrView => edrOutIds.Contains(edrView.EdrOutId)).ToList();
        }

        /// <summary>
        /// Like the other single-row lookups here, returns the first match or null with no
        /// ordering, so if several rows share the key, which one comes back is not fixed.
        /// </summary>
        public EdrBatchOut GetEdrBatchOutByTxId(string txid)
        {
            return DB.EdrBatchOuts.FirstOrDefault(edrView => edrView.TransactionId == txid);
        }

        public EdrOut GetEdrOutByTxId(string txid)
        {
            return DB.EdrOuts.FirstOrDefault(edrView => edrView.TransactionId == txid);
        }

        /// <summary>
        /// The parameter is named txid but is matched against InstEndToEndId. Rows made by
        /// CreateEdrOutward hold the same value in both columns, while InsertInwardReturn stores
        /// the message id here.
        /// </summary>
        public EdrOut GetEdrOutByEndToEndId(string txid)
        {
            return DB.EdrOuts.FirstOrDefault(edrView => edrView.InstEndToEndId == txid);
        }

        public EdrOut GetEdrOutById(long edrOutId)
        {
            return DB.EdrOuts.FirstOrDefault(edrView => edrView.EdrOutId == edrOutId);
        }

        public EdrOut GetEdrOutByInternetBankingId(string ibId)
        {
            return DB.EdrOuts.FirstOrDefault(edrView => edrView.InternetBankingId == ibId);
        }

        /// <summary>
        /// Inserts one payment in a single save. On failure the entity still holds the new ids, but
        /// null is returned and the reason is in Message.
        /// </summary>
        public EdrOut CreateEdrOutward(EdrOut edrOut, string bankCode)
        {
            try
            {
                // string.Concat turns the sequence call's result into text so it can be padded
                // below.
                var next = string.Concat(DB.GetSequenceNumber("edr_trace", 1));
                // The id is the bank code, then the creation date as ddMMyy, then the sequence
                // value padded to seven digits, so 42 becomes 0000042. PadLeft never cuts, so a
                // value above 9999999 makes the id longer than usual.
                edrOut.TransactionId = bankCode + edrOut.CreationDate.ToString("ddMMyy") + next.PadLeft(7, '0');
                edrOut.InstEndToEndId = edrOut.TransactionId;
                DB.AddObject("EdrOuts", edrOut);
                DB.SaveChanges();
                // Success resets IsError only; Message keeps whatever an earlier call left in it.
                IsError = false;
                return edrOut;
            }
            catch (Exception ex)
            {
                IsError = true;
                Message = ex.FullMessage();
                return null;
            }
        }

        /// <summary>
        /// Each payment gets its own sequence value and id, but all inserts go out in the single
        /// SaveChanges below. If that save throws, the changes it would have written are not
        /// stored, and null comes back.
        /// </summary>
        public List<EdrOut> CreateEdrOutward(List<EdrOut> edrOutList, string bankCode)
        {
            try
            {
                foreach (var edrOut in edrOutList)
                {
                    var seqNumber = string.Concat(DB.GetSequenceNumber("edr_trace", 1));
                    // DALUtilities.GetTxId receives the same bank code, creation date and sequence
                    // text that the single-item overload combines inline.
                    edrOut.TransactionId = DALUtilities.GetTxId(bankCode, edrOut.CreationDate, seqNumber);
                    edrOut.InstEndToEndId = edrOut.TransactionId;
                    DB.AddToEdrOuts(edrOut);
                }
                DB.SaveChanges();
                IsError = false;
                Message = string.Empty;
                return edrOutList;
            }
            catch (Exception exception)
            {
                Message = exception.FullMessage();
                IsError = true;
                return null;
            }
        }

        /// <summary>
        /// Works like the batch overload, then stores sender and receiver emails for each payment
        /// through AddOrUpdateEroutExtraData, which needs the EdrOutId filled in by the first save.
        /// </summary>
        public List<EdrOut> CreateEdrOutward170(List<EdrOut> edrOutList, string bankCode)
        {
            // Records whether the payments reached the database, so the catch can tell a failure
            // before the save from one in the extra-data loop.
            bool saved = false;
            try
            {
                foreach (var edrOut in edrOutList)
                {
                    var seqNumber = string.Concat(DB.GetSequenceNumber("edr_trace", 1));
                    edrOut.TransactionId = DALUtilities.GetTxId(bankCode, edrOut.CreationDate, seqNumber);
                    edrOut.InstEndToEndId = edrOut.TransactionId;
                    DB.AddToEdrOuts(edrOut);
                }
                DB.SaveChanges();
                saved = true;
                IsError = false;
                Message = string.Empty;
                // Extra data needs the database-generated EdrOutId, so it can only be written
                // after the first save. Each call saves on its own, so a failure here leaves the
                // payments already stored, and they are returned with the error set.
                foreach (var edrOut in edrOutList)
                {
                    AddOrUpdateEroutExtraData(edrOut.EdrOutId, edrOut.SenderEmail, edrOut.ReceiverEmail);
                }

                return edrOutList;
            }
            catch (Exception exception)
            {
                Message = exception.FullMessage();
                IsError = true;
                // If the third extra-data write fails, the payments and the first two extra-data
                // rows are stored, the list comes back non-null and IsError is true. A caller must
                // check IsError, not just null.
                return saved ? edrOutList : null;
            }
        }

        /// <summary>
        /// Upserts the single extra-data row for a payment and saves at once. It has no try/catch,
        /// so database errors reach the caller.
        /// </summary>
        public EdrOutExtraData AddOrUpdateEroutExtraData(long edroutId, string senderMail, string receiverMail)
        {
            // When both emails are null or empty, no query runs, null is returned and any existing
            // row is left as it was.
            if (string.IsNullOrEmpty(senderMail) && string.IsNullOrEmpty(receiverMail))
            {
                return null;
            }

            var dbitem = DB.EdrOutExtraDatas.Where(x => x.EdrOutId == edroutId).FirstOrDefault();
            if (dbitem != null)
            {
                // Both columns are overwritten, so passing null for one email clears it: a row
                // holding sender a and receiver b, updated with null and c, ends as null and c.
                dbitem.SenderEmail = senderMail;
                dbitem.ReceiverEmail = receiverMail;
                DB.SaveChanges();
                return dbitem;
            }
            else
            {
                var extraData = new EdrOutExtraData()
                {
                    EdrOutId = edroutId,
                    SenderEmail = senderMail,
                    ReceiverEmail = receiverMail
                };
                // The new row carries only the payment id and the two emails. Maker fields stay
                // unset until AddMultipleEdrOutExtraDataForMaker sets them.
                DB.EdrOutExtraDatas.AddObject(extraData);
                DB.SaveChanges();
                return extraData;
            }
        }

        /// <summary>
        /// Reads the same edr_trace sequence that the create methods use for transaction ids, with
        /// the same string conversion.
        /// </summary>
        public string GetNextSeq()
        {
            return string.Concat(DB.GetSequenceNumber("edr_trace", 1));
        }

        public bool CheckRecvBranch(string receiverRt, string recvBranch)
        {
            // Only branches whose Type is BranchType.Invalid count as a match.
            short invalid = (short)BranchType.Invalid;
            // True only when a row has this routing number, this branch name and that Type.
            if (DB.OtherBranches.FirstOrDefault(
                i => i.BranchName == recvBranch && i.Type == invalid && i.RoutingNo == receiverRt) == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Routing-number-only form of CheckRecvBranch: true when any branch row with this routing
        /// number has the Invalid type, whatever its name.
        /// </summary>
        public bool CheckRecvBranchRt(string receiverRt)
        {
            short invalid = (short)BranchType.Invalid;
            if (DB.OtherBranches.FirstOrDefault(
                i => i.Type == invalid && i.RoutingNo == receiverRt) == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// branchid 0 disables the branch filter. Rows are sorted by EdrOutId before Take, so take
        /// 50 with branch 0 returns the 50 lowest ids in that status across all branches, loaded
        /// into a list here.
        /// </summary>
        public List<EdrBatchOut> GetOutItemsByBrStatusLimit(long branchid, int status, int take)
        {
            return DB.EdrBatchOuts.Where(a => a.Status == status && (branchid == 0 || a.BranchId == branchid)).OrderBy(a => a.EdrOutId).Take(take).ToList();
        }

        /// <summary>
        /// Returns an unexecuted query. from is cut to midnight so the whole start day counts, and
        /// there is no upper date bound.
        /// </summary>
        public IQueryable<EdrBatchOut> GetOutItemsByBrStatusLimit(DateTime from, long branchid, int status, int take)
        {
            from = from.Date;
            return DB.EdrBatchOuts.Where(a => a.Status == status && a.SettlementDate >= from && (branchid == 0 || a.BranchId == branchid)).OrderBy(a => a.EdrOutId).Take(take);
        }

        public IQueryable<EdrBatchOut> GetOutItemsByBrStatusLimit(DateTime from, long branchid, int status, int take,
            LocalInstrumentEnum type)
        {
            // The enum is cast to int outside the query so the filter compares against the stored
            // integer LocalInstrument.
            var instType = (int)type;
            from = from.Date;
            return DB.EdrBatchOuts.Where(a => a.Status == status && a.SettlementDate >= from && (branchid == 0 || a.BranchId == branchid) && a.LocalInstrument == instType).OrderBy(a => a.EdrOutId).Take(take);
        }

        public IQueryable<EdrBatchOut> GetOutwardBatchItemsByStatusAndDate(int type, int status, DateTime from, DateTime to, long branchId)
        {
            from = from.Date;
            // The end becomes the next midnight and is used with <, so every time on the to day is
            // included: a to of 15:30 on some day becomes 00:00 the following day.
            // DateTime.MaxValue is kept as is because adding a day to it would throw
            // ArgumentOutOfRangeException.
            to = to == DateTime.MaxValue ? to : to.Date.AddDays(1);
            return
                DB.EdrBatchOuts.Where(
                    a =>
                    a.ItemType == type && a.Status == status && a.SettlementDate >= from && a.SettlementDate < to &&
                    (branchId == 0 || a.BranchId == branchId))
                    .OrderBy(a => a.EdrOutId);
        }

        /// <summary>
        /// Same window and branch rules as the status version above, without the status filter.
        /// </summary>
        public IQueryable<EdrBatchOut> GetOutwardBatchItemsByTypeAndDate(int type, DateTime from, DateTime to, long branchId)
        {
            from = from.Date;
            to = to == DateTime.MaxValue ? to : to.Date.AddDays(1);
            return
                DB.EdrBatchOuts.Where(
                    a =>
                    a.ItemType == type && (a.SettlementDate >= from && a.SettlementDate < to) &&
                    (branchId == 0 || a.BranchId == branchId))
                    .OrderBy(a => a.EdrOutId);
        }

        public List<EdrBatchOut> GetOutwardItemsByAccAndDate(int type, DateTime from, DateTime to, string senderAcc)
        {
            // The window is computed as in the other range queries, but this method loads the rows
            // into a list.
            from = from.Date;
            to = to == DateTime.MaxValue ? to : to.Date.AddDays(1);
            // Outward items filter on the sender account and inward returns on the receiver
            // account, using the same argument. Any other type returns an empty list without
            // querying.
            if (type == (int)ItemType.Out)
            {
                return DB.EdrBatchOuts.Where(a => a.ItemType == type && a.SettlementDate >= from && a.SettlementDate < to && a.SenderAccount == senderAcc)
                    .OrderBy(a => a.EdrOutId).ToList();
            } else if (type == (int)ItemType.InRet)
            {

                return DB.EdrBatchOuts.Where(a => a.ItemType == type && a.SettlementDate >= from && a.SettlementDate < to && a.ReceiverAccount == senderAcc)
                    .OrderBy(a => a.EdrOutId).ToList();
            }
            else
            {
                return Enumerable.Empty<EdrBatchOut>().ToList();
            }

        }
        /// <summary>
        /// Reads EdrOuts rather than the batch view and has no branch filter. The query is ordered
        /// by EdrOutId and left unexecuted.
        /// </summary>
        public IQueryable<EdrOut> GetOutwardItemsByStatusAndDate(int status, DateTime from, DateTime to, int itemType)
        {
            from = from.Date;
            to = to == DateTime.MaxValue ? to : to.Date.AddDays(1);
            return
                DB.EdrOuts.Where(
                    a =>
                    a.Status == status && a.ItemType == itemType && a.SettlementDate >= from && a.SettlementDate < to)
                    .OrderBy(a => a.EdrOutId);
        }

        /// <summary>
        /// Loads the row by id, deletes it and saves. Any exception is reported through IsError and
        /// Message, using only the top-level exception text.
        /// </summary>
        public void DeleteEdrOutItem(long edrOutId)
        {
            try
            {
                var deleteItem = DB.EdrOuts.Where(o => o.EdrOutId == edrOutId).FirstOrDefault();
                DB.DeleteObject(deleteItem);
                DB.SaveChanges();
                IsError = false;
            }
            catch (Exception exception)
            {
                IsError = true;
                Message = exception.Message;
            }
        }

        /// <summary>
        /// Deletes entities the caller already holds, such as the list CreateEdrOutward returned,
        /// in one SaveChanges. DeleteObject expects them to be tracked by this context.
        /// </summary>
        public void DeleteEdrOutList(List<EdrOut> addedItems)
        {
            try
            {
                foreach (var edrOut in addedItems)
                {
                    DB.DeleteObject(edrOut);
                }

                DB.SaveChanges();
                IsError = false;
            }
            catch (Exception exception)
            {
                IsError = true;
                Message = exception.Message;
            }
        }

        /// <summary>
        /// Looks the item up by transaction id and hands off to UpdateEdrOutStatus. Unlike the
        /// overload below, it does not refuse finalized items and leaves the return reason alone.
        /// </summary>
        public void UpdateEdrOutStatusByTxId(string txid, OutItemStatus status)
        {
            EdrOut item = GetEdrOutByTxId(txid);
            UpdateEdrOutStatus(item, status);
        }

        public void UpdateEdrOutStatusByTxId(string txid, OutItemStatus status, string code, string info, bool isEndToEndId = false)
        {
            // The lookup runs before the try, so a failing query surfaces as an exception rather
            // than through IsError.
            EdrOut item = isEndToEndId ? GetEdrOutByEndToEndId(txid) : GetEdrOutByTxId(txid);
            try
            {
                if (item == null)
                {
                    IsError = true;
                    // A missing item is reported without throwing, and Message names the id that
                    // was searched.
                    Message = DALSettings.Item_Not_Found + " with Id: " + txid;
                    return;
                }
                // Returned, Released and Deleted are final states. The throw goes to the catch, so
                // the caller sees IsError true and a message naming the current status, and no
                // field has been changed.
                if (item.Status == (int)OutItemStatus.Returned || item.Status == (int)OutItemStatus.Released
                    || item.Status == (int)OutItemStatus.Deleted)
                {
                    throw new Exception("Already Finalized. Status: " + (OutItemStatus)item.Status);
                }
                item.Status = (int)status;
                item.ReturnReason = code;
                item.ReturnReasonInfo = info;
                SaveAll();
                IsError = false;
                Message = "TxId: " + txid + ", Status Updated to " + status;
            }
            catch (Exception exception)
            {
                IsError = true;
                Message = exception.Message;
            }
        }

        public void UpdateEdrOutStatusById(long edrOutId, OutItemStatus status)
        {
            EdrOut item = GetEdrOutById(edrOutId);
            UpdateEdrOutStatus(item, status);
        }

        /// <summary>
        /// ServiceLevel is padded to four characters with leading zeros, so priority 1 becomes
        /// 0001, and a longer value is kept whole. The field is set only when the item is found;
        /// UpdateEdrOutStatus then sets the status, saves and reports a missing item.
        /// </summary>
        public void UpdateEdrOutStatusNPriorityById(long edrOutId, OutItemStatus status, string priority)
        {
            EdrOut item = GetEdrOutById(edrOutId);
            if (item != null)
            {
                item.ServiceLevel = priority.PadLeft(4, '0');
            }
            UpdateEdrOutStatus(item, status);
        }

        /// <summary>
        /// Sets the same status on every matched id and a priority for each id. Ids with no row are
        /// skipped.
        /// </summary>
        public void UpdateEdrOutStatusNPriorityByIds(List<long> edrOutIds, OutItemStatus status, List<string> priorityList)
        {
            try
            {
                // Each item takes the priority at its id's position in edrOutIds. A shorter
                // priority list throws, and nothing is saved.
                var items = DB.EdrOuts.Where(a => edrOutIds.Contains(a.EdrOutId));
                foreach (var item in items)
                {
                    item.Status = (int)status;
                    // IndexOf returns the first position. With ids 7 and 9 and priorities 2 and
                    // 10, payment 9 gets 0010. A repeated id takes the priority at its first
                    // position.
                    item.ServiceLevel = priorityList[edrOutIds.IndexOf(item.EdrOutId)].PadLeft(4, '0');
                }
                SaveAll();
                IsError = false;
                Message = "Status Updated to " + status;
            }
            catch (Exception exception)
            {
                IsError = true;
                Message = exception.Message;
            }
        }

        /// <summary>
        /// Changes status and settlement date together with no final-state check. A missing id sets
        /// IsError without throwing.
        /// </summary>
        public void UpdateEdrOutStatusWithSettDateById(long edrOutId, OutItemStatus status, DateTime settDate)
        {
            EdrOut item = GetEdrOutById(edrOutId);
            try
            {
                if (item == null)
                {
                    IsError = true;
                    Message = "Item Not Found";
                    return;
                }
                item.Status = (int)status;
                item.SettlementDate = settDate;
                SaveAll();
                IsError = false;
                Message = "Status Updated to " + status;
            }
            catch (Exception exception)
            {
                IsError = true;
                Message = exception.Message;
            }
        }

        /// <summary>
        /// Shared by the single-item status updates. A null item yields IsError and Item Not Found.
        /// Otherwise it sets the status, saves and reports the new status.
        /// </summary>
        private void UpdateEdrOutStatus(EdrOut item, OutItemStatus status)
        {
            try
            {
                if (item == null)
                {
                    IsError = true;
                    Message = "Item Not Found";
                    return;
                }
                item.Status = (int)status;
                SaveAll();
                IsError = false;
                Message = "Status Updated to " + status;
            }
            catch (Exception exception)
            {
                IsError = true;
                Message = exception.Message;
            }
        }

        /// <summary>
        /// Ids that match no row are ignored without error, so an empty or unmatched list still
        /// reports success.
        /// </summary>
        public void UpdateEdrOutStatusOfList(List<long> idList, OutItemStatus status)
        {
            try
            {
                var items = DB.EdrOuts.Where(a => idList.Contains(a.EdrOutId)).ToList();
                foreach (var item in items)
                {
                    item.Status = (int)status;
                }
                SaveAll();
                IsError = false;
                Message = "Status Updated to " + status;
            }
            catch (Exception exception)
            {
                IsError = true;
                Message = exception.Message;
            }
        }

        public List<StatusCount> GetOutwardStatusSummary(DateTime from, DateTime to, long branchId)
        {
            // The status summary counts only outward items and groups by status. A status with no
            // rows is absent from the result rather than shown with a count of zero.
            int outType = (int)ItemType.Out;
            from = from.Date;
            to = to == DateTime.MaxValue ? to : to.Date.AddDays(1);
            return
                DB.EdrOuts.Where(
                    a =>
                    a.SettlementDate >= from && a.SettlementDate < to && (a.OwnBranch == branchId || branchId == 0) && a.ItemType == outType).GroupBy(
                    a => a.Status, (key, g) => new StatusCount() { status = key, count = g.Count() }).ToList();
        }

        public List<KeyCount> GetOutwardPrioritySummary(DateTime from, int status)
        {
            from = from.Date;
            int outType = (int)ItemType.Out;
            // Priority counts include both outward and ILF items. The from date has no upper
            // bound, and rows are grouped by the padded ServiceLevel string.
            int ilfType = (int)ItemType.ILF_Return;
            // Each KeyCount holds one ServiceLevel value and its row count. Rows with a null
            // ServiceLevel are counted together in one group.
            return
                DB.EdrOuts.Where(
                    a =>
                    a.SettlementDate >= from && (a.ItemType == outType || a.ItemType == ilfType) && a.Status == status).
                    GroupBy(a => a.ServiceLevel, (key, g) => new KeyCount() { keyStr = key, count = g.Count() }).ToList();
        }

        /// <summary>
        /// Same counts as the overload above, narrowed to one local instrument.
        /// </summary>
        public List<KeyCount> GetOutwardPrioritySummary(DateTime from, int status, LocalInstrumentEnum type)
        {
            var instType = (int)type;
            from = from.Date;
            int outType = (int)ItemType.Out;
            int ilfType = (int)ItemType.ILF_Return;
            return
                DB.EdrOuts.Where(
                    a =>
                    a.SettlementDate >= from && (a.ItemType == outType || a.ItemType == ilfType) && a.Status == status && a.LocalInstrument == instType).
                    GroupBy(a => a.ServiceLevel, (key, g) => new KeyCount() { keyStr = key, count = g.Count() }).ToList();
        }

        /// <summary>
        /// Returns an unexecuted query over the return view, using the usual inclusive day window;
        /// branchId 0 means every branch.
        /// </summary>
        public IQueryable<EdrReturnOutView> GetEdrReturnView(DateTime fromDate, DateTime to, long branchId)
        {
            fromDate = fromDate.Date;
            to = to == DateTime.MaxValue ? to : to.Date.AddDays(1);
            return
                DB.EdrReturnOutViews.Where(a => a.SettlementDate >= fromDate && a.SettlementDate < to && (branchId == 0 || a.BranchId == branchId));
        }

        /// <summary>
        /// Rewrites every editable field of an outward payment in Remake status and saves once.
        /// Failures, including the precondition checks, are reported through IsError and Message.
        /// </summary>
        public void UpdateEdrOut(long edrOutId, decimal amount, string currency, int itemType, int status,
            string catPurp, string service, int localInst, DateTime create, DateTime settDate, string receiverRt, string recvAcc,
            string recvname, long sendingBranch, string senderName, string senderAcc, string maker, string purpose, string remitInfo = null)
        {
            try
            {
                var edrOut = GetEdrOutById(edrOutId);
                if (edrOut == null)
                {
                    throw new Exception("Item Not Found");
                }
                // The guards read the stored status and type before the overwrite, so the itemType
                // and status passed in can move the payment out of Remake or Outward.
                if (edrOut.Status != (int)OutItemStatus.Remake)
                {
                    throw new Exception("Item status should be 'Remake'");
                }
                if (edrOut.ItemType != (int) ItemType.Out)
                {
                    throw new Exception("Item type should be 'Outward'");
                }
                edrOut.Amount = amount;
                edrOut.Currency = currency;
                edrOut.ItemType = itemType;
                edrOut.Status = status;
                edrOut.CategoryPurpose = catPurp;
                edrOut.ServiceLevel = service;
                edrOut.LocalInstrument = localInst;
                edrOut.CreationDate = create;
                edrOut.SettlementDate = settDate;
                // The receiver routing number is stored in OtherBranch.
                edrOut.OtherBranch = receiverRt;
                edrOut.ReceiverAccount = recvAcc;
                edrOut.ReceiverName = recvname;
                edrOut.OwnBranch = sendingBranch;
                edrOut.SenderName = senderName;
                edrOut.SenderAccount = senderAcc;
                edrOut.MakerName = maker;
                edrOut.Purpose = purpose;
                // remitInfo defaults to null, so leaving it out clears any stored remittance
                // information.
                edrOut.RemittanceInfo = remitInfo;
                SaveAll();
                IsError = false;
                Message = "Update Successful";
            }
            catch (Exception exception)
            {
                IsError = true;
                Message = exception.Message;
            }
        }

        /// <summary>
        /// Updates only amount, currency, status, dates and maker. Unlike UpdateEdrOut, no status
        /// or type guard applies here.
        /// </summary>
        public void UpdateEdrOutIlfReturn(long edrOutId, decimal amount, string currency, int status, DateTime create, DateTime settDate, string maker)
        {
            try
            {
                var edrOut = GetEdrOutById(edrOutId);
                if (edrOut == null)
                {
                    throw new Exception("Item Not Found");
                }
                
                edrOut.Amount = amount;
                edrOut.Currency = currency;
                edrOut.Status = status;
                edrOut.CreationDate = create;
                edrOut.SettlementDate = settDate;
                edrOut.MakerName = maker;
                SaveAll();
                IsError = false;
                Message = "Update Successful";
            }
            catch (Exception exception)
            {
                IsError = true;
                Message = exception.Message;
            }
        }

        /// <summary>
        /// Records a return received for an outward payment. It creates a mirror payment of type
        /// InRet in Returned status and links it to the parent through an EdrOutReturn row.
        /// </summary>
        public EdrOut InsertInwardReturn(string parentTxId, DateTime settDate, string retCode, string retMessage, string returnId, string messageId, string remitInfo = null)
        {
            try
            {
                var edrOut = this.GetEdrOutByTxId(parentTxId);
                // The parent must exist, be an outward item and have no linked return yet, so a
                // second return for the same transaction id fails.
                if (edrOut == null || edrOut.ItemType != (int)ItemType.Out)
                {
                    throw new Exception("Main Item Not Found with TxId: " + parentTxId);
                }
                if (edrOut.EdrOutReturn != null)
                {
                    throw new Exception("This Item has already been returned");
                }
                // Sender and receiver are swapped so the return points back to the original
                // sender. returnId becomes the transaction id and messageId the end-to-end id; no
                // edr_trace value is drawn.
                EdrOut item = new EdrOut()
                {
                    Amount = edrOut.Amount,
                    Currency = edrOut.Currency,
                    ItemType = (int)ItemType.InRet,
                    Status = (int)OutItemStatus.Returned,
                    CategoryPurpose = edrOut.CategoryPurpose,
                    ServiceLevel = edrOut.ServiceLevel,
                    LocalInstrument = edrOut.LocalInstrument,
                    CreationDate = DateTime.Now,
                    SettlementDate = settDate,
                    OtherBranch = edrOut.OtherBranch,
                    ReceiverAccount = edrOut.SenderAccount,
                    ReceiverName = edrOut.SenderName,
                    OwnBranch = edrOut.OwnBranch,
                    SenderName = edrOut.ReceiverName,
                    SenderAccount = edrOut.ReceiverAccount,
                    MakerName = "N/A",
                    TransactionId = returnId,
                    InstEndToEndId = messageId,
                    ReturnReason = retCode,
                    ReturnReasonInfo = "Parent:" + edrOut.EdrOutId + ":" + retMessage,
                    Purpose = edrOut.Purpose,
                    RemittanceInfo = remitInfo
                };
                // ReturnMessage is built from the same Parent:id:message text as ReturnReasonInfo,
                // passed through subStringOurs(50). For parent 42 and message X, both start as
                // Parent:42:X.
                EdrOutReturn eReturn = new EdrOutReturn()
                {
                    Parent = edrOut.EdrOutId,
                    EdrOut1 = item,
                    ReturnCode = retCode,
                    ReturnMessage = ("Parent:" + edrOut.EdrOutId + ":" + retMessage).subStringOurs(50),
                    Status = (int)OutItemStatus.Returned,
                    MakerName = "N/A",
                };
                // Only the return row is added. The new item reaches the context through its
                // EdrOut1 reference, so the one save below inserts both.
                DB.EdrOutReturns.AddObject(eReturn);
                SaveAll();
                IsError = false;
                Message = "Inward Return Inserted Successfully of Parent: " + parentTxId;
                return item;
            }
            catch (Exception ex)
            {
                IsError = true;
                Message = ex.Message;
                return null;
            }

        }

        /// <summary>
        /// Exposes the whole EdrOuts set as a query for callers to filter; nothing runs until it is
        /// enumerated.
        /// </summary>
        public IQueryable<EdrOut> GetEdrOuts()
        {
            return DB.EdrOuts;
        }

        /// <summary>
        /// Stores t24TxId in CbsTxIdParking. A missing id throws inside the try and is reported
        /// through IsError.
        /// </summary>
        public void UpdateEdrOutCbsTxIdParking(long edrOutId, string t24TxId)
        {
            try
            {
                var edrOut = GetEdrOutById(edrOutId);
                if (edrOut == null)
                {
                    throw new Exception("Item Not Found");
                }
                edrOut.CbsTxIdParking = t24TxId;
                SaveAll();
                IsError = false;
                Message = "Update Successful";
            }
            catch (Exception exception)
            {
                IsError = true;
                Message = exception.Message;
            }
        }

        /// <summary>
        /// Any exception is swallowed, so null means either no extra-data row or a failed query,
        /// and IsError is not touched.
        /// </summary>
        public EdrOutExtraData GetEdroutExtraItemById(long edrOutId)
        {
            try
            {
                return DB.EdrOutExtraDatas.Where(x => x.EdrOutId == edrOutId).FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Keys are transaction ids when isTransactionIdTrack is true, otherwise EdrOutId values as
        /// text. Each value goes into CbsTxIdParking of the matching payment, all in one save.
        /// </summary>
        public void UpdateEdrOutCbsTxIdParkingForMultipleItems(Dictionary<string, string> addedCBSReqs, bool isTransactionIdTrack = false)
        {
            try
            {
                List<EdrOut> items;

                if (isTransactionIdTrack)
                {
                    items = DB.EdrOuts.Where(i => addedCBSReqs.Keys.Any(y => y == i.TransactionId)).ToList();
                }
                else
                {
                    items = DB.EdrOuts.Where(i => addedCBSReqs.Keys.Any(y => y == i.EdrOutId.ToString())).ToList();
                }

                // If the matched row count differs from the key count, nothing is saved. Keys 101
                // and 102 with only 101 in the table give 1 row against 2 keys and throw Some
                // items not found.
                if (items.Count != addedCBSReqs.Count)
                {
                    throw new Exception("Some items not found.");
                }
                foreach (var item in items)
                {
                    if (isTransactionIdTrack)
                    {
                        // The indexer uses the same key form the query matched on, so each matched
                        // row finds its value.
                        item.CbsTxIdParking = addedCBSReqs[item.TransactionId];
                    }
                    else
                    {
                        item.CbsTxIdParking = addedCBSReqs[item.EdrOutId.ToString()];
                    }

                }
                SaveAll();
                IsError = false;
                Message = "Update Successful";
            }
            catch (Exception exception)
            {
                IsError = true;
                Message = exception.Message;
            }
        }

        public void AddMultipleEdrOutExtraDataForMaker(List<long> edrOutIdList, long makerId)
        {
            try
            {
                foreach (var item in edrOutIdList)
                {
                    // Makers are stamped on existing extra-data rows, and new rows are created
                    // when missing. Everything is saved together at the end. A failure is
                    // reported through IsError and Message.
                    var dbitem = DB.EdrOutExtraDatas.Where(x => x.EdrOutId == item).FirstOrDefault();
                    if (dbitem != null)
                    {
                        dbitem.MakerId = makerId;
                        // Each row gets its own DateTime.Now, so stamps within one call can differ
                        // slightly. Rows created here carry no emails.
                        dbitem.MakerTime = DateTime.Now;
                    }
                    else
                    {
                        var extraData = new EdrOutExtraData()
                        {
                            EdrOutId = item,
                            MakerId = makerId,
                            MakerTime = DateTime.Now
                        };
                        DB.EdrOutExtraDatas.AddObject(extraData);
                    }
                }

                // Success clears IsError only. On failure, Message holds the top-level exception
                // text.
                DB.SaveChanges();
                IsError = false;
            }
            catch (Exception exception)
            {
                IsError = true;
                Message = exception.Message;
            }
        }
    }
}
