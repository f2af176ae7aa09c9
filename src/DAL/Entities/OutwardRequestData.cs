/*
 * Request and reply shapes for an outward payment call: the request carries an API user name and
 * password, amount and currency, the receiving branch routing number, sender and receiver accounts
 * and names, and several reference ids; the reply returns an integer error code, a message and a
 * transaction id.
 */
using System.Data.Entity;

namespace Core.DAL.Entities
{
    public class OutwardRequestData
    {
        public int RequestType { get; set; }
        public string ApiUserName { get; set; }
        public string Password { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public string ReceivingBranchRt { get; set; }
        public string ReceiverAccount { get; set; }
        public string ReceiverName { get; set; }
        public string SenderAccount { get; set; }
        public string SenderName { get; set; }
        public string MakerName { get; set; }
        public string Purpose { get; set; }
        public string Prtry { get; set; }
        public string Ustrd { get; set; }
        public string InstructionForNextAgent { get; set; }
        public string CellNo { get; set; }
        public string CbsFtId { get; set; }
        public string AltitudeRequestId { get; set; }
        public long BranchId { get; set; }
        public string BankCode { get; set; }
    }

    public class OutwardResponse
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string TransactionId { get; set; }
    }
}
