/*
 * Keeps bank account balances, customer mobile numbers, an outgoing SMS queue and the list of
 * accounts waived from charges. Work goes through the inherited DB context, which is created on
 * first use and kept for the life of the repository, so rows loaded in one call stay tracked in
 * later ones. Most void methods report their outcome through the inherited IsError and Message
 * instead of throwing. UpdateSms and GetPendingSmsAndUpdateStatus return their results instead. An
 * SMS moves from New when queued, to Processing when claimed, to whatever status the sender passes
 * back, matched on its RequestId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.DAL.EFTModel;
using Core.Utilities;
using Math = System.Math;

namespace Core.DAL.Repo
{
    public class AccountRepository : RepositoryBase
    {
        /// <summary>
        /// Finds the account by number and changes its balance, its status code and its LastUpdate
        /// in one save. A missing account, a null statusCode or a save failure is caught and
        /// reported through IsError and Message.
        /// </summary>
        public void UpdateBalance(string accNo, decimal balance, string statusCode, DateTime updateTime)
        {
            try
            {
                var ba = DB.BankAccounts.FirstOrDefault(a => a.Number == accNo);
                if (ba == null)
                    throw new Exception("Account Not Found: " + accNo);

                // Decimal Math.Round with no mode rounds half to even, so 10.125 becomes 10.12 and
                // 10.135 becomes 10.14.
                ba.Balance = Math.Round(balance, 2);
                // An empty status code leaves the stored StatusCode unchanged, so callers can
                // update only the balance.
                if (!statusCode.Equals(string.Empty))
                {
                    ba.StatusCode = statusCode;
                }
                ba.LastUpdate = updateTime;
                SaveAll();
                IsError = false;
                Message = "Account Balance Updated";
            }
            catch (Exception ex)
            {
                IsError = true; Message = ex.Message;
            }
        }

        /// <summary>
        /// Returns a deferred query that runs against this repository's context when it is
        /// enumerated.
        /// </summary>
        public IQueryable<BankAccountOther> GetAccByBank(string bankCode)
        {
            return DB.BankAccountOthers.Where(a => a.BankCode == bankCode);
        }

        /// <summary>
        /// Claims up to take of today's New messages by marking them Processing, so a later call
        /// does not return them again. Messages inserted before midnight and still at 0 are never
        /// picked up after the date changes.
        /// </summary>
        public List<Sm> GetPendingSmsAndUpdateStatus(int take)
        {
            var today = DateTime.Now.Date;
            var stNew = (short)SmsStatus.New;
            var processing = (short)SmsStatus.Processing;
            // today is local midnight. No ordering is applied, so when more than take rows match,
            // the database decides which rows are claimed.
            var result = DB.Sms.Where(a => a.InsertionTime >= today && a.Status == stNew).Take(take).ToList();
            if (result.Any())
            {
                foreach (var sm in result)
                {
                    sm.Status = processing;
                }
                // The claim is saved before returning. No try block surrounds it, so a save
                // failure propagates to the caller.
                DB.SaveChanges();
            }
            return result;
        }

        /// <summary>
        /// Records a send result on the SMS whose RequestId matches and stamps SendingTime with the
        /// current time. It returns false both when no row matches and when any exception occurs.
        /// </summary>
        public bool UpdateSms(string requestId, string responseId, string statusPrime, string errorCode, string channel, short status)
        {
            try
            {
                var sm = DB.Sms.FirstOrDefault(a => a.RequestId == requestId);
                if (sm != null)
                {
                    sm.Status = status;
                    sm.ResponseId = responseId;
                    sm.StatusPrime = statusPrime;
                    sm.ErrorCode = errorCode;
                    sm.Channel = channel;
                    sm.SendingTime = DateTime.Now;
                    DB.SaveChanges();
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Works as an upsert. An existing account has only its MobileNo replaced, and a new one is
        /// created with the Name "N/A".
        /// </summary>
        public void InsertAccount(string accNo, string mobileNo)
        {
            try
            {
                var account = GetAccount(accNo);
                if (account != null)
                {
                    account.MobileNo = mobileNo;
                }
                else
                {
                    account = new Account {AccountNo = accNo, Name = "N/A", MobileNo = mobileNo};
                    DB.AddToAccounts(account);
                }
                SaveAll();
                IsError = false;
                Message = "Add/Update Successful";
            }
            catch (Exception ex)
            {
                IsError = true;
                Message = ex.Message;
            }
        }

        /// <summary>
        /// Normalizes the number before queueing. "01712345678" becomes "8801712345678" (13
        /// characters, accepted). "+8801712345678" has the plus removed and is then accepted.
        /// Anything other than 13 characters after these steps is rejected. A null receiver throws
        /// at Trim and is reported through IsError.
        /// </summary>
        public void InsertSms(string receiver, string text)
        {
            try
            {
                receiver = receiver.Trim();
                if (string.IsNullOrWhiteSpace(receiver) || receiver.Length < 11)
                    throw new Exception("Invalid Mobile No (<11)");
                if (receiver.StartsWith("+"))
                    receiver = receiver.Substring(1);
                if (receiver.StartsWith("0"))
                    receiver = "88" + receiver;
                if(receiver.Length != 13)
                    throw  new Exception("Invalid Mobile No:"+receiver);
                // New status and a current InsertionTime make the row eligible for today's
                // GetPendingSmsAndUpdateStatus. RequestId is the creation time to the millisecond,
                // and UpdateSms later matches on it.
                var sms = new Sm
                {
                    Receiver = receiver,
                    Text = text,
                    Status = (short)SmsStatus.New, 
                    RequestId = DateTime.Now.ToString("yyyyMMddHHmmssfff"), 
                    InsertionTime = DateTime.Now, 
                    SendingTime = DateTime.Now
                };
                DB.AddToSms(sms);
                SaveAll();
                IsError = false;
                Message = "Add/Update Successful";
            }
            catch (Exception ex)
            {
                IsError = true;
                Message = ex.Message;
            }
        }

        /// <summary>
        /// Resolves the mobile number from the account. On success, InsertSms sets IsError and
        /// Message itself.
        /// </summary>
        public void InsertSmsByAcc(string receiverAcc, string text)
        {
            try
            {
                var account = DB.Accounts.FirstOrDefault(a => a.AccountNo == receiverAcc);
                if(account == null)
                    throw new Exception("Account not found");
                InsertSms(account.MobileNo, text);
            }
            catch (Exception ex)
            {
                IsError = true; Message = ex.Message;
            }
        }

        public Account GetAccount(string accNo)
        {
            return DB.Accounts.FirstOrDefault(a => a.AccountNo == accNo);
        }

        /// <summary>
        /// Charges apply unless the account number appears in the AccountNoCharges waiver list.
        /// </summary>
        public bool IsChargeApplicable(string accNo)
        {
            return !DB.AccountNoCharges.Any(a=>a.AccountNo.Equals(accNo));
        }

        /// <summary>
        /// Substring match on account number, returned as a deferred query.
        /// </summary>
        public IQueryable<AccountNoCharge> SearchAccWaive(string searchStr)
        {
            return DB.AccountNoCharges.Where(a=>a.AccountNo.Contains(searchStr));
        }

        /// <summary>
        /// When no waiver matches, nothing is saved and IsError and Message keep their earlier
        /// values. On success, Message is not changed.
        /// </summary>
        public void DeleteAccWaive(string acc)
        {
            try
            {
                var existing = DB.AccountNoCharges.FirstOrDefault(a => a.AccountNo.Equals(acc));
                if (existing != null)
                {
                    DB.DeleteObject(existing);
                    SaveAll();
                    IsError = false;
                }
            }
            catch (Exception ex)
            {
                IsError = true;
                Message = ex.FullMessage();
            }
        }

        public void InsertAccountWaive(string accno)
        {
            try
            {
                // Reuses the waiver lookup as a duplicate check, so an already waived account is
                // reported as "Already Exists".
                if (!IsChargeApplicable(accno))
                    throw new Exception("Already Exists");
                DB.AccountNoCharges.AddObject(new AccountNoCharge() { AccountNo = accno });
                SaveAll();
                IsError = false;
            }
            catch (Exception ex)
            {
                IsError = true;
                Message = ex.FullMessage();
            }
        }
    }
}
