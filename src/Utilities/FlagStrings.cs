/*
 * Declares enums for item kinds, outward and inward statuses, priorities, message kinds and
 * states, user, branch and report kinds, and RTGS codes. Explicit numbers are not declared in
 * order, and several recur across enums, such as Completed = 10 in both status enums. Members
 * without a number take the previous value plus one.
 */
namespace Core.Utilities
{
    public enum ItemType
    {
        /// <summary>
        /// Implicitly 0, 1 and 2, so inserting a member above ILF_Return renumbers the ones after
        /// it.
        /// </summary>
        Out,
        InRet,
        ILF_Return,

        Inward = 10,
        OutRet = 11,

        DirectDebit = 30,
        ILF_Debit = 40,
        IlfCr = 41,

        CrConf = 50
    }

    public enum Currency
    {
        BDT,
        USD,
        EUR,
        /// <summary>
        /// BDT, USD and EUR are 0, 1 and 2; 3 is unused.
        /// </summary>
        GBP = 4,
        JPY = 5
    }

    public enum Filter
    {
        Main,
        Return,
        All,
        Dd,
        Ilf
    }

    /// <summary>
    /// Every member has an explicit number, so reordering lines keeps the values; the set of values
    /// has gaps.
    /// </summary>
    public enum OutItemStatus
    {
        Invalid = 0,
        ReadyToCheck = 1,        
        ReadyToSend = 4,
        Sent = 2,        
        Remake = 3,
        Completed = 10,
        Cancelled = 11,
        SendingFailed = 20,
        Ack = 18,
        Nak = 19,
        FutureDated = 12,
        Rejected = 13,
        Pending = 14,
        Processing = 15,
        Parsed = 100,
        BridgeError = 53,
        Reversed = 54,
        ReadyToCheckReturn = 55,
        Returned = 16,
        Released = 17,
        Deleted = 21
    }

    public enum InItemStatus
    {
        ConfirmationReceived = 0,
        NewItem = 1,
        MakerReturned = 51,
        BridgeError = 53,
        CheckerReturned = 52,
        Completed = 10,
        Cancelled = 11,
        FutureDated = 12,
        Rejected = 13,
        Pending = 14,
        Processing = 15,
        ReturnSent = 2,
        SendingFailed = 20,
        ReturnFileGenerated = 27,
        CreditConfirmation = 5,
        DebitConfirmation = 6,
        OutRetSuccess = 56,
        OutRetFailed = 57,
        OutRetRejectedMaker = 58
    }

    public enum OutItemPriority
    {
        Invalid = 0,
        High = 11,
        Normal = 30,
        Low = 98,
    }

    public enum SettAccType
    {
        Settlement,
        ILF
    }

    public enum BizSvcEnum
    {
        RTGS_CSCT,
        RTGS_FIDD,
        RTGS_RETN
    }

    public enum LocalInstrumentEnum
    {
        RTGS_SSCT,
        RTGS_FICT,
        /// <summary>
        /// RTGS_SSCT and RTGS_FICT are 0 and 1, and None is -1.
        /// </summary>
        None = -1
    }

    public enum ActionType
    {
        Inward_New = 0,
        Outward_Send = 3,
        Inward_Make = 4,
        Inward_Check = 5,
        Outward_Make = 7,
        Outward_Check = 8,
        Undo_Outward_Check = 9,
        User_Creation = 21,
        User_Modification = 22,
        Branch_Creation = 23,
        Branch_Modification = 24,
        User_Approval = 25,
        Fatal = 99,
        UnLock_User = 26,
        Log_In_Out = 27,
        OtherActivities = 28
    }

    public enum MessageType
    {
        CancelTx,
        ChangePriority,
        GetAcc,
        GetTx,
        GetBussDay,
        TxtMessage
    }

    public enum MessageStatus
    {
        Sent,
        Ack,
        Nak,
        Ok,
        Err
    }

    public enum FileLogFileType
    {
        OutwardExcel = 1
    }

    public enum MessageDefinition
    {
        /// <summary>
        /// Names follow ISO 20022 message identifiers with underscores for dots; ToWords turns
        /// those into spaces, not dots.
        /// </summary>
        pacs_008_001_04,
        pacs_009_001_04,
    }

    public enum UserStatus
    {
        /// <summary>
        /// Default is -1, outside the 0–4 range of the other states.
        /// </summary>
        Default = -1,
        Active = 0,
        Inactive = 1,
        Pending = 2,
        PasswordNotset = 3,
        UpdatePending = 4
    }

    public enum SmsStatus
    {
        New,
        Processing,
        Sent,
    }

    public enum BranchType
    {
        Invalid,
        Local,
        Foreign,
        Misc
    }

    public enum SettlementReportType
    {
        Items,
        Returns,
        All
    }

    public enum GetTxReqType
    {
        STAT,
        DUPL
    }

    public enum MailingType
    {
        SenderOutSettleBB = 1,
        SenderInCredit = 2,
        SenderInRetCredit = 3,
        ReceiverOutSettleBB = 4
    }

    public enum TransactionCodeRtgs
    {
        CreditTransfer = 1,
        Return = 14,
        DirectDebit = 30,
        /// <summary>
        /// Govt (40) is declared after CustomOperation (41); members are identified by value, not
        /// by order.
        /// </summary>
        CustomOperation = 41,
        Govt = 40
    }

    public enum TransactionTypeRtgs
    {
        Customer,
        Bank
    }
}
