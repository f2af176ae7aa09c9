/*
 * Reads and writes bank settlement statements, settlement-day responses, bank messages, branch
 * notices and the outgoing request log, all through the DB context inherited from RepositoryBase.
 * Most write methods add or change entities, call save once, and report the outcome through
 * SetError instead of throwing, so callers check the error state after the call. Most read methods
 * return deferred queries that run only when the caller enumerates them. A branch notice is one
 * branch_message joined to branches by br_rel_message links, and the readers match a branch
 * together with its bank's default branch from GetDefaultBranch.
 */
using Core.DAL.EFTModel;
using Core.Utilities;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.IO;
using System.Linq;
using Core.DAL.Entities;

namespace Core.DAL.Repo
{
    public class MessageRepository : RepositoryBase
    {
        /// <summary>
        /// The time part of settDate is dropped, so only rows whose DateBalance equals midnight of
        /// that day match. Results are ordered by currency, with the newest CreationTime first
        /// within each currency.
        /// </summary>
        public IQueryable<BankAccountBalanceView> GetBankAccBalance(DateTime settDate)
        {
            settDate = settDate.Date;

            return DB.BankAccountBalanceViews.Where(a => a.DateBalance == settDate).OrderBy(a => a.Currency).ThenByDescending(a => a.CreationTime);
        }

        public void InsertSettlementReport052(string accId, BankAccountBalance052 balance)
        {
            try
            {
                // An unknown account number throws here, the catch below turns it into SetError,
                // and nothing is saved.
                BankAccount bcAccount = DB.BankAccounts.FirstOrDefault(a => a.Number == accId) ?? throw new Exception("Account Not Found");
                balance.AccId = bcAccount.Id;
                DB.BankAccountBalance052.AddObject(balance);
                DB.SaveChanges();

                SetError(false, "");
            }
            catch (Exception ex)
            {
                SetError(true, ex.FullMessage());
            }
        }

        /// <summary>
        /// Statement pages are merged by StatementId. The first page inserts a balance row. A later
        /// page with a higher PageNo overwrites the stored amounts and types. A page whose PageNo
        /// equals the stored one returns at once, saving nothing and leaving the error state
        /// untouched. A lower PageNo keeps the stored values, but its entries are still saved. For
        /// example, with page 2 stored, page 3 overwrites the row, while page 1 only adds its
        /// entries to the page 2 row.
        /// </summary>
        public void InsertSettlementReport(string accId, BankAccountBalance balance, List<BankAccountEntry> entryList)
        {
            try
            {
                BankAccount bcAccount = DB.BankAccounts.FirstOrDefault(a => a.Number == accId) ?? throw new Exception("Account Not Found");
                balance.AccId = bcAccount.Id;
                BankAccountBalance msBalance = DB.BankAccountBalances.FirstOrDefault(a => a.StatementId == balance.StatementId);
                if (msBalance != null)
                {
                    if (msBalance.PageNo == balance.PageNo)
                    {
                        return;

                    }
                    else if (msBalance.PageNo < balance.PageNo)
                    {
                        msBalance.SeqNum = balance.SeqNum;
                        msBalance.AmountCLAV = balance.AmountCLAV;
                        msBalance.AmountCLBD = balance.AmountCLBD;
                        msBalance.AmountPRCD = balance.AmountPRCD;
                        msBalance.AmountRESV = balance.AmountRESV;
                        msBalance.TypeCLAV = balance.TypeCLAV;
                        msBalance.TypeCLBD = balance.TypeCLBD;
                        msBalance.TypePRCD = balance.TypePRCD;
                        msBalance.TypeRESV = balance.TypeRESV;
                        msBalance.TypeOPBD = balance.TypeOPBD;
                        msBalance.TypeFWAV = balance.TypeFWAV;
                            
                        msBalance.AmountOPBD = balance.AmountOPBD;
                        msBalance.DateBalance = balance.DateBalance;
                        msBalance.CreationTime = balance.CreationTime;
                        // PageNo is copied last, so a repeat of this same page later takes the
                        // early return above.
                        msBalance.PageNo = balance.PageNo;
                    }

                    // The entry list is never added to a set directly, so the link to the stored
                    // row is what gets each entry saved in the SaveChanges below.
                    foreach (BankAccountEntry entry in entryList)
                    {
                        entry.BankAccountBalance = msBalance;
                    }
                }
                else
                {
                    foreach (BankAccountEntry entry in entryList)
                    {
                        // Entries are linked to the new balance before it is added, so the single
                        // SaveChanges writes the balance and its entries together.
                        entry.BankAccountBalance = balance;
                    }
                    DB.BankAccountBalances.AddObject(balance);
                }

                DB.SaveChanges();

                SetError(false, "");
            }
            catch (Exception ex)
            {
                SetError(true, ex.FullMessage());
            }
        }

