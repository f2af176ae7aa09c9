/*
 * Builds an HTML email for one of four transaction mail types from a MailingModel, stores it
 * through MailerRepo, sends it through RTGSMailer, and marks the stored record as sent when
 * delivery succeeds. After a configuration and address guard, the caller returns at once, and
 * building, storing and sending run on a background task, so any failure there never reaches the
 * caller. Customer and transaction text is HTML-encoded before it is put into the templates held
 * in CoreSettings.
 */
using Core.DAL.Repo;
using Core.Utilities;
using System;
using System.Net;
using System.Threading.Tasks;

namespace Core.Mailer
{
    public class MailDistributor
    {
        public static void SendMailToSpecific(MailingModel mailContent, MailingType mailType, long? senderUserId = null)
        {
            // The log line is written before the guard, so calls that end up sending nothing are
            // logged as well.
            RTGSMailLogger.DebugLog("==> Time:: " + DateTime.Now.ToString("dd-MM-yyy HH:mm:ss") +
                "  <===>  initiating Mail ::: mailType: " + mailType.ToString() + "  Receiver-Mail: " +
                mailContent.MailReceiverEmailAddress + "  Sender-Config: " + CoreSettings.ConfigureSenderMailer.ToString() +
                "  Receiver-Config: " + CoreSettings.ConfigureReceiverMailer.ToString());

            // Since && binds tighter than ||, this returns when the receiver address is empty,
            // when ReceiverOutSettleBB is off in ConfigureReceiverMailer, or when any other type
            // is off in ConfigureSenderMailer; for example SenderInCredit with
            // ConfigureSenderMailer false sends nothing.
            if ((string.IsNullOrEmpty(mailContent.MailReceiverEmailAddress)) || 
                ((mailType != MailingType.ReceiverOutSettleBB) && 
                    (!CoreSettings.ConfigureSenderMailer) ||
                ((mailType == MailingType.ReceiverOutSettleBB) && 
                    (!CoreSettings.ConfigureReceiverMailer))))
                return;
            // The lambda captures mailContent, which is a reference, so changes the caller makes
            // to that object after this returns can show up in the mail.
            Task.Factory.StartNew(() =>
            {
                var rep = new MailerRepo();
                string mailBody = "";

                // A mailType that matches no case leaves mailBody empty, and that empty body is
                // still stored and sent.
                switch (mailType)
                {
                    case MailingType.SenderOutSettleBB:
                        // A null or empty receiver name falls back to the greeting "Customer".
                        mailBody += string.Format(CoreSettings.MailSenderGreeting, (string.IsNullOrEmpty(mailContent.MailReceiverName) ? "Customer" : Html(mailContent.MailReceiverName)));
                        mailBody += CoreSettings.MailSenderOutSettleBB_1;
                        // Placeholders {0} to {6} take, in order, id, bank, branch, receiver name,
                        // account, reference and amount; the amount is passed without encoding and
                        // formatted by string.Format.
                        mailBody += string.Format(CoreSettings.MailSenderOutSettleBB_2, Html(mailContent.TransactionId), Html(mailContent.BankName), Html(mailContent.BranchName),
                            Html(mailContent.TransactionReceiverName), Html(mailContent.TransectionAccountNumber), Html(mailContent.TransactionReference), 
                            mailContent.TransactionAmount);
                        mailBody += CoreSettings.MailSenderFooter;

                        break;
                    case MailingType.SenderInCredit:
                        mailBody += string.Format(CoreSettings.MailSenderGreeting, (string.IsNullOrEmpty(mailContent.MailReceiverName) ? "Customer" : Html(mailContent.MailReceiverName)));
                        // Credit mails also name the mail receiver's own account number in the
                        // first part.
                        mailBody += string.Format(CoreSettings.MailSenderInCredit_1, Html(mailContent.MailReceiverAccountNumber));
                        mailBody += string.Format(CoreSettings.MailSenderInCredit_2, Html(mailContent.TransactionId), 
                            Html(mailContent.BankName), Html(mailContent.BranchName), Html(mailContent.TransactionReceiverName), 
                            Html(mailContent.TransectionAccountNumber), Html(mailContent.TransactionReference), mailContent.TransactionAmount);
                        mailBody += CoreSettings.MailSenderFooter;
                        break;
                    case MailingType.SenderInRetCredit:
                        mailBody += string.Format(CoreSettings.MailSenderGreeting, (string.IsNullOrEmpty(mailContent.MailReceiverName) ? "Customer" : Html(mailContent.MailReceiverName)));
                        mailBody += string.Format(CoreSettings.MailSenderInRetCredit_1, Html(mailContent.MailReceiverAccountNumber));
                        mailBody += string.Format(CoreSettings.MailSenderInRetCredit_2, Html(mailContent.TransactionId), 
                            Html(mailContent.BankName), Html(mailContent.BranchName), Html(mailContent.TransactionReceiverName), 
                            Html(mailContent.TransectionAccountNumber), Html(mailContent.TransactionReference), mailContent.TransactionAmount);
                        mailBody += CoreSettings.MailSenderFooter;
                        break;
                    // Receiver mails use a fixed greeting without a name and add Originator as
                    // placeholder {1}, which shifts the later fields by one.
                    case MailingType.ReceiverOutSettleBB:
                        mailBody += CoreSettings.MailReceiverGreeting;
                        mailBody += CoreSettings.MailReceiverOutSettleBB_1;
                        mailBody += string.Format(CoreSettings.MailReceiverOutSettleBB_2, Html(mailContent.TransactionId), Html(mailContent.Originator),
                            Html(mailContent.BankName), Html(mailContent.BranchName), Html(mailContent.TransactionReceiverName), 
                            Html(mailContent.TransectionAccountNumber), Html(mailContent.TransactionReference) , 
                            mailContent.TransactionAmount);
                        mailBody += CoreSettings.MailReceiverFooter;

                        break;
                }
                // Subject and body are cut to 128 and 2048 characters for the stored record only;
                // a 3000-character body is stored as its first 2048 characters.
                var mailId = rep.AddNewMail(CoreSettings.MailSubject.Substring(0, Math.Min(CoreSettings.MailSubject.Length, 128)), 
                    mailBody.Substring(0, Math.Min(mailBody.Length, 2048)), 
                    mailContent.TransectionAccountNumber,
                    mailContent.TransactionReceiverName, mailContent.MailReceiverEmailAddress, 
                    CoreSettings.DefaultMailSenderAddr, DateTime.Now, Convert.ToByte(mailType), senderUserId);

                // The send uses the full, untruncated subject and body; mailId is passed only for
                // logging.
                var success = RTGSMailer.SendMail(CoreSettings.MailSubject, mailBody, mailContent.MailReceiverEmailAddress, mailContent.MailReceiverName, mailId);
                // A failed send, or a zero mailId, leaves the record unmarked.
                if (success && mailId != 0) rep.UpdateMail(mailId, true);
            });
        }

        /// <summary>
        /// Escapes characters such as &lt; and &amp; so that field values cannot add markup to the
        /// HTML body.
        /// </summary>
        private static string Html(string value)
        {
            return WebUtility.HtmlEncode(value);
        }
    }
}
