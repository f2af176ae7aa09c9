/*
 * Sends one HTML email over SMTP, using the sender address, password, host, port and SSL flag from
 * CoreSettings, and reports the outcome as a bool instead of throwing. Success and failure are
 * each logged with the mailId.
 */
using Core.Utilities;
using log4net;
using System;
using System.Net;
using System.Net.Mail;

namespace Core.Mailer
{
    public class RTGSMailer
    {
        public static bool SendMail(string emailSubject, string emailBody, string receiverEmailAddr, string receiverDisplayName = "", long mailId = 0)
        {
            try
            {
                // Trimming writes back into the shared static setting, so it changes the value for
                // every later caller; a null setting throws here and the method returns false.
                CoreSettings.DefaultMailSenderAddr = CoreSettings.DefaultMailSenderAddr.Trim();
                // A null receiver address throws here; the catch turns that into a false result.
                receiverEmailAddr = receiverEmailAddr.Trim();

                // MailAddress throws FormatException on a malformed address, which the catch below
                // also handles.
                var senderAddress = string.IsNullOrEmpty(CoreSettings.DefaultMailSenderDisplayName) ? new MailAddress(CoreSettings.DefaultMailSenderAddr) : new MailAddress(CoreSettings.DefaultMailSenderAddr, CoreSettings.DefaultMailSenderDisplayName);
                var receiverAddress = string.IsNullOrEmpty(receiverDisplayName) ? new MailAddress(receiverEmailAddr) : new MailAddress(receiverEmailAddr, receiverDisplayName);

                // The sender address doubles as the SMTP user name; the 20000 ms timeout is 20
                // seconds.
                var client = new SmtpClient()
                {
                    Host = CoreSettings.SMTPHost,
                    Port = CoreSettings.SMTPPort,
                    EnableSsl = CoreSettings.MailerSSL,
                    DeliveryMethod = SmtpDeliveryMethod.Network,
                    UseDefaultCredentials = false,
                    Credentials = new NetworkCredential(CoreSettings.DefaultMailSenderAddr, CoreSettings.DefaultMailSenderPass),
                    Timeout = 20000
                };

                // Both using blocks dispose the client and the message even when Send throws.
                using (client)
                using (var message = new MailMessage(senderAddress, receiverAddress)
                {
                    Subject = emailSubject,
                    Body = emailBody,
                    IsBodyHtml = true
                })
                {
                    client.Send(message);
                }

                RTGSMailLogger.DebugLog("==> Time:: " + DateTime.Now.ToString("dd-MM-yyy HH:mm:ss") +
                        "  <===>  Mail sent ::: MailId: " + mailId +
                        "  Sender-Email: " + senderAddress.Address +
                        "  Receiver-Email: " + receiverAddress.Address +
                        "  Subject: " + emailSubject);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception ends in false, so MailDistributor leaves the stored mail unmarked;
                // the inner exception is logged through its ToString.
                RTGSMailLogger.DebugLog("==> Time:: " + DateTime.Now.ToString("dd-MM-yyy HH:mm:ss") +
                        "  <===>  ERROR ::: MailId: " + mailId +
                        "  Error-Message: " + ex.Message +
                        "  Error-InnerException: " + ex.InnerException);
                return false;
            }
        }
    }
    
}
