/*
 * Plain record for one entry: settlement date, originating bank, company, branch, account,
 * transaction code and an integer status, with the amount held as a double.
 */
using System;
using System.Data.Entity;

namespace Core.DAL.Entities
{
    public class EntryDetailRecord
    {
        public long Id { get; set; }
        public DateTime SettlementDate { get; set; }
        public string OrigBank { get; set; }
        public string CompanyName { get; set; }
        public double Amount { get; set; }
        public string BranchName { get; set; }
        public string DfiAccountNum { get; set; }
        public string TransactionCode { get; set; }
        public int Status { get; set; }
    }
}
