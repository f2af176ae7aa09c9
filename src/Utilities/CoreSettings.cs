/*
 * Loads mail-related settings once, when the class is first used, from the application's
 * appSettings and from a name/value section called MailerConfig, and exposes each as a public
 * static field. Missing keys fall back to false, 0 or an empty string.
 */
using System;

namespace Core.Utilities
{
    public class CoreSettings
    {
        /// <summary>
        /// A value that is present but is not boolean text makes Convert.ToBoolean throw, and that
        /// fails the whole type initializer.
        /// </summary>
        public static bool ConfigureSenderMailer = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["ConfigureSenderMailer"] ?? "false");
        public static bool ConfigureReceiverMailer = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["ConfigureReceiverMailer"] ?? "false");

        /// <summary>
        /// Static initializers run in textual order, so this field must stay above every field that
        /// reads it. The section must exist, because indexing a null here throws during type
        /// initialization.
        /// </summary>
        private static dynamic mailerConfiguration = (System.Collections.Specialized.NameValueCollection)System.Configuration.ConfigurationManager.GetSection("MailerConfig");

        public static string SMTPHost = mailerConfiguration["SMTPHost"] ?? "";
        /// <summary>
        /// A missing port becomes 0 through the "0" fallback, while non-numeric text throws a
        /// FormatException.
        /// </summary>
        public static int SMTPPort = Convert.ToInt32(mailerConfiguration["SMTPPort"] ?? "0");
        public static string DefaultMailSenderAddr = mailerConfiguration["DefaultMailSenderAddr"] ?? "";
        public static string DefaultMailSenderDisplayName = mailerConfiguration["DefaultMailSenderDisplayName"] ?? "";
        public static string DefaultMailSenderPass = mailerConfiguration["DefaultMailSenderPass"] ?? "";
        /// <summary>
        /// Unlike its neighbours, this flag is read from appSettings, not from the MailerConfig
        /// section.
        /// </summary>
        public static bool MailerSSL = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["MailerSSL"] ?? "false");
        public static string MailSubject = mailerConfiguration["MailSubject"] ?? "";
        public static string MailSenderGreeting = mailerConfiguration["MailSenderGreeting"] ?? "";
        public static string MailReceiverGreeting = mailerConfiguration["MailReceiverGreeting"] ?? "";
        public static string MailSenderOutSettleBB_1 = mailerConfiguration["MailSenderOutSettleBB_1"] ?? "";
        public static string MailSenderOutSettleBB_2 = mailerConfiguration["MailSenderOutSettleBB_2"] ?? "";
        public static string MailSenderInCredit_1 = mailerConfiguration["MailSenderInCredit_1"] ?? "";
        public static string MailSenderInCredit_2 = mailerConfiguration["MailSenderInCredit_2"] ?? "";
        public static string MailSenderInRetCredit_1 = mailerConfiguration["MailSenderInRetCredit_1"] ?? "";
        public static string MailSenderInRetCredit_2 = mailerConfiguration["MailSenderInRetCredit_2"] ?? "";
        public static string MailReceiverOutSettleBB_1 = mailerConfiguration["MailReceiverOutSettleBB_1"] ?? "";
        public static string MailReceiverOutSettleBB_2 = mailerConfiguration["MailReceiverOutSettleBB_2"] ?? "";
        public static string MailSenderFooter = mailerConfiguration["MailSenderFooter"] ?? "";
        public static string MailReceiverFooter = mailerConfiguration["MailReceiverFooter"] ?? "";

    }
}
