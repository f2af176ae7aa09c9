/*
 * Request and reply for transactions by account: the request gives an account, a date range and
 * API credentials, and the reply holds an error code, a message and a list of TxData rows, each
 * with amount, currency, counterparty bank and party, an integer type and a date.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;

namespace Core.DAL.Entities
{
    public class TxByAccResp
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public List<TxData> Transactions { get; set; }
    }
    public class TxData
    {
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public int Type { get; set; }
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public string RecvSendAcc { get; set; }
        public string RecvSendName { get; set; }
        public DateTime Date { get; set; }
    }

    public class TxByAccReqData
    {
        public string Account { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public string Password { get; set; }
        public string ApiUserName { get; set; }
    }
}
