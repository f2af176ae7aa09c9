/*
 * Holds one record of an inbound batch as an Entity Framework entity object, mapped to the
 * EdrBatchIn type of the EFT_NewModel model and serializable as a data contract. Every stored
 * property writes through the same three steps: ReportPropertyChanging,
 * StructuralObject.SetValidValue, then ReportPropertyChanged, so the object context's change
 * tracker sees each edit. The 22 key members are all non-nullable and compare old and new values
 * first, while the 11 nullable members report on every assignment. CreateEdrBatchIn fills exactly
 * the 22 key members through those setters and leaves the nullable ones null. The non-storage
 * properties at the end derive display strings from the stored numbers and are neither mapped nor
 * data members.
 */
namespace Core.DAL.EFTModel
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="EdrBatchIn")]
    public class EdrBatchIn : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EdrBatchIn object.
        /// </summary>
        /// <param name="edrInId">Initial value of the EdrInId property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="settlementDate">Initial value of the SettlementDate property.</param>
        /// <param name="messageId">Initial value of the MessageId property.</param>
        /// <param name="transactionId">Initial value of the TransactionId property.</param>
        /// <param name="endToEndId">Initial value of the EndToEndId property.</param>
        /// <param name="instructionId">Initial value of the InstructionId property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        /// <param name="itemType">Initial value of the ItemType property.</param>
        /// <param name="adviceNo">Initial value of the AdviceNo property.</param>
        /// <param name="localInstrument">Initial value of the LocalInstrument property.</param>
        /// <param name="categoryPurpose">Initial value of the CategoryPurpose property.</param>
        /// <param name="branchId">Initial value of the BranchId property.</param>
        /// <param name="bankCode">Initial value of the BankCode property.</param>
        /// <param name="routingNumber">Initial value of the RoutingNumber property.</param>
        /// <param name="branchName">Initial value of the BranchName property.</param>
        /// <param name="privateBranchCode">Initial value of the PrivateBranchCode property.</param>
        /// <param name="otherBankCode">Initial value of the OtherBankCode property.</param>
        /// <param name="otherSwiftCode">Initial value of the OtherSwiftCode property.</param>
        /// <param name="otherBankName">Initial value of the OtherBankName property.</param>
        public static EdrBatchIn CreateEdrBatchIn(long edrInId, int status, global::System.DateTime settlementDate, string messageId, string transactionId, string endToEndId, string instructionId, decimal amount, string currency, global::System.DateTime creationDate, int itemType, int adviceNo, int localInstrument, string categoryPurpose, long branchId, string bankCode, string routingNumber, string branchName, string privateBranchCode, string otherBankCode, string otherSwiftCode, string otherBankName)
        {
            // Builds a detached instance with every non-nullable member supplied; the 11 nullable
            // members (sender and receiver details, file names, ServiceLevel, BranchShortName,
            // BbMessage, Purpose, CbsTxId) are not parameters and stay null until set afterwards.
            // Nothing here attaches the object to a context, so change notifications raised during
            // construction have no tracker to reach.
            EdrBatchIn edrBatchIn = new EdrBatchIn();
            // Each assignment goes through the public setter, not the backing field, so the
            // equality guard runs here too. On a fresh object, an argument equal to the field's
            // default (0, default DateTime or null) is skipped and the field simply keeps that
            // default.
            edrBatchIn.EdrInId = edrInId;
            edrBatchIn.Status = status;
            edrBatchIn.SettlementDate = settlementDate;
            // Because the field starts null and string inequality treats null equal to null, a
            // null messageId is caught by the guard and never reaches SetValidValue, so the
            // non-nullable check is not applied through this factory. The same holds for every
            // string argument below.
            edrBatchIn.MessageId = messageId;
            edrBatchIn.TransactionId = transactionId;
            edrBatchIn.EndToEndId = endToEndId;
            edrBatchIn.InstructionId = instructionId;
            // Decimal inequality is numeric, so an amount of 0.00m equals the field's default 0m
            // and is skipped, leaving the field at 0 with no decimal places; a non-zero amount
            // such as 10.50m is stored with its scale.
            edrBatchIn.Amount = amount;
            edrBatchIn.Currency = currency;
            edrBatchIn.CreationDate = creationDate;
            edrBatchIn.ItemType = itemType;
            edrBatchIn.AdviceNo = adviceNo;
            edrBatchIn.LocalInstrument = localInstrument;
            edrBatchIn.CategoryPurpose = categoryPurpose;
            edrBatchIn.BranchId = branchId;
            edrBatchIn.BankCode = bankCode;
            edrBatchIn.RoutingNumber = routingNumber;
            edrBatchIn.BranchName = branchName;
            edrBatchIn.PrivateBranchCode = privateBranchCode;
            edrBatchIn.OtherBankCode = otherBankCode;
            edrBatchIn.OtherSwiftCode = otherSwiftCode;
            edrBatchIn.OtherBankName = otherBankName;
            // The caller owns the returned object and must add it to a context itself for it to be
            // inserted.
            return edrBatchIn;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long EdrInId
        {
            // Key member, one of the 22 marked EntityKeyProperty; it is also exposed read-only as
            // EdrId further down.
            get
            {
                return _EdrInId;
            }
            set
            {
                // When the new value equals the stored one, the setter returns without any
                // notification. Re-assigning the current key value therefore never passes through
                // change tracking.
                if (_EdrInId != value)
                {
                    // ReportPropertyChanging runs before the field is overwritten, so the tracker
                    // can still read the old value. ReportPropertyChanged runs after the new value
                    // is in place; reordering or dropping either call leaves the tracker's view of
                    // this member out of step with the field.
                    ReportPropertyChanging("EdrInId");
                    // For value types SetValidValue takes only the value and the property name;
                    // the name must match the string passed to both Report calls, or notifications
                    // are raised for a different member.
                    _EdrInId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "EdrInId");
                    ReportPropertyChanged("EdrInId");
                }
            }
        }
        /// <summary>
        /// Backing store for EdrInId; every write in this class goes through the property, never
        /// directly to the field, so notifications are not bypassed.
        /// </summary>
        private long _EdrInId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Status
        {
            // The raw number is kept as an int; StatusStr turns it into a name by casting to
            // Utilities.InItemStatus.
            get
            {
                return _Status;
            }
            set
            {
                // Same guard as EdrInId: an unchanged status raises no change notifications.
                if (_Status != value)
                {
                    ReportPropertyChanging("Status");
                    _Status = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Status");
                    ReportPropertyChanged("Status");
                }
            }
        }
        private int _Status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime SettlementDate
        {
            get
            {
                return _SettlementDate;
            }
            set
            {
                // DateTime inequality compares only ticks, so assigning the same instant with a
                // different Kind counts as unchanged and the stored Kind is not replaced.
                if (_SettlementDate != value)
                {
                    ReportPropertyChanging("SettlementDate");
                    _SettlementDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SettlementDate");
                    ReportPropertyChanged("SettlementDate");
                }
            }
        }
        private global::System.DateTime _SettlementDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageId
        {
            get
            {
                return _MessageId;
            }
            set
            {
                // String inequality here compares contents, not references, so an equal string
                // from another source is treated as unchanged.
                if (_MessageId != value)
                {
                    ReportPropertyChanging("MessageId");
                    // The false argument marks the member non-nullable, so SetValidValue rejects
                    // null for it with a ConstraintException before the field is written.
                    _MessageId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "MessageId");
                    ReportPropertyChanged("MessageId");
                }
            }
        }
        private string _MessageId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionId
        {
            get
            {
                return _TransactionId;
            }
            set
            {
                // Key string member using the same compare-then-report pattern as MessageId.
                if (_TransactionId != value)
                {
                    ReportPropertyChanging("TransactionId");
                    // Non-nullable: null is rejected here once the value differs from what is
                    // stored.
                    _TransactionId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TransactionId");
                    ReportPropertyChanged("TransactionId");
                }
            }
        }
        private string _TransactionId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EndToEndId
        {
            get
            {
                return _EndToEndId;
            }
            set
            {
                // Key string member; a change is reported only when the contents differ.
                if (_EndToEndId != value)
                {
                    ReportPropertyChanging("EndToEndId");
                    // Non-nullable: null is refused by SetValidValue.
                    _EndToEndId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "EndToEndId");
                    ReportPropertyChanged("EndToEndId");
                }
            }
        }
        private string _EndToEndId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InstructionId
        {
            get
            {
                return _InstructionId;
            }
            set
            {
                // Key string member; a change is reported only when the contents differ.
                if (_InstructionId != value)
                {
                    ReportPropertyChanging("InstructionId");
                    _InstructionId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "InstructionId");
                    ReportPropertyChanged("InstructionId");
                }
            }
        }
        private string _InstructionId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // The decimal comparison is numeric: with 5.0m stored, assigning 5.00m counts as
                // unchanged, so the stored scale stays and Amount.ToString() still gives "5.0".
                if (_Amount != value)
                {
                    ReportPropertyChanging("Amount");
                    // The value read back here feeds amountInWordCr, which converts it to words
                    // only when it is above zero.
                    _Amount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Amount");
                    ReportPropertyChanged("Amount");
                }
            }
        }
        private decimal _Amount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                // Key string member; null is refused by SetValidValue once the value differs.
                if (_Currency != value)
                {
                    ReportPropertyChanging("Currency");
                    _Currency = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Currency");
                    ReportPropertyChanged("Currency");
                }
            }
        }
        private string _Currency;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderAccount
        {
            get
            {
                return _SenderAccount;
            }
            // Nullable, non-key member, with no equality guard: every assignment, including one of
            // the same value, raises both change notifications.
            set
            {
                ReportPropertyChanging("SenderAccount");
                // The true argument lets SetValidValue accept null for this member.
                _SenderAccount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SenderAccount");
                ReportPropertyChanged("SenderAccount");
            }
        }
        private string _SenderAccount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderName
        {
            get
            {
                return _SenderName;
            }
            set
            {
                // Nullable and unguarded like SenderAccount: any assignment is reported as a
                // change.
                ReportPropertyChanging("SenderName");
                _SenderName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SenderName");
                ReportPropertyChanged("SenderName");
            }
        }
        private string _SenderName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverAccount
        {
            get
            {
                return _ReceiverAccount;
            }
            set
            {
                // Nullable and unguarded: null is accepted, and every assignment reports a change.
                ReportPropertyChanging("ReceiverAccount");
                _ReceiverAccount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ReceiverAccount");
                ReportPropertyChanged("ReceiverAccount");
            }
        }
        private string _ReceiverAccount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            set
            {
                // Nullable and unguarded: null is accepted, and every assignment reports a change.
                ReportPropertyChanging("ReceiverName");
                _ReceiverName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
            }
        }
        private string _ReceiverName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                // Like SettlementDate, the guard compares ticks only, so a change of DateTime Kind
                // alone is not stored.
                if (_CreationDate != value)
                {
                    ReportPropertyChanging("CreationDate");
                    _CreationDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationDate");
                    ReportPropertyChanged("CreationDate");
                }
            }
        }
        private global::System.DateTime _CreationDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ItemType
        {
            get
            {
                return _ItemType;
            }
            set
            {
                // Stored as an int and cast to Utilities.ItemType by ItemTypeStr for display.
                if (_ItemType != value)
                {
                    ReportPropertyChanging("ItemType");
                    _ItemType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ItemType");
                    ReportPropertyChanged("ItemType");
                }
            }
        }
        private int _ItemType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilenameItem
        {
            get
            {
                return _FilenameItem;
            }
            set
            {
                // Nullable and unguarded: every assignment raises notifications, and null is
                // accepted.
                ReportPropertyChanging("FilenameItem");
                _FilenameItem = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FilenameItem");
                ReportPropertyChanged("FilenameItem");
            }
        }
        private string _FilenameItem;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileNameCrConf
        {
            get
            {
                return _FileNameCrConf;
            }
            set
            {
                // Nullable and unguarded: every assignment raises notifications, and null is
                // accepted.
                ReportPropertyChanging("FileNameCrConf");
                _FileNameCrConf = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FileNameCrConf");
                ReportPropertyChanged("FileNameCrConf");
            }
        }
        private string _FileNameCrConf;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AdviceNo
        {
            get
            {
                return _AdviceNo;
            }
            set
            {
                // Key int member; a change is reported only when the number differs.
                if (_AdviceNo != value)
                {
                    ReportPropertyChanging("AdviceNo");
                    _AdviceNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AdviceNo");
                    ReportPropertyChanged("AdviceNo");
                }
            }
        }
        private int _AdviceNo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceLevel
        {
            get
            {
                return _ServiceLevel;
            }
            set
            {
                // Nullable and unguarded: every assignment raises notifications, and null is
                // accepted.
                ReportPropertyChanging("ServiceLevel");
                _ServiceLevel = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ServiceLevel");
                ReportPropertyChanged("ServiceLevel");
            }
        }
        private string _ServiceLevel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LocalInstrument
        {
            get
            {
                return _LocalInstrument;
            }
            set
            {
                // Stored as an int; TxTypeStr casts this value, not a separate field, to
                // Utilities.TransactionTypeRtgs.
                if (_LocalInstrument != value)
                {
                    ReportPropertyChanging("LocalInstrument");
                    _LocalInstrument = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LocalInstrument");
                    ReportPropertyChanged("LocalInstrument");
                }
            }
        }
        private int _LocalInstrument;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryPurpose
        {
            get
            {
                return _CategoryPurpose;
            }
            set
            {
                // Key string member; null is rejected by SetValidValue when it differs from the
                // stored value.
                if (_CategoryPurpose != value)
                {
                    ReportPropertyChanging("CategoryPurpose");
                    _CategoryPurpose = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CategoryPurpose");
                    ReportPropertyChanged("CategoryPurpose");
                }
            }
        }
        private string _CategoryPurpose;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long BranchId
        {
            get
            {
                return _BranchId;
            }
            set
            {
                // Key long member; a change is reported only when the number differs.
                if (_BranchId != value)
                {
                    ReportPropertyChanging("BranchId");
                    _BranchId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BranchId");
                    ReportPropertyChanged("BranchId");
                }
            }
        }
        private long _BranchId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BankCode
        {
            get
            {
                return _BankCode;
            }
            set
            {
                // Key string member; a change is reported only when the contents differ.
                if (_BankCode != value)
                {
                    ReportPropertyChanging("BankCode");
                    _BankCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BankCode");
                    ReportPropertyChanged("BankCode");
                }
            }
        }
        private string _BankCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RoutingNumber
        {
            get
            {
                return _RoutingNumber;
            }
            set
            {
                // Key string member; a change is reported only when the contents differ.
                if (_RoutingNumber != value)
                {
                    ReportPropertyChanging("RoutingNumber");
                    _RoutingNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "RoutingNumber");
                    ReportPropertyChanged("RoutingNumber");
                }
            }
        }
        private string _RoutingNumber;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BranchName
        {
            get
            {
                return _BranchName;
            }
            set
            {
                // Key string member; a change is reported only when the contents differ.
                if (_BranchName != value)
                {
                    ReportPropertyChanging("BranchName");
                    _BranchName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BranchName");
                    ReportPropertyChanged("BranchName");
                }
            }
        }
        private string _BranchName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PrivateBranchCode
        {
            get
            {
                return _PrivateBranchCode;
            }
            set
            {
                // Key string member; a change is reported only when the contents differ.
                if (_PrivateBranchCode != value)
                {
                    ReportPropertyChanging("PrivateBranchCode");
                    _PrivateBranchCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PrivateBranchCode");
                    ReportPropertyChanged("PrivateBranchCode");
                }
            }
        }
        private string _PrivateBranchCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BranchShortName
        {
            get
            {
                return _BranchShortName;
            }
            set
            {
                // Nullable and unguarded: every assignment raises notifications, and null is
                // accepted.
                ReportPropertyChanging("BranchShortName");
                _BranchShortName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BranchShortName");
                ReportPropertyChanged("BranchShortName");
            }
        }
        private string _BranchShortName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherBankCode
        {
            get
            {
                return _OtherBankCode;
            }
            set
            {
                // Key string member; a change is reported only when the contents differ.
                if (_OtherBankCode != value)
                {
                    ReportPropertyChanging("OtherBankCode");
                    _OtherBankCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "OtherBankCode");
                    ReportPropertyChanged("OtherBankCode");
                }
            }
        }
        private string _OtherBankCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherSwiftCode
        {
            get
            {
                return _OtherSwiftCode;
            }
            set
            {
                // Key string member; a change is reported only when the contents differ.
                if (_OtherSwiftCode != value)
                {
                    ReportPropertyChanging("OtherSwiftCode");
                    _OtherSwiftCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "OtherSwiftCode");
                    ReportPropertyChanged("OtherSwiftCode");
                }
            }
        }
        private string _OtherSwiftCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherBankName
        {
            get
            {
                return _OtherBankName;
            }
            set
            {
                // Key string member; a change is reported only when the contents differ.
                if (_OtherBankName != value)
                {
                    ReportPropertyChanging("OtherBankName");
                    _OtherBankName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "OtherBankName");
                    ReportPropertyChanged("OtherBankName");
                }
            }
        }
        private string _OtherBankName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BbMessage
        {
            get
            {
                return _BbMessage;
            }
            set
            {
                // Nullable and unguarded: every assignment raises notifications, and null is
                // accepted.
                ReportPropertyChanging("BbMessage");
                _BbMessage = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BbMessage");
                ReportPropertyChanged("BbMessage");
            }
        }
        private string _BbMessage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Purpose
        {
            get
            {
                return _Purpose;
            }
            set
            {
                // Nullable and unguarded: every assignment raises notifications, and null is
                // accepted.
                ReportPropertyChanging("Purpose");
                _Purpose = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Purpose");
                ReportPropertyChanged("Purpose");
            }
        }
        private string _Purpose;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CbsTxId
        {
            get
            {
                return _CbsTxId;
            }
            set
            {
                // Nullable and unguarded: every assignment raises notifications, and null is
                // accepted.
                ReportPropertyChanging("CbsTxId");
                _CbsTxId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CbsTxId");
                ReportPropertyChanged("CbsTxId");
            }
        }
        private string _CbsTxId;
    
        #endregion
        #region Non-Storage Properties

        /// <summary>
        /// Read-only alias that returns EdrInId unchanged. It carries no mapping or DataMember
        /// attribute, so it is neither stored nor serialized, and it reflects any later change to
        /// EdrInId.
        /// </summary>
        public long EdrId { 
            get { return EdrInId; }            
        }

        /// <summary>
        /// Casts Status to Utilities.InItemStatus and returns the enum's ToString. A number with no
        /// matching named member still casts without error, and ToString then returns its digits,
        /// for example "7" for a status of 7.
        /// </summary>
        public string StatusStr { get { return ((Utilities.InItemStatus)Status).ToString(); } }

        /// <summary>
        /// Same cast-and-name pattern, applied to ItemType with Utilities.ItemType; an unnamed
        /// number comes back as its digits.
        /// </summary>
        public string ItemTypeStr { get { return ((Utilities.ItemType)ItemType).ToString(); } }

        /// <summary>
        /// Derives its text from LocalInstrument through Utilities.TransactionTypeRtgs; an unnamed
        /// number comes back as its digits.
        /// </summary>
        public string TxTypeStr { get { return ((Utilities.TransactionTypeRtgs)LocalInstrument).ToString(); } }

        /// <summary>
        /// In-memory only: it has no mapping attribute, and with the class marked as a data
        /// contract, a member without DataMember is skipped by the serializer. Its value is
        /// therefore lost on reload or serialization and starts as null.
        /// </summary>
        public string TxCodeDetails { get; set; }

        public string ReturnReason
        {
            // Returns a fixed empty string whatever the record holds; nothing in this class sets
            // or stores it.
            get { return ""; }
        }

        public string ReturnReasonInfo
        {
            // Returns a fixed empty string whatever the record holds; nothing in this class sets
            // or stores it.
            get { return ""; }
        }

        public string OtherBranchName
        {
            // Returns a fixed empty string whatever the record holds; it is separate from the
            // stored BranchName and BranchShortName.
            get { return ""; }
        }

        public string amountInWordCr
        {
            get
            {
                // Only a strictly positive amount is converted; zero and negative amounts fall
                // through to the empty result below.
                if (this.Amount > 0)
                {
                    // decimal.ToString() uses the current thread culture and keeps the stored
                    // scale, so 1500.50m is passed as "1500.50", or as "1500,50" under a culture
                    // with a comma decimal separator. The conversion helper receives exactly that
                    // text, and its result is returned as is.
                    return Utilities.DALUtilities.ConvertAmountToText.changeToWordsNew(this.Amount.ToString());
                }
                // Reached for any amount of zero or less, so callers get an empty string instead
                // of words.
                return "";
            }
        }

        #endregion
    }
}
