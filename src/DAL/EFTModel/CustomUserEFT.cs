/*
 * Carries a flat user record that is not change-tracked: names, role, branch and phone as plain
 * strings, status as a UserStatus value, and creation and modification dates that are nullable and
 * stay null when unset.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;
using Core.Utilities;
namespace Core.DAL.EFTModel
{
    public class CustomUserEFT
    {
        public long UserId { get; set; }
        public String UserName { get; set; }
        public String FullName { get; set; }        
        public String EmployeeId { get; set; }
        public UserStatus StatusDesc { get; set; }
        public String RoleName { get; set; }
        public String BranchName { get; set; }
        public String PhoneNumber { get; set; }
        public DateTime? CreationDate { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public String LastActivityLogUser { get; set; }
        public String ApprovedBy { get; set; }
    }
}