        public void InsertSettlementDayResponse(SettResponse response, List<SettEvent> events)
        {
            try
            {
                // Events reach the database only through their link to the response, so response
                // and events are written in one SaveChanges.
                foreach (SettEvent stevent in events)
                {
                    stevent.SettResponse = response;
                }
                DB.SettResponses.AddObject(response);
                DB.SaveChanges();

                SetError(false, "");
            }
            catch (Exception ex)
            {
                SetError(true, ex.FullMessage());
            }
        }

        public List<SettResponseView> GetLastSettResponse(DateTime settDate)
        {
            settDate = settDate.Date;

            // The highest Id for the day counts as the latest response. Its view rows are then
            // loaded by that Id in a second query, and an empty list is returned when the day has
            // no response.
            SettResponse settResponse = DB.SettResponses.Where(a => a.SettDate == settDate).OrderByDescending(a => a.Id).FirstOrDefault();
            if (settResponse != null)
            {
                return DB.SettResponseViews.Where(a => a.Id == settResponse.Id).ToList();
            }

            return new List<SettResponseView>();
        }

        public void InsertMessage(string otherBankSwift4Digit, string message, string refNo, bool isIncoming, DateTime creationTime)
        {
            try
            {
                // The first bank whose SwiftCode starts with the given prefix wins. When none
                // matches, the fixed code "025" is stored instead.
                Bank otherBank = DB.Banks.FirstOrDefault(a => a.SwiftCode.StartsWith(otherBankSwift4Digit));

                DB.BankMessages.AddObject(new BankMessage()
                {
                    OtherBankCode = otherBank == null ? "025" : otherBank.BankCode,
                    Message = message,
                    RefNo = refNo,
                    IsIncoming = isIncoming,
                    CreationTime = creationTime
                });
                this.SaveAll();
                SetError(false, "");
            }

            catch (Exception ex)
            {
                SetError(true, ex.FullMessage());
            }
        }

        public IQueryable<BankMessageView> GetMessages(DateTime from, DateTime to, bool isIncoming, bool all = false)
        {
            // Only from is cut to midnight, while to just gets one day added. So a to of day D at
            // 14:00 gives an exclusive upper bound of D+1 at 14:00. When all is true, the
            // direction filter is ignored.
            from = from.Date;
            to = to.AddDays(1);
            return DB.BankMessageViews.Where(a => a.CreationTime >= from && a.CreationTime < to && (a.IsIncoming == isIncoming || all))
                .OrderByDescending(a => a.CreationTime);
        }

        /// <summary>
        /// Builds one branch_message and one link per selected branch id. The message itself is
        /// never added to a set, so with an empty id list nothing is saved and the method still
        /// returns true. Failures return false and do not call SetError.
        /// </summary>
        public bool addNewMessage(string subject, string message, List<long> selectedBranchID)
        {
            bool isAdded;

            try
            {
                branch_message newBranchMessage = new branch_message();
                newBranchMessage.Creation_Date = DateTime.Now;
                newBranchMessage.Subject = subject;
                newBranchMessage.Message = message;
                foreach (long brid in selectedBranchID)
                {
                    // A branch id with no match gives a link whose Branch is null.
                    Branch selectedBranch = DB.Branches.Where(br => br.BranchId == brid).FirstOrDefault();
                    br_rel_message newBranchMessageBranchRel = new br_rel_message
                    {
                        branch_message = newBranchMessage,
                        Branch = selectedBranch,
                        CreationDate = DateTime.Now
                    };
                    DB.AddTobr_rel_message(newBranchMessageBranchRel);
                }
                DB.SaveChanges();
                isAdded = true;
            }
            catch (Exception ex)
            {
                isAdded = false;
            }

            return isAdded;
        }

