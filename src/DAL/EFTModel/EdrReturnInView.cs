/*
 * Maps one entity type of an Entity Framework ObjectContext model onto a change-tracked .NET
 * object, with one backing field for each mapped column. Twenty-seven non-nullable columns are
 * flagged as entity-key members, so an instance's identity is the combination of all of them.
 * CreateEdrReturnInView fills exactly those twenty-seven and leaves the eleven nullable columns
 * null. Every mapped setter wraps its field write in ReportPropertyChanging and
 * ReportPropertyChanged, so the owning context sees each edit. Unmapped members at the end turn
 * the integer columns Status, ItemType and LocalInstrument into enum names, turn the amount into
 * text, and hold one string that callers set.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using Core.Utilities;

namespace Core.DAL.EFTModel
{
    /// <summary>
    /// The EdmEntityType name and namespace must match the conceptual model entry, because the
    /// ObjectContext metadata uses them to resolve this class to its entity type. IsReference=true
    /// makes DataContractSerializer write each instance once and refer back to it by id, so shared
    /// or cyclic references survive a round trip. Serializable also opts the type into field-based
    /// runtime serialization.
    /// </summary>
    [EdmEntityType(NamespaceName="EFT_NewModel", Name="EdrReturnInView")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class EdrReturnInView : EntityObject    {
        #region Factory Method

        /// <summary>
        /// Create a new EdrReturnInView object.
        /// </summary>
        /// <param name="edrInId">Initial value of the EdrInId property.</param>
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
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="returnReasonInfo">Initial value of the ReturnReasonInfo property.</param>
        /// <param name="returnReason">Initial value of the ReturnReason property.</param>
        /// <param name="makerName">Initial value of the MakerName property.</param>
        /// <param name="parentTxId">Initial value of the ParentTxId property.</param>
        /// <param name="parentEdrInId">Initial value of the ParentEdrInId property.</param>
        public static EdrReturnInView CreateEdrReturnInView(global::System.Int64 edrInId, global::System.DateTime settlementDate, global::System.String messageId, global::System.String transactionId, global::System.String endToEndId, global::System.String instructionId, global::System.Decimal amount, global::System.String currency, global::System.DateTime creationDate, global::System.Int32 itemType, global::System.Int32 adviceNo, global::System.Int32 localInstrument, global::System.String categoryPurpose, global::System.Int64 branchId, global::System.String bankCode, global::System.String routingNumber, global::System.String branchName, global::System.String privateBranchCode, global::System.String otherBankCode, global::System.String otherSwiftCode, global::System.String otherBankName, global::System.Int32 status, global::System.String returnReasonInfo, global::System.String returnReason, global::System.String makerName, global::System.String parentTxId, global::System.Int64 parentEdrInId)
        {
            // The object is built with the parameterless constructor and then filled through the
            // public setters, so each value passes through the same guard and SetValidValue path
            // as any later edit. On a fresh instance every field still holds its default. An
            // argument equal to that default, such as edrInId 0 or a null string, is skipped by
            // the setter's equality check. So a null string parameter leaves that key field null
            // without reaching the non-null check.
            EdrReturnInView edrReturnInView = new EdrReturnInView();
            edrReturnInView.EdrInId = edrInId;
            edrReturnInView.SettlementDate = settlementDate;
            edrReturnInView.MessageId = messageId;
            edrReturnInView.TransactionId = transactionId;
            edrReturnInView.EndToEndId = endToEndId;
            edrReturnInView.InstructionId = instructionId;
            edrReturnInView.Amount = amount;
            edrReturnInView.Currency = currency;
            edrReturnInView.CreationDate = creationDate;
            edrReturnInView.ItemType = itemType;
            edrReturnInView.AdviceNo = adviceNo;
            edrReturnInView.LocalInstrument = localInstrument;
            edrReturnInView.CategoryPurpose = categoryPurpose;
            edrReturnInView.BranchId = branchId;
            edrReturnInView.BankCode = bankCode;
            edrReturnInView.RoutingNumber = routingNumber;
            edrReturnInView.BranchName = branchName;
            edrReturnInView.PrivateBranchCode = privateBranchCode;
            edrReturnInView.OtherBankCode = otherBankCode;
            edrReturnInView.OtherSwiftCode = otherSwiftCode;
            edrReturnInView.OtherBankName = otherBankName;
            edrReturnInView.Status = status;
            edrReturnInView.ReturnReasonInfo = returnReasonInfo;
            edrReturnInView.ReturnReason = returnReason;
            edrReturnInView.MakerName = makerName;
            edrReturnInView.ParentTxId = parentTxId;
            edrReturnInView.ParentEdrInId = parentEdrInId;
            return edrReturnInView;
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// A read-only alias for EdrInId. It carries neither EdmScalarProperty nor DataMember, so
        /// Entity Framework does not map it and contract serialization leaves it out. Readers
        /// always get whatever EdrInId holds at that moment.
        /// </summary>
        public long EdrId
        {
            get { return this.EdrInId; }
        }
        
        /// <summary>
        /// This is one of 27 properties flagged EntityKeyProperty=true. Together they form the
        /// composite EntityKey, so two rows count as the same entity only when all 27 values match.
        /// IsNullable=false tells the model that the column never holds null.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 EdrInId
        {
            get
            {
                return _EdrInId;
            }
            set
            {
                // The inequality check makes assigning the current value a no-op that sends no
                // notifications. This matters for key members: the change tracker rejects edits to
                // key properties of a tracked entity, and the check lets code reassign an
                // unchanged key without reaching that rejection.
                if (_EdrInId != value)
                {
                    // Changing must come before the field write, so the tracker can record the
                    // original value while it is still in the field. Changed comes after the
                    // write, marks the property modified and raises PropertyChanged. Swapping or
                    // dropping either call would leave the context with a wrong original value or
                    // unaware of the edit.
                    ReportPropertyChanging("EdrInId");
                    // For an Int64 this overload returns its argument unchanged, so the stored
                    // number is exactly the one assigned.
                    _EdrInId = StructuralObject.SetValidValue(value, "EdrInId");
                    ReportPropertyChanged("EdrInId");
                }
            }
        }
        /// <summary>
        /// The getter reads this backing store directly. Writing the field without going through
        /// the setter bypasses change tracking, so the context would never see the edit.
        /// </summary>
        private global::System.Int64 _EdrInId;
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime SettlementDate
        {
            get
            {
                return _SettlementDate;
            }
            set
            {
                // DateTime's != compares ticks only and ignores Kind. Assigning the same clock
                // time with a different Kind is therefore skipped, and the stored value keeps its
                // old Kind.
                if (_SettlementDate != value)
                {
                    ReportPropertyChanging("SettlementDate");
                    _SettlementDate = StructuralObject.SetValidValue(value, "SettlementDate");
                    ReportPropertyChanged("SettlementDate");
                }
            }
        }
        private global::System.DateTime _SettlementDate;
        
        /// <summary>
        /// This is the first string key member. The model flag IsNullable=false and the false
        /// passed to SetValidValue in the setter agree, and the remaining string key properties
        /// follow the same pairing.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String MessageId
        {
            get
            {
                return _MessageId;
            }
            set
            {
                if (_MessageId != value)
                {
                    ReportPropertyChanging("MessageId");
                    // Passing false marks the string as non-nullable, so a null value throws a
                    // ConstraintException naming MessageId and the assignment to the field never
                    // completes. Because of the guard above, null reaches this call only when the
                    // field currently holds a non-null string.
                    _MessageId = StructuralObject.SetValidValue(value, false, "MessageId");
                    ReportPropertyChanged("MessageId");
                }
            }
        }
        private global::System.String _MessageId;
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String TransactionId
        {
            get
            {
                return _TransactionId;
            }
            set
            {
                // String != compares contents ordinally, so replacing "ABC" with "ABC" is skipped,
                // while replacing it with "abc" counts as a key change.
                if (_TransactionId != value)
                {
                    ReportPropertyChanging("TransactionId");
                    _TransactionId = StructuralObject.SetValidValue(value, false, "TransactionId");
                    ReportPropertyChanged("TransactionId");
                }
            }
        }
        private global::System.String _TransactionId;
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String EndToEndId
        {
            get
            {
                return _EndToEndId;
            }
            set
            {
                if (_EndToEndId != value)
                {
                    ReportPropertyChanging("EndToEndId");
                    _EndToEndId = StructuralObject.SetValidValue(value, false, "EndToEndId");
                    ReportPropertyChanged("EndToEndId");
                }
            }
        }
        private global::System.String _EndToEndId;
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String InstructionId
        {
            get
            {
                return _InstructionId;
            }
            set
            {
                if (_InstructionId != value)
                {
                    ReportPropertyChanging("InstructionId");
                    _InstructionId = StructuralObject.SetValidValue(value, false, "InstructionId");
                    ReportPropertyChanged("InstructionId");
                }
            }
        }
        private global::System.String _InstructionId;
        
        /// <summary>
        /// Amount is part of the key too, and it is also the input to amountInWordCr further down.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // Decimal comparison ignores trailing zeros, so 100.0m and 100.00m are equal. That
                // assignment is skipped, and the stored scale, which Amount.ToString later shows,
                // stays as it was.
                if (_Amount != value)
                {
                    ReportPropertyChanging("Amount");
                    _Amount = StructuralObject.SetValidValue(value, "Amount");
                    ReportPropertyChanged("Amount");
                }
            }
        }
        private global::System.Decimal _Amount;
        
        /// <summary>
        /// Currency is a non-nullable key string. Its text is stored as given, and nothing here
        /// trims or changes the case of the value.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                if (_Currency != value)
                {
                    ReportPropertyChanging("Currency");
                    _Currency = StructuralObject.SetValidValue(value, false, "Currency");
                    ReportPropertyChanged("Currency");
                }
            }
        }
        private global::System.String _Currency;
        
        /// <summary>
        /// This is the first of the 11 nullable, non-key columns. The factory never sets these, so
        /// a new object holds null here until something assigns a value.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SenderAccount
        {
            get
            {
                return _SenderAccount;
            }
            set
            {
                // Unlike the key setters, there is no equality check. Every assignment, even of
                // the same value, reports a change and raises PropertyChanged, and the context can
                // mark the column modified even though nothing differs.
                ReportPropertyChanging("SenderAccount");
                // Passing true allows null, so clearing the value with null is accepted and
                // stored.
                _SenderAccount = StructuralObject.SetValidValue(value, true, "SenderAccount");
                ReportPropertyChanged("SenderAccount");
            }
        }
        private global::System.String _SenderAccount;
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SenderName
        {
            get
            {
                return _SenderName;
            }
            set
            {
                ReportPropertyChanging("SenderName");
                _SenderName = StructuralObject.SetValidValue(value, true, "SenderName");
                ReportPropertyChanged("SenderName");
            }
        }
        private global::System.String _SenderName;
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ReceiverAccount
        {
            get
            {
                return _ReceiverAccount;
            }
            set
            {
                ReportPropertyChanging("ReceiverAccount");
                _ReceiverAccount = StructuralObject.SetValidValue(value, true, "ReceiverAccount");
                ReportPropertyChanged("ReceiverAccount");
            }
        }
        private global::System.String _ReceiverAccount;
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            set
            {
                ReportPropertyChanging("ReceiverName");
                _ReceiverName = StructuralObject.SetValidValue(value, true, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
            }
        }
        private global::System.String _ReceiverName;
        
        /// <summary>
        /// CreationDate is a key member alongside SettlementDate. The Kind rule noted for
        /// SettlementDate applies here too, because the guard uses the same DateTime comparison.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                if (_CreationDate != value)
                {
                    ReportPropertyChanging("CreationDate");
                    _CreationDate = StructuralObject.SetValidValue(value, "CreationDate");
                    ReportPropertyChanged("CreationDate");
                }
            }
        }
        private global::System.DateTime _CreationDate;
        
        /// <summary>
        /// The attribute order differs from the neighbouring properties but has no effect.
        /// ItemTypeStr casts this integer to Core.Utilities.ItemType, so a value outside that enum
        /// is still stored here and only shows up as digits there.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ItemType
        {
            get
            {
                return _ItemType;
            }
            set
            {
                if (_ItemType != value)
                {
                    ReportPropertyChanging("ItemType");
                    _ItemType = StructuralObject.SetValidValue(value, "ItemType");
                    ReportPropertyChanged("ItemType");
                }
            }
        }
        private global::System.Int32 _ItemType;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FilenameItem
        {
            get
            {
                return _FilenameItem;
            }
            set
            {
                // As with the other nullable columns, this setter has no guard, so every
                // assignment notifies the context, including assigning null over null.
                ReportPropertyChanging("FilenameItem");
                _FilenameItem = StructuralObject.SetValidValue(value, true, "FilenameItem");
                ReportPropertyChanged("FilenameItem");
            }
        }
        private global::System.String _FilenameItem;
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FileNameCrConf
        {
            get
            {
                return _FileNameCrConf;
            }
            set
            {
                ReportPropertyChanging("FileNameCrConf");
                _FileNameCrConf = StructuralObject.SetValidValue(value, true, "FileNameCrConf");
                ReportPropertyChanged("FileNameCrConf");
            }
        }
        private global::System.String _FileNameCrConf;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 AdviceNo
        {
            get
            {
                return _AdviceNo;
            }
            set
            {
                if (_AdviceNo != value)
                {
                    ReportPropertyChanging("AdviceNo");
                    _AdviceNo = StructuralObject.SetValidValue(value, "AdviceNo");
                    ReportPropertyChanged("AdviceNo");
                }
            }
        }
        private global::System.Int32 _AdviceNo;
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ServiceLevel
        {
            get
            {
                return _ServiceLevel;
            }
            set
            {
                ReportPropertyChanging("ServiceLevel");
                _ServiceLevel = StructuralObject.SetValidValue(value, true, "ServiceLevel");
                ReportPropertyChanged("ServiceLevel");
            }
        }
        private global::System.String _ServiceLevel;
        
        /// <summary>
        /// The value is stored as a plain int. TxTypeStr reinterprets it as TransactionTypeRtgs
        /// when displayed, and any int is accepted here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 LocalInstrument
        {
            get
            {
                return _LocalInstrument;
            }
            set
            {
                if (_LocalInstrument != value)
                {
                    ReportPropertyChanging("LocalInstrument");
                    _LocalInstrument = StructuralObject.SetValidValue(value, "LocalInstrument");
                    ReportPropertyChanged("LocalInstrument");
                }
            }
        }
        private global::System.Int32 _LocalInstrument;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String CategoryPurpose
        {
            get
            {
                return _CategoryPurpose;
            }
            set
            {
                if (_CategoryPurpose != value)
                {
                    ReportPropertyChanging("CategoryPurpose");
                    _CategoryPurpose = StructuralObject.SetValidValue(value, false, "CategoryPurpose");
                    ReportPropertyChanged("CategoryPurpose");
                }
            }
        }
        private global::System.String _CategoryPurpose;
        
        /// <summary>
        /// BranchId is an Int64 key member. For this type SetValidValue passes the value through
        /// unchanged, as it does for EdrInId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 BranchId
        {
            get
            {
                return _BranchId;
            }
            set
            {
                if (_BranchId != value)
                {
                    ReportPropertyChanging("BranchId");
                    _BranchId = StructuralObject.SetValidValue(value, "BranchId");
                    ReportPropertyChanged("BranchId");
                }
            }
        }
        private global::System.Int64 _BranchId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String BankCode
        {
            get
            {
                return _BankCode;
            }
            set
            {
                if (_BankCode != value)
                {
                    ReportPropertyChanging("BankCode");
                    _BankCode = StructuralObject.SetValidValue(value, false, "BankCode");
                    ReportPropertyChanged("BankCode");
                }
            }
        }
        private global::System.String _BankCode;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String RoutingNumber
        {
            get
            {
                return _RoutingNumber;
            }
            set
            {
                if (_RoutingNumber != value)
                {
                    ReportPropertyChanging("RoutingNumber");
                    _RoutingNumber = StructuralObject.SetValidValue(value, false, "RoutingNumber");
                    ReportPropertyChanged("RoutingNumber");
                }
            }
        }
        private global::System.String _RoutingNumber;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String BranchName
        {
            get
            {
                return _BranchName;
            }
            set
            {
                if (_BranchName != value)
                {
                    ReportPropertyChanging("BranchName");
                    _BranchName = StructuralObject.SetValidValue(value, false, "BranchName");
                    ReportPropertyChanged("BranchName");
                }
            }
        }
        private global::System.String _BranchName;
        
        /// <summary>
        /// This key string follows the non-null rule for strings: once the field holds text,
        /// assigning null throws instead of clearing it.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String PrivateBranchCode
        {
            get
            {
                return _PrivateBranchCode;
            }
            set
            {
                if (_PrivateBranchCode != value)
                {
                    ReportPropertyChanging("PrivateBranchCode");
                    _PrivateBranchCode = StructuralObject.SetValidValue(value, false, "PrivateBranchCode");
                    ReportPropertyChanged("PrivateBranchCode");
                }
            }
        }
        private global::System.String _PrivateBranchCode;
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String BranchShortName
        {
            get
            {
                return _BranchShortName;
            }
            set
            {
                ReportPropertyChanging("BranchShortName");
                _BranchShortName = StructuralObject.SetValidValue(value, true, "BranchShortName");
                ReportPropertyChanged("BranchShortName");
            }
        }
        private global::System.String _BranchShortName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String OtherBankCode
        {
            get
            {
                return _OtherBankCode;
            }
            set
            {
                if (_OtherBankCode != value)
                {
                    ReportPropertyChanging("OtherBankCode");
                    _OtherBankCode = StructuralObject.SetValidValue(value, false, "OtherBankCode");
                    ReportPropertyChanged("OtherBankCode");
                }
            }
        }
        private global::System.String _OtherBankCode;
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String OtherSwiftCode
        {
            get
            {
                return _OtherSwiftCode;
            }
            set
            {
                if (_OtherSwiftCode != value)
                {
                    ReportPropertyChanging("OtherSwiftCode");
                    _OtherSwiftCode = StructuralObject.SetValidValue(value, false, "OtherSwiftCode");
                    ReportPropertyChanged("OtherSwiftCode");
                }
            }
        }
        private global::System.String _OtherSwiftCode;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String OtherBankName
        {
            get
            {
                return _OtherBankName;
            }
            set
            {
                if (_OtherBankName != value)
                {
                    ReportPropertyChanging("OtherBankName");
                    _OtherBankName = StructuralObject.SetValidValue(value, false, "OtherBankName");
                    ReportPropertyChanged("OtherBankName");
                }
            }
        }
        private global::System.String _OtherBankName;
        
        /// <summary>
        /// Status is an integer key member that StatusStr reads back as InItemStatus. Because it is
        /// part of the key, changing it on a tracked entity falls under the same key-edit rejection
        /// as the other key setters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Status
        {
            get
            {
                return _Status;
            }
            set
            {
                if (_Status != value)
                {
                    ReportPropertyChanging("Status");
                    _Status = StructuralObject.SetValidValue(value, "Status");
                    ReportPropertyChanged("Status");
                }
            }
        }
        private global::System.Int32 _Status;
        
        /// <summary>
        /// Both return-reason strings are non-nullable key members. A row whose reason is blank
        /// must carry an empty string rather than null once the field has been set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String ReturnReasonInfo
        {
            get
            {
                return _ReturnReasonInfo;
            }
            set
            {
                if (_ReturnReasonInfo != value)
                {
                    ReportPropertyChanging("ReturnReasonInfo");
                    _ReturnReasonInfo = StructuralObject.SetValidValue(value, false, "ReturnReasonInfo");
                    ReportPropertyChanged("ReturnReasonInfo");
                }
            }
        }
        private global::System.String _ReturnReasonInfo;
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ReturnReason
        {
            get
            {
                return _ReturnReason;
            }
            set
            {
                if (_ReturnReason != value)
                {
                    ReportPropertyChanging("ReturnReason");
                    _ReturnReason = StructuralObject.SetValidValue(value, false, "ReturnReason");
                    ReportPropertyChanged("ReturnReason");
                }
            }
        }
        private global::System.String _ReturnReason;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String MakerName
        {
            get
            {
                return _MakerName;
            }
            set
            {
                if (_MakerName != value)
                {
                    ReportPropertyChanging("MakerName");
                    _MakerName = StructuralObject.SetValidValue(value, false, "MakerName");
                    ReportPropertyChanged("MakerName");
                }
            }
        }
        private global::System.String _MakerName;
        
        /// <summary>
        /// ParentTxId is the string partner of ParentEdrInId below, and both are part of the key.
        /// On a fresh instance, a null here is skipped by the guard and stays null.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ParentTxId
        {
            get
            {
                return _ParentTxId;
            }
            set
            {
                if (_ParentTxId != value)
                {
                    ReportPropertyChanging("ParentTxId");
                    _ParentTxId = StructuralObject.SetValidValue(value, false, "ParentTxId");
                    ReportPropertyChanged("ParentTxId");
                }
            }
        }
        private global::System.String _ParentTxId;
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 ParentEdrInId
        {
            get
            {
                return _ParentEdrInId;
            }
            set
            {
                // A long comparison: assigning 0 to a fresh instance is skipped because the field
                // already defaults to 0. The result is the same, but no notification is sent.
                if (_ParentEdrInId != value)
                {
                    ReportPropertyChanging("ParentEdrInId");
                    _ParentEdrInId = StructuralObject.SetValidValue(value, "ParentEdrInId");
                    ReportPropertyChanged("ParentEdrInId");
                }
            }
        }
        private global::System.Int64 _ParentEdrInId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String BbMessage
        {
            get
            {
                return _BbMessage;
            }
            set
            {
                ReportPropertyChanging("BbMessage");
                _BbMessage = StructuralObject.SetValidValue(value, true, "BbMessage");
                ReportPropertyChanged("BbMessage");
            }
        }
        private global::System.String _BbMessage;
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Purpose
        {
            get
            {
                return _Purpose;
            }
            set
            {
                ReportPropertyChanging("Purpose");
                _Purpose = StructuralObject.SetValidValue(value, true, "Purpose");
                ReportPropertyChanged("Purpose");
            }
        }
        private global::System.String _Purpose;
        
        /// <summary>
        /// CbsTxId is the last mapped column. Everything below it is unmapped and either computed
        /// on read or held for the caller.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CbsTxId
        {
            get
            {
                return _CbsTxId;
            }
            set
            {
                ReportPropertyChanging("CbsTxId");
                _CbsTxId = StructuralObject.SetValidValue(value, true, "CbsTxId");
                ReportPropertyChanged("CbsTxId");
            }
        }
        private global::System.String _CbsTxId;
        #endregion
        /// <summary>
        /// Casts the stored int to InItemStatus and returns the member name. An int that matches no
        /// member, for example 99, comes back as the text "99", because Enum.ToString falls back to
        /// the number. The property has no DataMember, so contract serialization skips it, and it
        /// is recomputed on every read.
        /// </summary>
        public string StatusStr => ((InItemStatus)Status).ToString();

        /// <summary>
        /// Uses the same approach for ItemType. The name must be fully qualified because the simple
        /// name ItemType inside this class resolves to the Int32 property, not to the enum.
        /// </summary>
        public string ItemTypeStr => ((Core.Utilities.ItemType)ItemType).ToString();
        
        public string amountInWordCr
        {
            get
            {
                // Zero and negative amounts return an empty string without calling the converter.
                // For example, Amount 0 or -12.50 both give "".
                if (Amount <= 0)
                {
                    return "";
                }
                else
                {
                        // decimal.ToString uses the current culture and keeps the stored scale.
                        // Amount 1250.75 passes "1250.75" under a culture whose decimal separator
                        // is a dot and "1250,75" under one that uses a comma, while 100.00 passes
                        // "100.00". The converter's output is returned unchanged.
                        return Core.Utilities.DALUtilities.ConvertAmountToText.changeToWordsNew(Amount.ToString());
                }

            }
        }
        /// <summary>
        /// Maps LocalInstrument to a TransactionTypeRtgs member name in the same way. An unmatched
        /// number prints as its digits.
        /// </summary>
        public string TxTypeStr => ((TransactionTypeRtgs)LocalInstrument).ToString();

        /// <summary>
        /// A plain auto-property with no EDM mapping and no DataMember. The context never loads or
        /// saves it, and contract serialization drops it. It is null on every materialized or newly
        /// created instance until some caller assigns it.
        /// </summary>
        public string TxCodeDetails { get; set; }
    }
}
