/*
 * Reads and writes bank and branch records through the DB context and SaveAll helper inherited
 * from RepositoryBase. Methods returning IQueryable only compose a query, which runs when the
 * caller enumerates it; the List, Dictionary and single-row methods run at once. AddOtherBranch
 * and AddNewBank report their outcome as a returned string, "Success" or an exception message.
 * AddOwnBranch returns nothing and sets the inherited IsError and Message instead, so callers must
 * read those after it. Routing numbers are split by position: three characters of bank code, two
 * of district, three of branch code and a one-character check digit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.DAL.EFTModel;
using Core.DAL.Entities;
using Core.Utilities;

namespace Core.DAL.Repo
{
    /// <summary>
    /// Summary description for branchRepo
    /// </summary>
    public class BranchRepo : RepositoryBase
    {

        /// <returns>Returns bank branches active for a authorized bank.</returns>
        public IQueryable<Branch> GetOwnActiveBranches(string own)
        {
            IQueryable<Branch> branches = null;
            // The query is only composed inside this block, so a failure when the caller later
            // enumerates it is not caught here.
            try
            {
                 branches = from b in DB.Branches where b.BankCode == own && b.Rowstate == (int)EFTModel.Rowstate.Active orderby b.BranchName select b;
            }
            catch (Exception)
            {
                branches = null;
            }
            return branches;
        }

        /// <returns>Returns bank branches for a authorized bank.</returns>
        public IQueryable<Branch> GetOwnBranches(string own)
        {
            return from b in DB.Branches where b.BankCode == own orderby b.BranchName select b;
        }

        public IQueryable<Branch> GetOwnBranches(string startswith, string own)
        {
            // Only the branch name is lowered, not the argument, so startswith must be lowercase:
            // "dha" matches "Dhaka" but "Dha" does not.
            return from b in DB.Branches where b.BankCode == own && b.BranchName.ToLower().StartsWith(startswith) orderby b.BranchName select b;
        }

        /// <returns>Returns the banks from the Bank table, keyed by bank code.</returns>
        public Dictionary<string, BankDetail> GetBankDetail()
        {
            var anon = from o in DB.Banks
                       select new
                           {
                               Code = o.BankCode,
                               Detail = new BankDetail
                                   {
                                       Name = o.BankName,
                                       RoutingNo = o.DefaultRoutingNo,
                                       ShortName = o.ShortName,
                                       SwiftCode = o.SwiftCode
                                   }
                           };
            // Enumerating here runs the query, and ToDictionary throws if two banks share a
            // BankCode.
            return anon.ToDictionary(bankDetail => bankDetail.Code, bankDetail => bankDetail.Detail);
        }

        public List<BankAccount> GetOwnAccounts()
        {
            return DB.BankAccounts.ToList();
        }

        public List<BankAccountOther> GetOtherAccounts()
        {
            return DB.BankAccountOthers.ToList();
        }

        /// <returns>Returns the default branch (branch code 000) of a bank.</returns>
        public Branch GetDefaultBranch(string bankcode)
        {
            // "000" is compared with the three-character branch code that AddOwnBranch cuts from
            // routing number positions 5 to 7; the result is null when no such branch exists.
            return DB.Branches.Where(b => b.BankCode == bankcode && b.BranchCode == "000").FirstOrDefault();
        }

        public Branch GetBranchById(long branchId)
        {
            // Returns null when no branch has this id.
            return DB.Branches.Where(o => o.BranchId == branchId).FirstOrDefault(); 
        }

        public IQueryable<Bank> GetAllBanks()
        {
            return DB.Banks.OrderBy(b => b.BankCode);
        }

        public IQueryable<Bank> GetAOtherBanks(string own)
        {
            // Leaves out the caller's own bank and sorts by ShortName, unlike GetAllBanks, which
            // sorts by code.
            return from b in DB.Banks where b.BankCode != own orderby b.ShortName select b;
        }


        public IQueryable<Bank> GetOtherBank()
        {
            return from b in DB.Banks orderby b.BankCode select b;
        }

        public IQueryable<OtherBranch> GetBranchesByBank(string bankCode)
        {
            // Only branches whose Type equals BranchType.Invalid are listed; the name "invalid" refers to
            // that value, not to bad rows.
            short invalid = (short)BranchType.Invalid;
            return from b in DB.OtherBranches
                   where b.BankCodeFK == bankCode && b.Type == invalid
                   orderby b.BranchName
                   select b;
        }

        public IQueryable<BranchDetails> GetBranchDetailsByBank(string bankCode)
        {
            short invalid = (short)BranchType.Invalid;
            // Uses the same filter and order as GetBranchesByBank but projects each row to its
            // name and routing number only.
            return from b in DB.OtherBranches.Where(b => b.BankCodeFK == bankCode && b.Type == invalid).OrderBy(b=>b.BranchName)
                   select new BranchDetails() {BranchName = b.BranchName, RoutingNo =b.RoutingNo};
        }

        public OtherBranch GetBranchesByBankAndType(string bankCode, BranchType brType)
        {
            // The enum is cast to a number so that it can be compared with the stored Type column
            // inside the query.
            int type =(int) brType;
            return DB.OtherBranches.Where(b => b.BankCodeFK == bankCode && b.Type == type).FirstOrDefault();
        }

        public string AddOtherBranch(string name, string rt, string bank)
        {
            try
            {
                // Nothing is checked before inserting, so the same routing number can be added
                // more than once; a save failure is returned as its message.
                DB.AddToOtherBranches(new OtherBranch {BankCodeFK = bank, BranchName =name, RoutingNo =rt});
                SaveAll();
                return "Success";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }


        public string AddNewBank(string name ,string shName, string Rt, string swiftCode)
        {
            string param;
            try
            {
                // A bank counts as existing if any one of name, short name or routing number
                // matches, not all three.
                if(DB.Banks.Where(b=>b.BankName == name || b.ShortName == shName || b.DefaultRoutingNo ==Rt).FirstOrDefault() != null)
                {
                    return "Bank Already Exists";
                }
                // The bank code is the first three characters of the routing number; a routing
                // number shorter than three characters throws, and the catch returns that
                // exception's message.
                DB.AddToBanks(new Bank
                {
                    BankCode = Rt.Substring(0, 3),
                    BankName = name,
                    ShortName = shName,
                    DefaultRoutingNo = Rt,
                    Rowstate = (int)EFTModel.Rowstate.Active,
                    SwiftCode =swiftCode
                });
                SaveAll();
                param = "Success";
            }
            catch (Exception ex)
            {
                param = ex.Message;
            }
            return param;
        }

        public void AddOwnBranch(string name, string nameShort, string routingNo, string priCode, bool isActive,bool isForEdit, long branchID)
        {
            try
            {
                // isForEdit chooses between inserting a new branch and updating the one with
                // branchID; on insert branchID is not used.
                if (!isForEdit)
                {
                    // A duplicate needs both the name and the routing number to match, so the same
                    // name with a different routing number is accepted.
                    if (DB.Branches.Where(b => b.BranchName == name && b.RoutingNumber == routingNo).FirstOrDefault() != null)
                    {
                        IsError = true;
                        Message = "Branch Already Exists";
                        return;
                    }
                    // For routing number "123456789" the branch gets BankCode "123", DistrictId
                    // "45", BranchCode "678" and CheckDigit "9"; a routing number shorter than
                    // nine characters throws and ends in the catch below.
                    DB.AddToBranches(new Branch
                    {
                        BankCode = routingNo.Substring(0, 3),
                        DistrictId = routingNo.Substring(3, 2),
                        BranchCode = routingNo.Substring(5, 3),
                        CheckDigit = routingNo.Substring(8, 1),
                        RoutingNumber = routingNo,
                        BranchName = name,
                        BranchShortName = nameShort,
                        PrivateBranchCode = priCode,
                        Rowstate = isActive ? (int)EFTModel.Rowstate.Active : (int)EFTModel.Rowstate.InActive
                    });
                    SaveAll();
                    IsError = false;
                    Message = "Success";
                }
                else
                {
                    // The edit path runs no duplicate check, and it recomputes every code field
                    // from the new routing number.
                    var branch = DB.Branches.Where(b => b.BranchId == branchID).FirstOrDefault();
                    if (branch != null)
                    {
                        branch.BankCode = routingNo.Substring(0, 3);
                        branch.DistrictId = routingNo.Substring(3, 2);
                        branch.BranchCode = routingNo.Substring(5, 3);
                        branch.CheckDigit = routingNo.Substring(8, 1);
                        branch.BranchName = name;
                        branch.BranchShortName = nameShort;
                        branch.PrivateBranchCode = priCode;
                        branch.RoutingNumber = routingNo;
                        branch.Rowstate = isActive ? (int)EFTModel.Rowstate.Active : (int)EFTModel.Rowstate.InActive;
                        SaveAll();
                        IsError = false;
                        Message = "Success";
                    }
                    else
                    {
                        IsError = true;
                        Message = "Branch Not Found.";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a too-short routing number, is reported through IsError
                // and Message rather than thrown.
                IsError = true;
                Message = ex.Message;
            }
        }

       
        public List<Branch> GetZoneBranches(string own)
        {
            var zones =
                from i in DB.Branches
                where i.BankCode == own && i.PrivateBranchCode.Equals("zone")
                select i;

            // The rows are loaded first and then sorted by name in memory, not by the database.
            return (from i in zones.ToList() orderby i.BranchName select i).ToList();
        }

        public OtherBranch GetOtherBrachByRt(string routingNo)
        {
            // Returns the first branch with this routing number, or null when there is none.
            return DB.OtherBranches.FirstOrDefault(a => a.RoutingNo == routingNo);
        }     
       
        public string GetRecvBranchName(string receiverRt)
        {
            try
            {
            // When no branch matches, FirstOrDefault yields null and reading BranchName throws,
            // which the catch turns into an empty string.
            return DB.OtherBranches.Where(i => i.RoutingNo == receiverRt).FirstOrDefault().BranchName;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public OtherBranch GetBranchByRoutingNumber(string routingNumber)
        {
            // Performs the same lookup as GetOtherBrachByRt and returns null when nothing matches.
            return DB.OtherBranches.Where(x => x.RoutingNo == routingNumber).FirstOrDefault();
        }
    }
}
