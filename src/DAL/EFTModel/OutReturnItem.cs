/*
 * Pairs an item's id, settlement date and trace number with a Parent counterpart of each, and adds
 * credit and debit amounts as Double plus a branch name.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;
namespace Core.DAL.EFTModel
{
    public class OutReturnItem
    {
        public long EdrInId { get; set; }
        public long ParentEdrInId { get; set; }

        public DateTime SettDate { get; set; }
        public DateTime ParentSettDate { get; set; }

        public String TraceNo { get; set; }
        public String ParentTraceNo { get; set; }

        public Double AmountCr { get; set; }
        public Double AmountDr { get; set; }

        public String BranchName { get; set; }
    }
}
