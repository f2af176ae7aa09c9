/*
 * Reads reference data from the inherited context: active return reasons per group, transaction
 * codes keyed by code, district names collected from zones, and transaction categories.
 */
using System.Collections.Generic;
using System.Linq;
using Core.DAL.EFTModel;

namespace Core.DAL.Repo
{
    public class ApplicationRepository : RepositoryBase
    {
        public List<ReturnReason> GetReturnReasonsByGroupList(string groupName)
        {
            // Only active reasons are returned, and the list is materialized immediately.
            return DB.ReturnReasons.Where(o => o.Group == groupName && o.IsActive).ToList<ReturnReason>();
        }

        public Dictionary<int, TransactionCode> GetTransactionCodesDictionary()
        {
            // A duplicate Code makes ToDictionary throw. No catch surrounds this call, so the
            // exception propagates.
            return DB.TransactionCodes.ToDictionary(transactionCode => transactionCode.Code);
        }

        public Dictionary<string, string> GetDistrictList()
        {
            var districts = new Dictionary<string, string>();
            try
            {
                foreach (var zone in DB.Zones)
                {
                    // Zones that share a DistrictCode collapse to one entry holding the last name
                    // read. Any failure returns an empty dictionary.
                    districts[zone.DistrictCode] = zone.DistrictName;
                }
                return districts;
            }
            catch
            {
                return new Dictionary<string, string>();
            }
        }

        public IEnumerable<TransactionCategory> GetAllTransactionCategories()
        {
            // Returns the set itself, so the query runs each time it is enumerated.
            return DB.TransactionCategories;
        }
    }
}
