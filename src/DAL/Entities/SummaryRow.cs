/*
 * Row types for summaries: SummaryRow holds a credit count and amount overall and per currency
 * (USD, EUR, GBP, JPY), plus a label, sort order and link; BalanceRow holds one currency's opening
 * and current balance with credit and debit totals and counts. Neither computes anything from its
 * values.
 */
using System;
using System.Data.Entity;

namespace Core.DAL.Entities
{
    public class SummaryRow
    {
        public SummaryRow()
        { 
        }
        /// <summary>
        /// Parameters come in USD, EUR, JPY, GBP order, not the GBP-before-JPY order of the
        /// properties, so positional callers must follow this list.
        /// </summary>
        public SummaryRow(string type, int crcount, decimal cramount, int crcountUsd, decimal cramountUsd, int crcountEur, decimal cramountEur,
            int crcountJpy, decimal cramountJpy, int crcountGbp, decimal cramountGbp, int order, string link)
        {
            Type = type;
            CrAmount = cramount;
            CrCount = crcount;
            CrAmountUsd = cramountUsd;
            CrCountUsd = crcountUsd;
            CrAmountEur= cramountEur ;
            CrCountEur= crcountEur;
            CrAmountGbp = cramountGbp;
            CrCountGbp = crcountGbp;
            CrAmountJpy = cramountJpy;
            CrCountJpy = crcountJpy;
            Order = order;
            Link = link;
        }
        /// <summary>
        /// Leaves every per-currency count and amount at 0.
        /// </summary>
        public SummaryRow(string type, int crcount, decimal cramount, int order, string link)
        {
            Type = type;
            CrAmount = cramount;
            CrCount = crcount;          
            Order = order;
            Link = link;
        }
        public string Type { get; set; }
        public string Link { get; set; }
        public int Order { get; set; }
        public int CrCount { get; set; }
        public decimal CrAmount { get; set; }
        public int CrCountUsd { get; set; }
        public decimal CrAmountUsd { get; set; }
        public int CrCountEur { get; set; }
        public decimal CrAmountEur { get; set; }
        public int CrCountGbp { get; set; }
        public decimal CrAmountGbp { get; set; }
        public int CrCountJpy { get; set; }
        public decimal CrAmountJpy { get; set; }
    }


    public class BalanceRow
    {

        public string Currency { get; set; }

        public decimal OpBl { get; set; }
        public decimal CurrBl { get; set; }
        public decimal CrAmount { get; set; }
        public decimal DrAmount { get; set; }
        public int CrCount { get; set; }
        public int DrCount { get; set; }
    }
}
