/*
 * Plain holders for bank and branch identifiers.
 */
using System;
using System.Data.Entity;

namespace Core.DAL.Entities
{
    public class BankDetail
    {
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string RoutingNo { get; set; }
        public string SwiftCode { get; set; }
        /// <summary>
        /// Joins Name with the first three characters of RoutingNo, e.g. "Alpha" and "123456789"
        /// give "Alpha-123"; a null or shorter RoutingNo makes Substring throw.
        /// </summary>
        public override string ToString()
        {
            var sub= RoutingNo.Substring(0, 3);
            return Name+"-"+ sub;
        }
    }

    
    public class BranchDetails
    {
        public string BranchName { get; set; }
        public string RoutingNo { get; set; }
        /// <summary>
        /// Formats as name, colon, routing number, e.g. "Main:123456789".
        /// </summary>
        public string NameAndRt { get { return String.Format("{0}:{1}", BranchName, RoutingNo); } }
    }
}
