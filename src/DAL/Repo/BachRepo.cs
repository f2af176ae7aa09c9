/*
 * Builds an HTML fragment summarizing a bank's EFT settlement for one date. It uses a stored
 * procedure on its own BeftnEntities context, which is opened and disposed within each call.
 * Regular totals are read first and return totals second, and each pair of lines is appended to
 * the same string.
 */
using System;
using System.Linq;
using Core.DAL.BachModel;

namespace Core.DAL.Repo
{
    public class BachRepo
    {
        /// <summary>
        /// Calls SettlementSumOnlyByType with type 0 for regular items and type 1 for returns,
        /// using the first row of each. Outward is origin credit plus debit, and inward is receipt
        /// credit plus debit. For example, OriginCr 100 and OriginDr 50 give "Outward: 150". When
        /// no row comes back, both values print as 0.
        /// </summary>
        public string GetEftSettlement(string ownBankCode, DateTime settDate)
        {
            string eftSettlementDetails = "";
            SettlementSumOnlyByType_Result settlementSumOnlyByTypeResult;
            // Because the return sits inside the using block, the context is disposed as the
            // method exits.
            using (var db = new BeftnEntities())
            {
                settlementSumOnlyByTypeResult =
                    db.SettlementSumOnlyByType(ownBankCode, settDate, 0).FirstOrDefault();
                if (settlementSumOnlyByTypeResult == null)
                    eftSettlementDetails += string.Format("Outward: {0}<br />Inward: {1}<br />", 0, 0);
                else
                    eftSettlementDetails += string.Format("Outward: {0}<br />Inward: {1}<br />",
                        (settlementSumOnlyByTypeResult.OriginCrAmount.Value +
                         settlementSumOnlyByTypeResult.OriginDrAmount.Value),
                        (settlementSumOnlyByTypeResult.RecptCrAmount.Value +
                         settlementSumOnlyByTypeResult.RecptDrAmount.Value));

                settlementSumOnlyByTypeResult =
                    db.SettlementSumOnlyByType(ownBankCode, settDate, 1).FirstOrDefault();
                if (settlementSumOnlyByTypeResult == null)
                    eftSettlementDetails += string.Format("Out Ret: {0}<br />In Ret: {1}<br />", 0, 0);
                else
                    eftSettlementDetails += string.Format("Out Ret: {0}<br />In Ret: {1}",
                        (settlementSumOnlyByTypeResult.OriginCrAmount.Value +
                         settlementSumOnlyByTypeResult.OriginDrAmount.Value),
                        (settlementSumOnlyByTypeResult.RecptCrAmount.Value +
                         settlementSumOnlyByTypeResult.RecptDrAmount.Value));
                return eftSettlementDetails;
            }
        }
    }


}
