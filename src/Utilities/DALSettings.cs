/*
 * Declares values shared by the data layer: strings that read as setting names, FTP and folder
 * fragments, and a not-found message, plus AES key and IV bytes. Each field is public static and
 * neither const nor readonly, so an assignment anywhere changes it for every later reader in the
 * process.
 */
using System.Text;
using Core.DAL.Entities;

namespace Core.Utilities
{
    public class DALSettings
    {
        public static string CGATE_OWNER = "cgateowner";

        public static string FTP_name = "FtpUserName";
        public static string FTP_pass = "FtpPassword";
        public static string FTP_ip = "FtpIP";
        public static string FTP_pathOutward = "FtpOutEntry";
        public static string FTP_pathOutReturn = "FtpOutReturn";
        /// <summary>
        /// URI scheme prefix, including the two slashes.
        /// </summary>
        public static string FTP_ftp = "ftp://";
        public static string PATH_outward = "PathOut";
        public static string PATH_out_return = "PathOutReturn";
        public static string PATH_complete = "PathComplete";
        /// <summary>
        /// Verbatim literal, so this is a folder name followed by a single backslash, which makes
        /// it a relative Windows path segment.
        /// </summary>
        public static string PATH_out_temp = @"temp\";

        public static string IsSaturdayOpen = "IsSaturdayOpen";
        public static string IsFridayOpen = "IsFridayOpen";
        public static string IsBranchUserMakeOpen = "IsBranchUserMakeOpen";
        public static string BranchOutRetTime = "BranchOutRetTime";

        public static string CertificateCn = "CertificateCn";
        public static string CertificateExpiry = "CertificateExpiry";
        public static string PasswordExpiry = "PasswordExpiry";
        public static string PasswordMinLength = "PasswordMinLength";
        public static string PasswordSpecialChar = "PasswordSpecialChar";

        public static string StopOutward = "StopOutward";

        public static string BalanceEnquiryInterval = "BalanceEnquiryInterval";
        public static string Holiday = "Holiday";

        public static string Item_Not_Found = "Item Not Found";

        public static string CBS_Inputer_Pass = "CBSInputerPass";

        public static string CBS_Authorizer_Pass = "CBSAuthorizerPass";

        /// <summary>
        /// ASCII encoding gives one byte per character, so the key length equals the literal's
        /// length, and AES accepts only 16, 24 or 32-byte keys.
        /// </summary>
        public static byte[] CBS_AES_Key = Encoding.ASCII.GetBytes("REPLACE_WITH_32_BYTE_AES_KEY____");

        /// <summary>
        /// The IV must be exactly 16 bytes, the AES block size.
        /// </summary>
        public static byte[] CBS_AES_IV = Encoding.ASCII.GetBytes("REPLACE_16B_IV__");
        
    }
}
