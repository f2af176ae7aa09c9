/*
 * Declares two plain property bags for outgoing items. Unlike the entities beside them, they have
 * no model mapping, change tracking or serialization attributes, so they hold whatever a caller
 * assigns without validation. The using directive brings OutItemStatus into scope for their
 * StatusStr views.
 */
using Core.Utilities;
namespace Core.DAL.EFTModel
{
    public class EdrOutExcel
    {
        public string ReceivingBankRt { get; set; }
        public string ReceiverBranchName { get; set; }
        public string ReceiverBankName { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverAcc { get; set; }
        public string Purpose { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// Same enum-name view as EdrBatchOut.StatusStr: a Status with no OutItemStatus member
        /// shows as its digits.
        /// </summary>
        public string StatusStr { get { return (OutItemStatus)this.Status + ""; } }
        public string Priority { get; set; }
        public string SenderNameCBS { get; set; }
        public string SenderAcc { get; set; }
        public string SenderBalance { get; set; }
        public bool IsValidForCBS { get; set; }
        public string ErrorMessage { get; set; }
        public string SenderEmail { get; set; }
        public string ReceiverEmail { get; set; }
        public string TransactionId { get; set; }
    }
    /// <summary>
    /// A smaller shape than EdrOutExcel: it keeps the receiver, amount and status fields, has
    /// SenderName where the other has SenderNameCBS, and drops the balance, validity,
    /// error-message, email and transaction-id fields.
    /// </summary>
    public class EdrOutExcelBatch
    {
        public string ReceivingBankRt { get; set; }
        public string ReceiverBranchName { get; set; }
        public string ReceiverBankName { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverAcc { get; set; }
        public string SenderName { get; set; }
        public string SenderAcc { get; set; }
        public string Purpose { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public int Status { get; set; }
        public string StatusStr { get { return (OutItemStatus)this.Status + ""; } }
        public string Priority { get; set; }
    }
    }