        public IQueryable<BranchMessage> readAllCurrentMessage(Branch branch, string bcode)
        {
            // When the bank has no default branch, the given branch is used in its place, so the
            // filter below reduces to that one branch.
            Branch defaultBranch = GetDefaultBranch(bcode) ?? branch;
            DateTime from = DateTime.Now.Date;
            DateTime to = from.AddDays(1);
            IQueryable<BranchMessage> allCurrentMessage;
            // The query is only composed inside this try. It runs when the caller enumerates it,
            // outside this catch.
            try
            {
                allCurrentMessage = DB.br_rel_message.Where(brms =>
                        brms.CreationDate >= from && brms.CreationDate < to 
                        && (brms.BranchID == branch.BranchId || brms.BranchID == defaultBranch.BranchId))
                    .Select(brms => new BranchMessage
                    {
                        Message = brms.branch_message.Message,
                        Subject = brms.branch_message.Subject,
                        CreationDate = brms.branch_message.Creation_Date,
                        MessageID = brms.branch_message.MessageID
                    });
            }
            catch (Exception ex)
            {
                allCurrentMessage = new List<BranchMessage> { }.AsQueryable();
            }

            return allCurrentMessage;

        }

        public Branch GetDefaultBranch(string bcode)
        {
            // The default branch is the one with branch code "000" under the bank code, or null
            // when the bank has none.
            return DB.Branches.Where(b => b.BankCode == bcode && b.BranchCode == "000").FirstOrDefault();
        }

        public IEnumerable<BranchMessage> readAllCurrentMessage(long branchID, DateTime from, DateTime to, string bankcode)
        {
            // A branchID of 0 matches links for every branch and skips the lookup. A positive id
            // adds its bank's default branch, or repeats itself when none exists. For example,
            // branch 12 with default 5 matches links for 12 or 5.
            long defaultBranchID = branchID > 0 ? GetDefaultBranch(bankcode)?.BranchId ?? branchID : branchID;
            IEnumerable<BranchMessage> allCurrentMessage;
            try
            {
                allCurrentMessage = DB.br_rel_message.Where(brms =>
                        brms.CreationDate >= from && brms.CreationDate < to
                        && (branchID == 0 || brms.BranchID == branchID || brms.BranchID == defaultBranchID))
                    .Select(brms => new BranchMessage
                    {
                        Message = brms.branch_message.Message,
                        Subject = brms.branch_message.Subject,
                        CreationDate = brms.branch_message.Creation_Date,
                        MessageID = brms.branch_message.MessageID
                    }).AsEnumerable().Distinct(new BranchMessageEqualityComparer()).OrderByDescending(bm => bm.MessageID);
            }
            catch (Exception ex)
            {
                allCurrentMessage = new List<BranchMessage> { }.AsQueryable();
            }

            return allCurrentMessage;

        }

        public int GetMessageCount(long branchID, DateTime from, DateTime to, string bankcode)
        {
            long defaultBranchID = branchID > 0 ? GetDefaultBranch(bankcode)?.BranchId ?? branchID : branchID;
            try
            {
                // Links are counted rather than messages, so one message linked to both the branch
                // and its default counts twice. A failure reports through SetError and returns 0.
                return DB.br_rel_message.Count(brms =>
                        brms.CreationDate >= from && brms.CreationDate < to
                        && (branchID == 0 || brms.BranchID == branchID || brms.BranchID == defaultBranchID));
            }
            catch (Exception ex)
            {
                SetError(true, ex.FullMessage());
                return 0;
            }

        }

