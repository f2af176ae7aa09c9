namespace Core.Utilities
{
    /// <summary>
    /// Fields are static but not readonly, so an assignment anywhere changes the value for the
    /// whole process.
    /// </summary>
    public class Constants
    {
        public Constants()
        {
        }
        public static string BizSvc = "RTGS";
        public static string BizSvcRet = "RTGS_RETN";
        public static string Pacs054Debit = "DBIT";
        public static string Pacs054Credit = "CRDT";
        public static string ILF = "ILF";
        public static string Settlement = "Settlement";
        public static string AtBranch = "branch";
        public static string NotCompleted = "notcom";
        public static string NotProvided = "NOT_PROVIDED";
        /// <summary>
        /// The initial password of a new account, from the caller's appSettings key FirstPassword;
        /// "123456" when the key is absent.
        /// </summary>
        public static string FirstPassword = System.Configuration.ConfigurationManager.AppSettings["FirstPassword"] ?? "123456";
    }
}
