/*
 * Data shapes for items: a per-item record, two bank-wise aggregate rows, and small name, status,
 * type and key count pairs. The aggregate classes take raw nullable values in public fields ending
 * in Temp and expose read-only properties that turn null into zero, so display and sums never see
 * null. ItemEntityBankwiseBB also flips the sign of two amounts so that NetAmount is a plain sum.
 */
using Core.Utilities;
using System;
using System.Data.Entity;

namespace Core.DAL.Entities
{
    public class ItemEntity
    {

        public long ID { get; set; }
        public string TraceNumber { get; set; }
        public int ItemTypeInt { get; set; }
        /// <summary>
        /// Casts ItemTypeInt to ItemType and returns the member name; a number with no matching
        /// member comes back as its digits, as Enum.ToString does.
        /// </summary>
        public string ItemTypeString
        {
            get
            {
                return ((ItemType)ItemTypeInt).ToString();
            }
        }

        public DateTime SettlementDate { get; set; }
        public double Debit { get; set; }
        public double Credit { get; set; }
        public string FROM { get; set; }
        public string ToRoutingNo { get; set; }
        public string Branch { get; set; }
        public int TransactionCode { get; set; }
        public string SECC { get; set; }
        public string Account { get; set; }
        public string CompanyName { get; set; }
        public string CompanyId { get; set; }
        public string BankName { get; set; }
        public long OperBranchId { get; set; }
        public string OperBranchName { get; set; }

    }

    public class ItemEntityBankwiseBB
    {
        public int? OriginCrItemTemp;
        public double? OriginCrAmountTemp;

        public int? OriginDrItemTemp;
        public double? OriginDrAmountTemp;

        public int? RecptCrItemTemp;
        public double? RecptCrAmountTemp;

        public int? RecptDrItemTemp;
        public double? RecptDrAmountTemp;

        public string NameStr { get; set; }
        public string Code { get; set; }
        public long ZoneCode { get; set; }
        public string ZoneName { get; set; }
        public string Details { get; set; }

        /// <summary>
        /// Counts only replace null with 0; they are never negated.
        /// </summary>
        public int OriginCrItem { get { return OriginCrItemTemp ?? 0; } }
        /// <summary>
        /// Negated, so 100 becomes -100; RecptDrAmount below is negated the same way, while
        /// OriginDrAmount and RecptCrAmount stay positive.
        /// </summary>
        public double OriginCrAmount { get { return OriginCrAmountTemp != null ? -1 * OriginCrAmountTemp.Value : 0.0; } }

        public int OriginDrItem { get { return OriginDrItemTemp ?? 0; } }
        public double OriginDrAmount { get { return OriginDrAmountTemp ?? 0.0; } }

        public int RecptCrItem { get { return RecptCrItemTemp ?? 0; } }
        public double RecptCrAmount { get { return RecptCrAmountTemp ?? 0.0; } }

        public int RecptDrItem { get { return RecptDrItemTemp ?? 0; } }
        public double RecptDrAmount { get { return RecptDrAmountTemp != null ? -1 * RecptDrAmountTemp.Value : 0.0; } }

        /// <summary>
        /// Adds the four signed amounts, e.g. OriginCrAmountTemp 100, OriginDrAmountTemp null,
        /// RecptCrAmountTemp 40 and RecptDrAmountTemp 15 give -100 + 0 + 40 - 15 = -75.
        /// </summary>
        public double NetAmount { get { return OriginCrAmount + OriginDrAmount + RecptCrAmount + RecptDrAmount; } }
    }
    public class ItemEntityBankwise
    {
        public int? CountDrTemp;
        public double? TotalDrTemp;

        public int? CountCrTemp;
        public double? TotalCrTemp;

        public int? CountDrRetTemp;
        public double? TotalDrRetTemp;

        public int? CountCrRetTemp;
        public double? TotalCrRetTemp;

        /// <summary>
        /// Always an empty string, whatever Name holds.
        /// </summary>
        public string NameStr { get { return ""; } }
        public string Name { get; set; }
        /// <summary>
        /// Same null-to-zero rule as the BB class, but no count or total here changes sign.
        /// </summary>
        public int CountDr { get { return CountDrTemp ?? 0; } }
        public double TotalDr { get { return TotalDrTemp ?? 0; } }

        public int CountCr { get { return CountCrTemp ?? 0; } }
        public double TotalCr { get { return TotalCrTemp ?? 0; } }

        public int CountDrRet { get { return CountDrRetTemp ?? 0; } }
        public double TotalDrRet { get { return TotalDrRetTemp ?? 0; } }

        public int CountCrRet { get { return CountCrRetTemp ?? 0; } }
        public double TotalCrRet { get { return TotalCrRetTemp ?? 0; } }
    }

    public class NameValue
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Amount { get; set; }
    }

    public class StatusCount
    {
        public int status { get; set; }
        public int count { get; set; }

    }

    public class TypeCount
    {
        public int type { get; set; }
        public int count { get; set; }

    }

    public class KeyCount
    {
        public string keyStr { get; set; }
        public int count { get; set; }

    }
}
