/*
 * Sends notification mails through MailDistributor and RTGSMailer to a loopback SMTP server and
 * checks both the delivered message and the row stored in RTGSMails. One SmtpServer fixture serves
 * the whole class, so the constructor empties its maildir before each test to keep message counts
 * per test. Delivery and the stored row are checked by polling for up to ten seconds, not right
 * after the call. FtpTests checks the FTP connection helper against a loopback FTP server and does
 * not touch the database.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Core.DAL.EFTModel;
using Core.DAL.Repo;
using Core.Mailer;
using Core.Utilities;
using Xunit;

namespace Core.Tests
{
    [Collection("Database")]
    [Trait("Category", "Database")]
    public class MailTests : IClassFixture<SmtpServer>
    {
        private readonly SmtpServer _smtp;

        public MailTests(SmtpServer smtp)
        {
            _smtp = smtp;
            TestDatabase.Create();
            // Configures log4net from the application configuration so the mailer's log output is
            // written; one test reads it from mail.log.
            log4net.Config.XmlConfigurator.Configure();
            // Clears mail left by earlier tests in the shared server's folder so Messages(1) sees
            // only this test's mail.
            foreach (var file in Directory.GetFiles(Path.Combine(_smtp.Folder, "mail", "new")))
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// The receiver name and the bank name contain &lt; and &amp;, which the expected bodies
        /// show HTML-escaped as &amp;lt;, &amp;gt; and &amp;amp;.
        /// </summary>
        private static MailingModel Model(string email = "cust@bank.test")
        {
            return new MailingModel
            {
                MailReceiverName = "A <b>", MailReceiverEmailAddress = email, MailReceiverAccountNumber = "1001", TransactionId = "TX1",
                BankName = "Other & Co", BranchName = "Gulshan", TransactionReceiverName = "Receiver", TransectionAccountNumber = "2002",
                TransactionReference = "Trade", Originator = "Sender", TransactionAmount = 100.5m
            };
        }

        /// <summary>
        /// Reads the first stored mail row every 100 ms, up to 100 times, until its SendingSuccess
        /// matches, and returns null if it never does.
        /// </summary>
        private static RTGSMail StoredMail(bool sent)
        {
            for (int i = 0; i < 100; i++)
            {
                var mail = new EFT_NewEntities().RTGSMails.FirstOrDefault();
                if (mail != null && mail.SendingSuccess == sent)
                {
                    return mail;
                }
                Thread.Sleep(100);
            }
            return null;
        }

        [Theory]
        [InlineData(MailingType.SenderOutSettleBB, "Dear A &lt;b&gt;,Your RTGS payment is settled.TxId TX1, bank Other &amp; Co, branch Gulshan, to Receiver, account 2002, reference Trade, amount 100.5.Regards")]
        [InlineData(MailingType.SenderInCredit, "Dear A &lt;b&gt;,Account 1001 is credited.TxId TX1, bank Other &amp; Co, branch Gulshan, to Receiver, account 2002, reference Trade, amount 100.5.Regards")]
        [InlineData(MailingType.SenderInRetCredit, "Dear A &lt;b&gt;,Account 1001 is credited by a return.TxId TX1, bank Other &amp; Co, branch Gulshan, to Receiver, account 2002, reference Trade, amount 100.5.Regards")]
        [InlineData(MailingType.ReceiverOutSettleBB, "Dear Customer,A payment to you is settled.TxId TX1, from Sender, bank Other &amp; Co, branch Gulshan, to Receiver, account 2002, reference Trade, amount 100.5.Regards")]
        public void SendsEachKindOfNotification(MailingType type, string body)
        {
            // Each type has its own wording; the receiver type greets "Customer" and names the
            // originator instead of the account holder.
            MailDistributor.SendMailToSpecific(Model(), type);

            var message = _smtp.Messages(1).Single();
            Assert.Contains("Subject: RTGS notification", message);
            Assert.Contains("<cust@bank.test>", message);
            Assert.Contains("Content-Type: text/html", message);
            Assert.Contains(body, message);

            // The stored row keeps the same escaped body, the type as a byte and the configured
            // sender address.
            var stored = StoredMail(true);
            Assert.NotNull(stored);
            Assert.Equal(body, stored.Body);
            Assert.Equal((byte)type, stored.MailType);
            Assert.Equal("cust@bank.test", stored.ReceiverEmail);
            Assert.Equal("rtgs@bank.test", stored.SenderEmail);
        }

        [Fact]
        public void SendsNothingWithoutAddressOrWhenSwitchedOff()
        {
            // An empty address sends nothing, and the next two calls are made with the sender and
            // receiver mailers switched off.
            MailDistributor.SendMailToSpecific(Model(""), MailingType.SenderInCredit);
            CoreSettings.ConfigureSenderMailer = false;
            try
            {
                MailDistributor.SendMailToSpecific(Model(), MailingType.SenderOutSettleBB);
            }
            finally
            {
                // The switches are static, so they are restored in finally to keep later tests
                // sending.
                CoreSettings.ConfigureSenderMailer = true;
            }
            CoreSettings.ConfigureReceiverMailer = false;
            try
            {
                MailDistributor.SendMailToSpecific(Model(), MailingType.ReceiverOutSettleBB);
            }
            finally
            {
                CoreSettings.ConfigureReceiverMailer = true;
            }
            // Messages(0) returns at once, so the one-second pause gives any stray delivery time
            // to arrive before checking that none did.
            Thread.Sleep(1000);
            Assert.Empty(_smtp.Messages(0));
            Assert.Empty(new EFT_NewEntities().RTGSMails);
        }

        [Fact]
        public void MailerDeliversOrReportsAndLogs()
        {
            // The mailer's log file is mail.log in the test database folder.
            var log = Path.Combine(TestDatabase.Folder, "mail.log");
            Assert.True(RTGSMailer.SendMail("Hello", "<p>Body</p>", "cust@bank.test", "Cust", 7));
            var message = _smtp.Messages(1).Single();
            Assert.Contains("Subject: Hello", message);
            Assert.Contains("From: \"RTGS\" <rtgs@bank.test>", message);
            Assert.Contains("To: \"Cust\" <cust@bank.test>", message);
            Assert.Contains("<p>Body</p>", message);
            // A successful send logs the mail id, both addresses and the subject.
            Assert.Contains("Mail sent ::: MailId: 7  Sender-Email: rtgs@bank.test  Receiver-Email: cust@bank.test  Subject: Hello", File.ReadAllText(log));

            var port = CoreSettings.SMTPPort;
            // Nothing listens on 2599, so the send fails, returns false and logs an error line
            // with the mail id; the real port is restored afterwards.
            CoreSettings.SMTPPort = 2599;
            try
            {
                Assert.False(RTGSMailer.SendMail("Hello", "<p>Body</p>", "cust@bank.test", "", 8));
            }
            finally
            {
                CoreSettings.SMTPPort = port;
            }
            Assert.Contains("ERROR ::: MailId: 8", File.ReadAllText(log));
        }

        [Fact]
        public void StoresMailsAndMarksThemSent()
        {
            var repo = new MailerRepo();
            // AddNewMail returns the new row's id, and the row is stored as not yet sent.
            var id = repo.AddNewMail("S", "B", "2002", null, "cust@bank.test", "rtgs@bank.test", DateTime.Now, 1, null);
            Assert.True(id > 0);
            Assert.False(StoredMail(false).SendingSuccess);
            Assert.True(repo.UpdateMail(id, true));
            Assert.True(new EFT_NewEntities().RTGSMails.Single().SendingSuccess);
            // Marking an id that does not exist returns false, and a null subject makes AddNewMail
            // return 0 instead of an id.
            Assert.False(repo.UpdateMail(id + 1, true));
            Assert.Equal(0, repo.AddNewMail(null, "B", "2002", null, "cust@bank.test", "rtgs@bank.test", DateTime.Now, 1, null));
        }
    }

    /// <summary>
    /// Not in the database collection: these tests need only the FTP server, which serves the
    /// fixture's folder as its root.
    /// </summary>
    public class FtpTests : IClassFixture<FtpServer>
    {
        private readonly FtpServer _ftp;

        public FtpTests(FtpServer ftp)
        {
            _ftp = ftp;
        }

        [Fact]
        public void ChecksTheFtpConnection()
        {
            // A file written straight into the served folder is expected to appear in the listing.
            File.WriteAllText(Path.Combine(_ftp.Folder, "outward.xml"), "<a/>");
            string message;
            // TestFtp returns a helper for further calls and reports the outcome through message.
            var helper = DALUtilities.TestFtp("ftp://127.0.0.1:2121/", "rtgs", "secret", out message);
            Assert.Equal("FTP Connection OK", message);
            Assert.Equal(new[] { "outward.xml" }, helper.GetFileList("", ""));

            // A wrong password gives null and a non-empty error message.
            Assert.Null(DALUtilities.TestFtp("ftp://127.0.0.1:2121/", "rtgs", "wrong", out message));
            Assert.NotEqual("FTP Connection OK", message);
            Assert.NotEmpty(message);
        }
    }
}
