/*
 * Display shapes: TransactionDetail pairs an integer code with details and type text, and
 * ItemDetails holds one transaction's origin and receiver parties, amount and ids, turning its two
 * stored integers into labels on read.
 */
using System;
using System.Data.Entity;

namespace Core.DAL.Entities
{
    public class TransactionDetail
    {
        public int Code { get; set; }
        public string Details { get; set; }
        public string Type { get; set; }
    }

    public class ItemDetails
    {
        public string TxId { get; set; }
        public DateTime SettDate { get; set; }
        public DateTime CreationDate { get; set; }

        public int MessageTypeVal { get; set; }
        public string MessageType
        {
            get
            {
                // Only 0 maps to "C2C"; every other value, negatives included, reads as "B2B".
                if (MessageTypeVal == 0)
                {
                    return "C2C";
                }
                return "B2B";
            }
        }

        public int TxTypeVal { get; set; }
        public string TxType
        {
            get
            {
                // The cast never fails; a value matching none of the four cases below falls to the
                // default branch, e.g. 99 gives "Unknown:99".
                Utilities.ItemType typen = (Utilities.ItemType)TxTypeVal;
                switch (typen)
                {
                    case Utilities.ItemType.Out:
                        return "Outward";
                    case Utilities.ItemType.InRet:
                        return "Inward Return";
                    case Utilities.ItemType.Inward:
                        return "Inward";
                    case Utilities.ItemType.OutRet:
                        return "Outward Return";
                    default:
                        return "Unknown:" + TxTypeVal;
                }
            }
        }


        public string OriginBank { get; set; }
        public string OriginBranch { get; set; }
        public string OriginName { get; set; }
        public string OriginAcc { get; set; }

        public string RecvBank { get; set; }
        public string RecvBranch { get; set; }
        public string RecvName { get; set; }
        public string RecvAcc { get; set; }

        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public string DrCr { get; set; }
        public string CbsTxId { get; set; }

    }
}
