/*
 * Records outgoing mails in the RTGSMails table and later marks whether each one was sent.
 * AddNewMail saves a record straight away and returns its MailId, which the caller passes to
 * UpdateMail once the send attempt is done.
 */
using Core.DAL.EFTModel;
using Core.Utilities;
using System;
using System.Data;
using System.Linq;

namespace Core.DAL.Repo
{
    public class MailerRepo : RepositoryBase
    {
        public long AddNewMail(string subject, string body, string receiverAccountNumber, string receiverName, string receiverEmailAddress, string senderEmailAddress, DateTime sendingTime, byte mailType, long? senderId)
        {
            try
            {
                var recordToAdd = new RTGSMail()
                {
                    Subject = subject,
                    Body = body,
                    ReceiverAccount = receiverAccountNumber,
                    ReceiverName = receiverName,
                    ReceiverEmail = receiverEmailAddress,
                    SenderEmail = senderEmailAddress,
                    SendingTime = sendingTime,
                    SenderUserId = senderId,
                    MailType = mailType
                };
                DB.RTGSMails.AddObject(recordToAdd);
                DB.SaveChanges();
                // MailId is read after SaveChanges so it reflects the row as saved.
                return recordToAdd.MailId;
            }
            catch (Exception ex)
            {
                // 0 stands for failure, and any exception during the insert ends here.
                return 0;
            }
        }


        public bool UpdateMail(long addedMailId, bool sendingSuccess)
        {

            try
            {
                // Returns false when no mail has that ID or when saving throws, and true only
                // after the flag is saved.
                var recordToUpdate = DB.RTGSMails.Where(x => x.MailId == addedMailId).FirstOrDefault();
                if (recordToUpdate != null)
                {
                    recordToUpdate.SendingSuccess = sendingSuccess;
                    DB.SaveChanges();
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
