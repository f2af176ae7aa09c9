/*
 * Runs the library end to end against local SQLite files. It rebuilds two databases from SQL
 * scripts next to the executable, then seeds two banks and an own branch through BranchRepo. Next
 * it creates two outward payments with OutwardTransRepo and moves the second one on to
 * ReadyToSend. Finally it builds a signed camt.060 request and reads it back with
 * FullMessageParser. The payments carry the branch id read after the seeding. args[0] and args[1]
 * are read only when the certificate is loaded, after all the database work.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Core.Builder;
using Core.DAL.EFTModel;
using Core.DAL.Repo;
using Core.i20022.head00100101;
using Core.Utilities;
using Core.xml;
using Camt060 = Core.i20022.camt06000103;

namespace Example
{
    /// <summary>
    /// Core in use as its web application uses it. Arguments: a PKCS#12 signing certificate file and
    /// its password.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            // With this set, |DataDirectory| in a connection string resolves to this folder, where
            // the next two lines create the database files.
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            // CreateDatabase deletes any earlier file first, so each run starts from the bare
            // schema of the script.
            CreateDatabase(Path.Combine(folder, "eft.db"), Path.Combine(folder, "DAL", "EFT_New.sqlite.sql"));
            CreateDatabase(Path.Combine(folder, "beftn.db"), Path.Combine(folder, "BeftnDatabase.sql"));

            var branches = new BranchRepo();
            Console.WriteLine("Bank added: " + branches.AddNewBank("Own Bank", "OWN", "123450001", "OWNBBDDH"));
            branches.AddNewBank("Bangladesh Bank", "BB", "025000001", "BBHOBDDH");
            branches.AddOwnBranch("Head Office", "HO", "123450001", "001", true, false, 0);
            Console.WriteLine("Branch added: " + branches.Message);
            // The id read here goes into OwnBranch of every payment that Payment builds.
            long branchId = branches.GetDefaultBranch("123").BranchId;

            var outward = new OutwardTransRepo();
            var payments = outward.CreateEdrOutward(new List<EdrOut> { Payment(branchId, 1500.50m, "Karim"), Payment(branchId, 250000m, "Rahim") }, "123");
            foreach (var payment in payments)
            {
                Console.WriteLine("Payment " + payment.TransactionId + " to " + payment.ReceiverName + ": " + payment.Amount + " " + payment.Currency);
            }
            // Both payments start in ReadyToCheck (set by Payment); only the second is moved on
            // here, and the repository reports the outcome in Message.
            outward.UpdateEdrOutStatusById(payments[1].EdrOutId, OutItemStatus.ReadyToSend);
            Console.WriteLine(payments[1].TransactionId + ": " + outward.Message);
            Console.WriteLine("Outward status summary:");
            foreach (var line in outward.GetOutwardStatusSummary(DateTime.Today, DateTime.Today, 0))
            {
                // status comes back as a number; the cast to OutItemStatus prints the enum name,
                // for example ReadyToSend rather than its value.
                Console.WriteLine("  " + (OutItemStatus)line.status + ": " + line.count);
            }

            var banks = branches.GetBankDetail();
            // The banks are looked up by "025" and "123", which match the start of the routing
            // numbers 025000001 and 123450001 added above. The certificate loads from the PKCS#12
            // file and password given as arguments.
            var text = XmlBuilderCamt060.GenerateXml("REQ" + DateTime.Now.ToString("yyyyMMddHHmmss"), "BDT", "SET-123", banks["025"], banks["123"], new X509Certificate2(args[0], args[1]));
            var parser = new FullMessageParser(text);
            var header = parser.GetHeader();
            // The document type is named here, so GetDocument deserializes the document part of
            // the text as camt.060.
            var request = parser.GetDocument<Camt060.Document>().AcctRptgReq.RptgReq[0];
            // Acct.Id.Item can be cast to GenericAccountIdentification1 because Othr is the only
            // element that camt.060 AccountIdentification4Choice maps.
            Console.WriteLine("Signed " + header.MsgDefIdr + " " + header.BizMsgIdr + " from " + Bic(header.Fr) + " to " + Bic(header.To)
                + ": " + request.ReqdMsgNmId + " for account " + ((Camt060.GenericAccountIdentification1)request.Acct.Id.Item).Id);

            // A decimal keeps its scale, so 1500.50m becomes "1500.50" where the culture uses a
            // dot as decimal separator.
            Console.WriteLine(payments[0].TransactionId + " in words: " + DALUtilities.ConvertAmountToText.changeToWordsNew(payments[0].Amount.ToString()));
        }

        /// <summary>
        /// Builds an outward BDT item dated today, from this branch to the routing number 025000001
        /// of the second bank added.
        /// </summary>
        private static EdrOut Payment(long branchId, decimal amount, string receiver)
        {
            return new EdrOut
            {
                ItemType = (int)ItemType.Out, Status = (int)OutItemStatus.ReadyToCheck, SettlementDate = DateTime.Today, CreationDate = DateTime.Today,
                Amount = amount, Currency = "BDT", OwnBranch = branchId, OtherBranch = "025000001", SenderAccount = "0011001", SenderName = "Sender Ltd",
                ReceiverAccount = "0022002", ReceiverName = receiver, ServiceLevel = "0030", CategoryPurpose = "N/A", MakerName = "maker", Purpose = "Trade"
            };
        }

        /// <summary>
        /// The cast holds because FIId is the only element the header's Party9Choice maps.
        /// </summary>
        private static string Bic(Party9Choice party)
        {
            return ((BranchAndFinancialInstitutionIdentification5)party.Item).FinInstnId.BICFI;
        }

        private static void CreateDatabase(string file, string script)
        {
            // File.Delete does not fail when the file is absent, so a first run needs no check.
            File.Delete(file);
            using (var connection = new SQLiteConnection("data source=" + file))
            using (var command = new SQLiteCommand(File.ReadAllText(script), connection))
            {
                connection.Open();
                // The whole script is sent as one command text.
                command.ExecuteNonQuery();
            }
        }
    }
}
