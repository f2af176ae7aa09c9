/*
 * Carries the customer and transaction fields that MailDistributor fills into mail templates, and
 * its copy constructor builds a shallow copy of all twelve properties.
 */
using System;

namespace Core.Mailer
{
    public class MailingModel
    {
        public MailingModel()
        {

        }
        /// <summary>
        /// Copying property by property gives a separate object whose later changes do not affect
        /// the source; a null copyModel throws NullReferenceException.
        /// </summary>
        public MailingModel(MailingModel copyModel)
        {
            this.TransectionAccountNumber = copyModel.TransectionAccountNumber;
            this.MailReceiverAccountNumber = copyModel.MailReceiverAccountNumber;
            this.MailReceiverName = copyModel.MailReceiverName;
            this.TransactionReceiverName = copyModel.TransactionReceiverName;
            this.MailReceiverEmailAddress = copyModel.MailReceiverEmailAddress;
            this.BankName = copyModel.BankName;
            this.TransactionId = copyModel.TransactionId;
            this.Originator = copyModel.Originator;
            this.BranchName = copyModel.BranchName;
            this.TransactionReference = copyModel.TransactionReference;
            this.InitiationDate = copyModel.InitiationDate;
            this.TransactionAmount = copyModel.TransactionAmount;

        }
        /// <summary>
        /// Shown in every template as the transaction account and stored with the mail record.
        /// </summary>
        public string TransectionAccountNumber { get; set; }
        /// <summary>
        /// Used only by the credit templates.
        /// </summary>
        public string MailReceiverAccountNumber { get; set; }
        public string MailReceiverName { get; set; }
        public string TransactionReceiverName { get; set; }
        public string MailReceiverEmailAddress { get; set; }
        public string BankName { get; set; }
        public string TransactionId { get; set; }
        public string Originator { get; set; }
        public string BranchName { get; set; }
        public string TransactionReference { get; set; }
        /// <summary>
        /// Copied with the rest, but no template in MailDistributor reads it.
        /// </summary>
        public DateTime InitiationDate { get; set; }
        public decimal TransactionAmount { get; set; }
    }
}
