/*
 * Maps one row of the EdrBatchInReturn entity in the EFT_NewModel conceptual model onto an Entity
 * Framework EntityObject. It has 22 non-nullable properties that together form the entity key and
 * 11 nullable string properties that do not. Every setter follows one sequence: a partial Changing
 * hook, ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged, then a
 * partial Changed hook. That sequence lets the change tracker see each write. Key setters skip the
 * whole sequence when the new value equals the stored one, and nullable setters never skip it.
 * CreateEdrBatchInReturn builds a detached instance by assigning all 22 key properties through
 * their setters, and StatusStr presents the numeric Status through InItemStatus.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Entity.Core.Objects.DataClasses;
using Core.Utilities;


namespace Core.DAL.EFTModel
{
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="EdrBatchInReturn")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EdrBatchInReturn : EntityObject
    {
        #region "StatusStr"
        /// <summary>
        /// Read-only display form of Status, recomputed on every read. It has no EdmScalarProperty
        /// or DataMember attribute, so it is neither part of the mapped entity nor written by the
        /// data contract serializer. Changing Status is the only way to change what it returns.
        /// </summary>
        public string StatusStr
        {
            get
            {
                // The cast does not check that Status names a defined InItemStatus member. For a
                // non-flags enum, Enum.ToString returns the plain number when no member matches,
                // so a Status of 99 with no matching member yields "99" rather than throwing.
                return ((InItemStatus)this.Status).ToString();
            }
        }
        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new EdrBatchInReturn object.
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
        public static EdrBatchInReturn CreateEdrBatchInReturn(global::System.Int64 edrInId, global::System.Int32 status, global::System.DateTime settlementDate, global::System.String messageId, global::System.String transactionId, global::System.String endToEndId, global::System.String instructionId, global::System.Decimal amount, global::System.String currency, global::System.DateTime creationDate, global::System.Int32 itemType, global::System.Int32 adviceNo, global::System.Int32 localInstrument, global::System.String categoryPurpose, global::System.Int64 branchId, global::System.String bankCode, global::System.String routingNumber, global::System.String branchName, global::System.String privateBranchCode, global::System.String otherBankCode, global::System.String otherSwiftCode, global::System.String otherBankName)
        {
            // The instance starts detached with every field at its default: zero for numbers,
            // DateTime.MinValue for dates and null for strings. The setters below compare against
            // those defaults.
            EdrBatchInReturn edrBatchInReturn = new EdrBatchInReturn();
            // Each assignment goes through the property setter, not the backing field, so the
            // equality guard and validation of each setter apply here. A value equal to the field
            // default skips the setter body entirely. For example, an edrInId of 0 sets nothing
            // and raises nothing, and a null messageId stays null without reaching the non-null
            // check in SetValidValue.
            edrBatchInReturn.EdrInId = edrInId;
            // Status is set to the raw integer, and StatusStr derives its text from this value
            // later.
            edrBatchInReturn.Status = status;
            edrBatchInReturn.SettlementDate = settlementDate;
            edrBatchInReturn.MessageId = messageId;
            edrBatchInReturn.TransactionId = transactionId;
            edrBatchInReturn.EndToEndId = endToEndId;
            edrBatchInReturn.InstructionId = instructionId;
            // An amount of 0m equals the default field value, so the Amount setter body is skipped
            // and no change is reported. The field already holds 0m, so the result is the same.
            edrBatchInReturn.Amount = amount;
            edrBatchInReturn.Currency = currency;
            // CreationDate comes from the caller and is not filled in from the clock, so the
            // caller decides what creation time the record carries.
            edrBatchInReturn.CreationDate = creationDate;
            edrBatchInReturn.ItemType = itemType;
            edrBatchInReturn.AdviceNo = adviceNo;
            edrBatchInReturn.LocalInstrument = localInstrument;
            edrBatchInReturn.CategoryPurpose = categoryPurpose;
            edrBatchInReturn.BranchId = branchId;
            edrBatchInReturn.BankCode = bankCode;
            edrBatchInReturn.RoutingNumber = routingNumber;
            edrBatchInReturn.BranchName = branchName;
            edrBatchInReturn.PrivateBranchCode = privateBranchCode;
            edrBatchInReturn.OtherBankCode = otherBankCode;
            edrBatchInReturn.OtherSwiftCode = otherSwiftCode;
            // This is the last of the 22 key properties and the last factory parameter. The
            // parameter order follows the property order of the class, not the order of the key
            // members in the database.
            edrBatchInReturn.OtherBankName = otherBankName;
            // None of the 11 nullable properties, from SenderAccount through Purpose, is assigned,
            // so they remain null until a caller sets them.
            return edrBatchInReturn;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes EdrInId one of the 22 members of the composite entity key.
        /// Every key member is also IsNullable=false, and the key members are exactly the
        /// parameters of CreateEdrBatchInReturn.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 EdrInId
        {
            get
            {
                return _EdrInId;
            }
            set
            {
                // Assigning the value already held raises no notifications, calls neither hook and
                // skips validation. For a tracked entity, this keeps an identical write to a key
                // member away from ReportPropertyChanging, where Entity Framework refuses changes
                // to key members.
                if (_EdrInId != value)
                {
                    // The Changing hook runs before the tracker is told and before the field is
                    // written. An implementation therefore sees the incoming value while _EdrInId
                    // still holds the old one. If no part of the partial class implements the
                    // hook, the call has no effect.
                    OnEdrInIdChanging(value);
                    ReportPropertyChanging("EdrInId");
                    // For a value type, SetValidValue has nothing to reject and returns the value
                    // unchanged. The property name is passed along with it.
                    _EdrInId = StructuralObject.SetValidValue(value, "EdrInId");
                    // ReportPropertyChanged must follow the matching ReportPropertyChanging call
                    // after the field write. The tracker expects the pair in this order to record
                    // EdrInId as changed.
                    ReportPropertyChanged("EdrInId");
                    OnEdrInIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for EdrInId. Writing it directly would bypass the guard, validation and
        /// change tracking, so only the setter should assign it.
        /// </summary>
        private global::System.Int64 _EdrInId;
        /// <summary>
        /// These declarations are the two extension points for EdrInId. Without an implementing
        /// body in another part of the partial class, both calls in the setter do nothing.
        /// </summary>
        partial void OnEdrInIdChanging(global::System.Int64 value);
        partial void OnEdrInIdChanged();
    
        /// <summary>
        /// Status is part of the key. On a tracked entity a different Status therefore means a
        /// different identity, not an ordinary update. StatusStr reads this same value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Status
        {
            get
            {
                return _Status;
            }
            set
            {
                // Integer inequality is exact, so changing the status from 1 to 2 runs the full
                // notify-and-validate sequence, while assigning 2 again does nothing.
                if (_Status != value)
                {
                    OnStatusChanging(value);
                    ReportPropertyChanging("Status");
                    _Status = StructuralObject.SetValidValue(value, "Status");
                    ReportPropertyChanged("Status");
                    OnStatusChanged();
                }
            }
        }
        private global::System.Int32 _Status;
        partial void OnStatusChanging(global::System.Int32 value);
        partial void OnStatusChanged();
    
        /// <summary>
        /// SettlementDate is a key member and cannot be null, so a missing date can only be
        /// represented by a sentinel such as DateTime.MinValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SettlementDate
        {
            get
            {
                return _SettlementDate;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. A Utc value with the
                // same ticks as the stored Local value therefore counts as unchanged, and the
                // stored Kind is kept.
                if (_SettlementDate != value)
                {
                    OnSettlementDateChanging(value);
                    ReportPropertyChanging("SettlementDate");
                    // SetValidValue returns the DateTime as given, so it does no time-zone
                    // conversion between the caller and the field.
                    _SettlementDate = StructuralObject.SetValidValue(value, "SettlementDate");
                    ReportPropertyChanged("SettlementDate");
                    OnSettlementDateChanged();
                }
            }
        }
        private global::System.DateTime _SettlementDate;
        partial void OnSettlementDateChanging(global::System.DateTime value);
        partial void OnSettlementDateChanged();
    
        /// <summary>
        /// MessageId is the first string member of the key, and IsNullable=false makes null an
        /// invalid stored value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MessageId
        {
            get
            {
                return _MessageId;
            }
            set
            {
                // String != compares values ordinally. Changing "ab" to "AB" counts as a change,
                // while assigning an equal string held in another instance does not.
                if (_MessageId != value)
                {
                    OnMessageIdChanging(value);
                    ReportPropertyChanging("MessageId");
                    // The false argument declares the value non-nullable. A non-null string is
                    // stored, and a null one makes SetValidValue throw. That check only runs when
                    // the guard lets the null through, which means the current value is not
                    // already null.
                    _MessageId = StructuralObject.SetValidValue(value, false, "MessageId");
                    ReportPropertyChanged("MessageId");
                    OnMessageIdChanged();
                }
            }
        }
        private global::System.String _MessageId;
        partial void OnMessageIdChanging(global::System.String value);
        partial void OnMessageIdChanged();
    
        /// <summary>
        /// Same guarded, non-null string pattern as MessageId, and also a key member.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TransactionId
        {
            get
            {
                return _TransactionId;
            }
            set
            {
                if (_TransactionId != value)
                {
                    OnTransactionIdChanging(value);
                    ReportPropertyChanging("TransactionId");
                    // A null TransactionId throws here only if the field currently holds a
                    // non-null value. Otherwise the guard returns before validation.
                    _TransactionId = StructuralObject.SetValidValue(value, false, "TransactionId");
                    ReportPropertyChanged("TransactionId");
                    OnTransactionIdChanged();
                }
            }
        }
        private global::System.String _TransactionId;
        partial void OnTransactionIdChanging(global::System.String value);
        partial void OnTransactionIdChanged();
    
        /// <summary>
        /// EndToEndId follows the same key and non-null string rules as MessageId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    OnEndToEndIdChanging(value);
                    ReportPropertyChanging("EndToEndId");
                    // Validation runs after ReportPropertyChanging. If it throws, the tracker has
                    // been told a change is coming, but the field and the Changed notification are
                    // left untouched.
                    _EndToEndId = StructuralObject.SetValidValue(value, false, "EndToEndId");
                    ReportPropertyChanged("EndToEndId");
                    OnEndToEndIdChanged();
                }
            }
        }
        private global::System.String _EndToEndId;
        partial void OnEndToEndIdChanging(global::System.String value);
        partial void OnEndToEndIdChanged();
    
        /// <summary>
        /// InstructionId is another non-null string key member set by the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    OnInstructionIdChanging(value);
                    ReportPropertyChanging("InstructionId");
                    _InstructionId = StructuralObject.SetValidValue(value, false, "InstructionId");
                    ReportPropertyChanged("InstructionId");
                    OnInstructionIdChanged();
                }
            }
        }
        private global::System.String _InstructionId;
        partial void OnInstructionIdChanging(global::System.String value);
        partial void OnInstructionIdChanged();
    
        /// <summary>
        /// Amount is a key member, so two rows that differ only in amount are still distinct
        /// entities.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // Decimal inequality ignores scale. With 1.0m stored, assigning 1.00m is treated
                // as equal, so neither notification fires and the field keeps the scale of 1.0m.
                if (_Amount != value)
                {
                    OnAmountChanging(value);
                    ReportPropertyChanging("Amount");
                    _Amount = StructuralObject.SetValidValue(value, "Amount");
                    ReportPropertyChanged("Amount");
                    OnAmountChanged();
                }
            }
        }
        private global::System.Decimal _Amount;
        partial void OnAmountChanging(global::System.Decimal value);
        partial void OnAmountChanged();
    
        /// <summary>
        /// Currency is a non-null string key member. Its content is not checked here beyond the
        /// null rule.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    OnCurrencyChanging(value);
                    ReportPropertyChanging("Currency");
                    // Only the null check applies, so an empty string is accepted as a currency
                    // value.
                    _Currency = StructuralObject.SetValidValue(value, false, "Currency");
                    ReportPropertyChanged("Currency");
                    OnCurrencyChanged();
                }
            }
        }
        private global::System.String _Currency;
        partial void OnCurrencyChanging(global::System.String value);
        partial void OnCurrencyChanged();
    
        /// <summary>
        /// SenderAccount is the first of the 11 optional members. IsNullable=true and
        /// EntityKeyProperty=false keep it out of the key and out of the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SenderAccount
        {
            get
            {
                return _SenderAccount;
            }
            set
            {
                // Nullable setters have no equality guard. Every assignment, including one of the
                // current value, calls both hooks and notifies the tracker, so the tracker hears
                // of a write even when nothing changed.
                OnSenderAccountChanging(value);
                ReportPropertyChanging("SenderAccount");
                // The true argument allows null, so SetValidValue passes null and non-null strings
                // through alike, and this setter cannot throw on the value.
                _SenderAccount = StructuralObject.SetValidValue(value, true, "SenderAccount");
                ReportPropertyChanged("SenderAccount");
                OnSenderAccountChanged();
            }
        }
        /// <summary>
        /// Backing field for SenderAccount. It is null on a fresh instance, and the factory leaves
        /// it that way.
        /// </summary>
        private global::System.String _SenderAccount;
        partial void OnSenderAccountChanging(global::System.String value);
        partial void OnSenderAccountChanged();
    
        /// <summary>
        /// SenderName uses the same unguarded, nullable pattern as SenderAccount.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SenderName
        {
            get
            {
                return _SenderName;
            }
            set
            {
                OnSenderNameChanging(value);
                ReportPropertyChanging("SenderName");
                // Assigning null clears the name and still raises both notifications.
                _SenderName = StructuralObject.SetValidValue(value, true, "SenderName");
                ReportPropertyChanged("SenderName");
                OnSenderNameChanged();
            }
        }
        private global::System.String _SenderName;
        partial void OnSenderNameChanging(global::System.String value);
        partial void OnSenderNameChanged();
    
        /// <summary>
        /// ReceiverAccount is optional and outside the key, so it can be updated on a tracked
        /// entity without affecting its identity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverAccount
        {
            get
            {
                return _ReceiverAccount;
            }
            set
            {
                OnReceiverAccountChanging(value);
                ReportPropertyChanging("ReceiverAccount");
                _ReceiverAccount = StructuralObject.SetValidValue(value, true, "ReceiverAccount");
                ReportPropertyChanged("ReceiverAccount");
                OnReceiverAccountChanged();
            }
        }
        private global::System.String _ReceiverAccount;
        partial void OnReceiverAccountChanging(global::System.String value);
        partial void OnReceiverAccountChanged();
    
        /// <summary>
        /// ReceiverName uses the same unguarded, nullable pattern as the other party fields.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            set
            {
                OnReceiverNameChanging(value);
                ReportPropertyChanging("ReceiverName");
                _ReceiverName = StructuralObject.SetValidValue(value, true, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
                OnReceiverNameChanged();
            }
        }
        private global::System.String _ReceiverName;
        partial void OnReceiverNameChanging(global::System.String value);
        partial void OnReceiverNameChanged();
    
        /// <summary>
        /// CreationDate is a key member with the same DateTime rules as SettlementDate.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                // As with SettlementDate, only ticks are compared, so a change of Kind alone does
                // not pass this guard.
                if (_CreationDate != value)
                {
                    OnCreationDateChanging(value);
                    ReportPropertyChanging("CreationDate");
                    _CreationDate = StructuralObject.SetValidValue(value, "CreationDate");
                    ReportPropertyChanged("CreationDate");
                    OnCreationDateChanged();
                }
            }
        }
        private global::System.DateTime _CreationDate;
        partial void OnCreationDateChanging(global::System.DateTime value);
        partial void OnCreationDateChanged();
    
        /// <summary>
        /// ItemType is a key integer. Unlike Status, it has no string view in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    OnItemTypeChanging(value);
                    ReportPropertyChanging("ItemType");
                    _ItemType = StructuralObject.SetValidValue(value, "ItemType");
                    ReportPropertyChanged("ItemType");
                    OnItemTypeChanged();
                }
            }
        }
        private global::System.Int32 _ItemType;
        partial void OnItemTypeChanging(global::System.Int32 value);
        partial void OnItemTypeChanged();
    
        /// <summary>
        /// FilenameItem is optional and outside the key. It is never set by the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FilenameItem
        {
            get
            {
                return _FilenameItem;
            }
            set
            {
                OnFilenameItemChanging(value);
                ReportPropertyChanging("FilenameItem");
                _FilenameItem = StructuralObject.SetValidValue(value, true, "FilenameItem");
                ReportPropertyChanged("FilenameItem");
                OnFilenameItemChanged();
            }
        }
        private global::System.String _FilenameItem;
        partial void OnFilenameItemChanging(global::System.String value);
        partial void OnFilenameItemChanged();
    
        /// <summary>
        /// FileNameCrConf is optional in the same way as FilenameItem. Both fields are independent,
        /// and neither depends on the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FileNameCrConf
        {
            get
            {
                return _FileNameCrConf;
            }
            set
            {
                OnFileNameCrConfChanging(value);
                ReportPropertyChanging("FileNameCrConf");
                _FileNameCrConf = StructuralObject.SetValidValue(value, true, "FileNameCrConf");
                ReportPropertyChanged("FileNameCrConf");
                OnFileNameCrConfChanged();
            }
        }
        private global::System.String _FileNameCrConf;
        partial void OnFileNameCrConfChanging(global::System.String value);
        partial void OnFileNameCrConfChanged();
    
        /// <summary>
        /// AdviceNo is a key integer. A value of 0 passed to the factory leaves the default in
        /// place without notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    OnAdviceNoChanging(value);
                    ReportPropertyChanging("AdviceNo");
                    _AdviceNo = StructuralObject.SetValidValue(value, "AdviceNo");
                    ReportPropertyChanged("AdviceNo");
                    OnAdviceNoChanged();
                }
            }
        }
        private global::System.Int32 _AdviceNo;
        partial void OnAdviceNoChanging(global::System.Int32 value);
        partial void OnAdviceNoChanged();
    
        /// <summary>
        /// ServiceLevel is a nullable string, unlike the key member LocalInstrument that follows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ServiceLevel
        {
            get
            {
                return _ServiceLevel;
            }
            set
            {
                OnServiceLevelChanging(value);
                ReportPropertyChanging("ServiceLevel");
                // A null ServiceLevel is stored as null without error because the nullable flag is
                // true.
                _ServiceLevel = StructuralObject.SetValidValue(value, true, "ServiceLevel");
                ReportPropertyChanged("ServiceLevel");
                OnServiceLevelChanged();
            }
        }
        private global::System.String _ServiceLevel;
        partial void OnServiceLevelChanging(global::System.String value);
        partial void OnServiceLevelChanged();
    
        /// <summary>
        /// LocalInstrument is stored as an integer key member, and no string form is derived from
        /// it here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    OnLocalInstrumentChanging(value);
                    ReportPropertyChanging("LocalInstrument");
                    _LocalInstrument = StructuralObject.SetValidValue(value, "LocalInstrument");
                    ReportPropertyChanged("LocalInstrument");
                    OnLocalInstrumentChanged();
                }
            }
        }
        private global::System.Int32 _LocalInstrument;
        partial void OnLocalInstrumentChanging(global::System.Int32 value);
        partial void OnLocalInstrumentChanged();
    
        /// <summary>
        /// CategoryPurpose is a non-null string key member, and the factory requires it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    OnCategoryPurposeChanging(value);
                    ReportPropertyChanging("CategoryPurpose");
                    // A null value is rejected only when the field currently holds a non-null
                    // string.
                    _CategoryPurpose = StructuralObject.SetValidValue(value, false, "CategoryPurpose");
                    ReportPropertyChanged("CategoryPurpose");
                    OnCategoryPurposeChanged();
                }
            }
        }
        private global::System.String _CategoryPurpose;
        partial void OnCategoryPurposeChanging(global::System.String value);
        partial void OnCategoryPurposeChanged();
    
        /// <summary>
        /// BranchId is a 64-bit key member like EdrInId, so values beyond the Int32 range are
        /// accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    OnBranchIdChanging(value);
                    ReportPropertyChanging("BranchId");
                    _BranchId = StructuralObject.SetValidValue(value, "BranchId");
                    ReportPropertyChanged("BranchId");
                    OnBranchIdChanged();
                }
            }
        }
        private global::System.Int64 _BranchId;
        partial void OnBranchIdChanging(global::System.Int64 value);
        partial void OnBranchIdChanged();
    
        /// <summary>
        /// BankCode is a non-null string key member. The class does not check its length or format.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    OnBankCodeChanging(value);
                    ReportPropertyChanging("BankCode");
                    _BankCode = StructuralObject.SetValidValue(value, false, "BankCode");
                    ReportPropertyChanged("BankCode");
                    OnBankCodeChanged();
                }
            }
        }
        private global::System.String _BankCode;
        partial void OnBankCodeChanging(global::System.String value);
        partial void OnBankCodeChanged();
    
        /// <summary>
        /// RoutingNumber is held as a string, so leading zeros are kept as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    OnRoutingNumberChanging(value);
                    ReportPropertyChanging("RoutingNumber");
                    _RoutingNumber = StructuralObject.SetValidValue(value, false, "RoutingNumber");
                    ReportPropertyChanged("RoutingNumber");
                    OnRoutingNumberChanged();
                }
            }
        }
        private global::System.String _RoutingNumber;
        partial void OnRoutingNumberChanging(global::System.String value);
        partial void OnRoutingNumberChanged();
    
        /// <summary>
        /// BranchName is a required key member, whereas BranchShortName below is optional.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    OnBranchNameChanging(value);
                    ReportPropertyChanging("BranchName");
                    _BranchName = StructuralObject.SetValidValue(value, false, "BranchName");
                    ReportPropertyChanged("BranchName");
                    OnBranchNameChanged();
                }
            }
        }
        private global::System.String _BranchName;
        partial void OnBranchNameChanging(global::System.String value);
        partial void OnBranchNameChanged();
    
        /// <summary>
        /// PrivateBranchCode is a non-null string key member set by the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    OnPrivateBranchCodeChanging(value);
                    ReportPropertyChanging("PrivateBranchCode");
                    _PrivateBranchCode = StructuralObject.SetValidValue(value, false, "PrivateBranchCode");
                    ReportPropertyChanged("PrivateBranchCode");
                    OnPrivateBranchCodeChanged();
                }
            }
        }
        private global::System.String _PrivateBranchCode;
        partial void OnPrivateBranchCodeChanging(global::System.String value);
        partial void OnPrivateBranchCodeChanged();
    
        /// <summary>
        /// BranchShortName is nullable and not part of the key. The factory does not set it, even
        /// though it does set BranchName.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BranchShortName
        {
            get
            {
                return _BranchShortName;
            }
            set
            {
                OnBranchShortNameChanging(value);
                ReportPropertyChanging("BranchShortName");
                // The nullable flag is true, so BranchShortName may remain null while BranchName
                // is required.
                _BranchShortName = StructuralObject.SetValidValue(value, true, "BranchShortName");
                ReportPropertyChanged("BranchShortName");
                OnBranchShortNameChanged();
            }
        }
        private global::System.String _BranchShortName;
        partial void OnBranchShortNameChanging(global::System.String value);
        partial void OnBranchShortNameChanged();
    
        /// <summary>
        /// OtherBankCode is the first of three non-null "Other" key members, and all three come
        /// from the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    OnOtherBankCodeChanging(value);
                    ReportPropertyChanging("OtherBankCode");
                    _OtherBankCode = StructuralObject.SetValidValue(value, false, "OtherBankCode");
                    ReportPropertyChanged("OtherBankCode");
                    OnOtherBankCodeChanged();
                }
            }
        }
        private global::System.String _OtherBankCode;
        partial void OnOtherBankCodeChanging(global::System.String value);
        partial void OnOtherBankCodeChanged();
    
        /// <summary>
        /// OtherSwiftCode is a required key string. Its format is not validated in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    OnOtherSwiftCodeChanging(value);
                    ReportPropertyChanging("OtherSwiftCode");
                    // Only nullness is checked, so an empty string passes as an OtherSwiftCode.
                    _OtherSwiftCode = StructuralObject.SetValidValue(value, false, "OtherSwiftCode");
                    ReportPropertyChanged("OtherSwiftCode");
                    OnOtherSwiftCodeChanged();
                }
            }
        }
        private global::System.String _OtherSwiftCode;
        partial void OnOtherSwiftCodeChanging(global::System.String value);
        partial void OnOtherSwiftCodeChanged();
    
        /// <summary>
        /// OtherBankName is the last key member and the last factory parameter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    OnOtherBankNameChanging(value);
                    ReportPropertyChanging("OtherBankName");
                    _OtherBankName = StructuralObject.SetValidValue(value, false, "OtherBankName");
                    ReportPropertyChanged("OtherBankName");
                    OnOtherBankNameChanged();
                }
            }
        }
        private global::System.String _OtherBankName;
        partial void OnOtherBankNameChanging(global::System.String value);
        partial void OnOtherBankNameChanged();
    
        /// <summary>
        /// MessageCbs is one of three trailing optional strings, none of which belongs to the key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MessageCbs
        {
            get
            {
                return _MessageCbs;
            }
            set
            {
                OnMessageCbsChanging(value);
                ReportPropertyChanging("MessageCbs");
                // Because MessageCbs is nullable and unguarded, writing the same text again still
                // reports a change.
                _MessageCbs = StructuralObject.SetValidValue(value, true, "MessageCbs");
                ReportPropertyChanged("MessageCbs");
                OnMessageCbsChanged();
            }
        }
        private global::System.String _MessageCbs;
        partial void OnMessageCbsChanging(global::System.String value);
        partial void OnMessageCbsChanged();
    
        /// <summary>
        /// BbMessage is optional and behaves exactly like MessageCbs.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BbMessage
        {
            get
            {
                return _BbMessage;
            }
            set
            {
                OnBbMessageChanging(value);
                ReportPropertyChanging("BbMessage");
                _BbMessage = StructuralObject.SetValidValue(value, true, "BbMessage");
                ReportPropertyChanged("BbMessage");
                OnBbMessageChanged();
            }
        }
        private global::System.String _BbMessage;
        partial void OnBbMessageChanging(global::System.String value);
        partial void OnBbMessageChanged();
    
        /// <summary>
        /// Purpose is optional text, distinct from the required key member CategoryPurpose.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Purpose
        {
            get
            {
                return _Purpose;
            }
            set
            {
                OnPurposeChanging(value);
                ReportPropertyChanging("Purpose");
                // The nullable flag lets Purpose be cleared to null at any time without an
                // exception.
                _Purpose = StructuralObject.SetValidValue(value, true, "Purpose");
                ReportPropertyChanged("Purpose");
                OnPurposeChanged();
            }
        }
        private global::System.String _Purpose;
        partial void OnPurposeChanging(global::System.String value);
        /// <summary>
        /// This is the last partial hook pair. An implementation can react to Purpose changes after
        /// the tracker has been notified.
        /// </summary>
        partial void OnPurposeChanged();

        #endregion

    }
}