        public void upgradeTable(long branchID, string bankcode)
        {
            Branch selectedBranch = GetDefaultBranch(bankcode);
            try
            {
                // Every stored notice gets a new link to the default branch, dated now. A failure
                // saves nothing and is reported through SetError.
                foreach (branch_message newBranchMessage in DB.branch_message)
                {
                    br_rel_message newBranchMessageBranchRel = new br_rel_message
                    {
                        branch_message = newBranchMessage,
                        Branch = selectedBranch,
                        CreationDate = DateTime.Now
                    };
                    DB.AddTobr_rel_message(newBranchMessageBranchRel);

                }
                DB.SaveChanges();
            }
            catch (Exception ex)
            {
                SetError(true, ex.FullMessage());
            }
        }

        public IQueryable<BankAccountEntry> GetBankAccEntries(long id)
        {
            // Deferred query over the entries stored under one balance Id, as linked by
            // InsertSettlementReport.
            return DB.BankAccountEntries.Where(a => a.BalanceId == id);
        }

        public DateTime GetLastBalanceQueryMessage()
        {
            // The latest SentTime among GetAcc requests is returned. DateTime.MinValue stands for
            // "never sent", so any time comparison treats it as the oldest.
            var req = DB.RequestAndResponses.Where(a => a.ReqType == (short)MessageType.GetAcc)
                .OrderByDescending(a => a.SentTime).FirstOrDefault();

            return req == null ? DateTime.MinValue : req.SentTime;
        }

        public void AddReqResponse(string messId, short reqType)
        {
            try
            {
                // Each new request starts with "N/A" response fields and status Sent.
                // UpdateReqResponse later fills these in by the same MessageId, so this call must
                // come first.
                RequestAndResponse requestAndResponse = new RequestAndResponse()
                {
                    MessageId = messId,
                    ReqType = reqType,
                    ResponseCode = "N/A",
                    ResponseMessage = "N/A",
                    Status = (short)MessageStatus.Sent,
                    SentTime = DateTime.Now
                };

                DB.RequestAndResponses.AddObject(requestAndResponse);

                DB.SaveChanges();

                SetError(false, "");
            }

            catch (Exception ex)
            {
                SetError(true, ex.FullMessage());
            }
        }

        public void UpdateReqResponse(string messId, string code, string message, short status)
        {
            try
            {
                // An unknown MessageId throws, and the catch turns it into SetError. When
                // MessageIds repeat, only the first matching row is updated.
                RequestAndResponse requestAndResponse = DB.RequestAndResponses.FirstOrDefault(a => a.MessageId == messId) 
                    ?? throw new Exception(DALSettings.Item_Not_Found + " Message ID: " + messId);

                requestAndResponse.ResponseCode = code;
                requestAndResponse.ResponseMessage = message.subStringOurs(150);
                requestAndResponse.Status = status;
                requestAndResponse.ResponseReceived = DateTime.Now;

                this.SaveAll();

                SetError(false, "");
            }

            catch (Exception ex)
            {
                SetError(true, ex.FullMessage());
            }
        }

        /// <summary>
        /// Reads a status file whose first 19 characters become time. If the text contains
        /// "SUCCEEDED", count becomes "OK". Otherwise count takes the text after the first
        /// "Retries=" up to the next one or the end, so "...Retries=3" gives "3". An empty file
        /// returns with both refs unchanged.
        /// </summary>
        public void GetStpParseOutput(string stpLogParsingOutputFilePath, ref string count, ref string time)
        {
            try
            {
                string result = File.ReadAllText(stpLogParsingOutputFilePath);
                if (string.IsNullOrEmpty(result))
                {
                    return;
                }

                // Text shorter than 19 characters throws before time is assigned.
                time = result.Substring(0, 19);

                if (result.Contains("SUCCEEDED"))
                {
                    count = "OK";
                }
                else
                {
                    var retryParts = result.Split(new string[] { "Retries=" }, StringSplitOptions.RemoveEmptyEntries);
                    if (retryParts.Length > 1)
                    {
                        count = retryParts[1];
                    }
                }
            }
            catch (Exception ex)
            {

            }

        }
    }
}
