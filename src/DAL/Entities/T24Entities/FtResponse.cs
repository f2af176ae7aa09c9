/*
 * Reply shapes: a base with a success flag, error code and message, a funds-transfer reply that
 * adds a transaction id and a bridge-error flag, an account lookup reply, and a separate SMS
 * reply.
 */
namespace Core.DAL.Entities.T24Entities
{
    /// <summary>
    /// A different type from QuaneTec.ResponseBase, despite the same name and shape; namespace
    /// imports decide which one a file gets.
    /// </summary>
    public class ResponseBase
    {
        public bool Success { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class FtResponse : ResponseBase
    {
        public string T24TxId { get; set; }
        public bool BridgeError { get; set; }
    }

    /// <summary>
    /// Also differs from QuaneTec.GetAccResponse: it carries Currency, Address, MobileNo and Email
    /// in place of Image, OpMode and Mobile.
    /// </summary>
    public class GetAccResponse : ResponseBase
    {
        public string AccNo { get; set; }
        public string Balance { get; set; }
        public string Status { get; set; }
        public string Name { get; set; }
        public string Currency { get; set; }
        public string Address { get; set; }
        public string MobileNo { get; set; }
        public string Email { get; set; }
    }

    /// <summary>
    /// Does not derive from ResponseBase, so it has no Success flag; its ErrorCode is its own
    /// string property.
    /// </summary>
    public class GetSmsResponse
    {
        public string StatusPrime { get; set; }
        public string RequestId { get; set; }
        public string ResponseId { get; set; }
        public string ErrorCode { get; set; }
        public string Channel { get; set; }
    }
}
