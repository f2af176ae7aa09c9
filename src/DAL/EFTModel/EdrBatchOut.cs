/*
 * Defines an Entity Framework entity mapped to the EdrBatchOut type of the EFT_NewModel model. It
 * holds one outgoing item: amount and currency, sender and receiver accounts and names,
 * identifiers, settlement and creation dates, status and instrument codes, and two sets of bank
 * and branch data. The factory takes every non-nullable column, and the nullable text columns are
 * set afterwards through their own properties. Every mapped setter notifies the context's change
 * tracker around the store and validates through StructuralObject.SetValidValue. Unmapped
 * read-only properties build display views over the stored values: enum names for coded integers,
 * a formatted parent settlement date, the amount in words and a transaction-type label.
 */
namespace Core.DAL.EFTModel
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    /// <summary>
    /// Mapping is by attribute: only properties carrying EdmScalarPropertyAttribute are columns of
    /// the model, and only DataMember ones are serialized, so the computed helpers further down
    /// take part in neither.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="EdrBatchOut")]
    [Serializable()]
    [DataContract(IsReference = true)]
    public class EdrBatchOut: EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new EdrBatchOut object.
        /// </summary>
        /// <param name="edrOutId">Initial value of the EdrOutId property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        /// <param name="senderAccount">Initial value of the SenderAccount property.</param>
        /// <param name="senderName">Initial value of the SenderName property.</param>
        /// <param name="receiverAccount">Initial value of the ReceiverAccount property.</param>
        /// <param name="receiverName">Initial value of the ReceiverName property.</param>
        /// <param name="itemType">Initial value of the ItemType property.</param>
        /// <param name="transactionId">Initial value of the TransactionId property.</param>
        /// <param name="instEndToEndId">Initial value of the InstEndToEndId property.</param>
        /// <param name="settlementDate">Initial value of the SettlementDate property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="localInstrument">Initial value of the LocalInstrument property.</param>
        /// <param name="categoryPurpose">Initial value of the CategoryPurpose property.</param>
        /// <param name="adviceNo">Initial value of the AdviceNo property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        /// <param name="makerName">Initial value of the MakerName property.</param>
        /// <param name="branchId">Initial value of the BranchId property.</param>
        /// <param name="bankCode">Initial value of the BankCode property.</param>
        /// <param name="routingNumber">Initial value of the RoutingNumber property.</param>
        /// <param name="branchName">Initial value of the BranchName property.</param>
        /// <param name="privateBranchCode">Initial value of the PrivateBranchCode property.</param>
        /// <param name="otherRoutingNo">Initial value of the OtherRoutingNo property.</param>
        /// <param name="otherBranchName">Initial value of the OtherBranchName property.</param>
        /// <param name="otherBankCode">Initial value of the OtherBankCode property.</param>
        /// <param name="otherBankName">Initial value of the OtherBankName property.</param>
        /// <param name="otherBankSwiftCode">Initial value of the OtherBankSwiftCode property.</param>
        /// <param name="purpose">Initial value of the Purpose property.</param>
        public static EdrBatchOut CreateEdrBatchOut(global::System.Int64 edrOutId, global::System.Decimal amount, global::System.String currency, global::System.String senderAccount, global::System.String senderName, global::System.String receiverAccount, global::System.String receiverName, global::System.Int32 itemType, global::System.String transactionId, global::System.String instEndToEndId, global::System.DateTime settlementDate, global::System.Int32 status, global::System.Int32 localInstrument, global::System.String categoryPurpose, global::System.Int32 adviceNo, global::System.DateTime creationDate, global::System.String makerName, global::System.Int64 branchId, global::System.String bankCode, global::System.String routingNumber, global::System.String branchName, global::System.String privateBranchCode, global::System.String otherRoutingNo, global::System.String otherBranchName, global::System.String otherBankCode, global::System.String otherBankName, global::System.String otherBankSwiftCode, global::System.String purpose)
        {
            // The 28 parameters are exactly the 28 properties declared non-nullable, and each of
            // those is also flagged EntityKeyProperty=true, so the entity key is the composite of
            // all of them. The eight nullable strings (ServiceLevel, ReturnReason,
            // BranchShortName, ReturnReasonInfo, CbsTxIdParking, RemittanceInfo,
            // InstructionForNextAgent, InternetBankingId) are not parameters and stay null here.
            EdrBatchOut edrBatchOut = new EdrBatchOut();
            edrBatchOut.EdrOutId = edrOutId;
            edrBatchOut.Amount = amount;
            edrBatchOut.Currency = currency;
            edrBatchOut.SenderAccount = senderAccount;
            edrBatchOut.SenderName = senderName;
            edrBatchOut.ReceiverAccount = receiverAccount;
            edrBatchOut.ReceiverName = receiverName;
            edrBatchOut.ItemType = itemType;
            edrBatchOut.TransactionId = transactionId;
            edrBatchOut.InstEndToEndId = instEndToEndId;
            edrBatchOut.SettlementDate = settlementDate;
            edrBatchOut.Status = status;
            edrBatchOut.LocalInstrument = localInstrument;
            edrBatchOut.CategoryPurpose = categoryPurpose;
            edrBatchOut.AdviceNo = adviceNo;
            edrBatchOut.CreationDate = creationDate;
            edrBatchOut.MakerName = makerName;
            edrBatchOut.BranchId = branchId;
            edrBatchOut.BankCode = bankCode;
            edrBatchOut.RoutingNumber = routingNumber;
            edrBatchOut.BranchName = branchName;
            edrBatchOut.PrivateBranchCode = privateBranchCode;
            edrBatchOut.OtherRoutingNo = otherRoutingNo;
            edrBatchOut.OtherBranchName = otherBranchName;
            edrBatchOut.OtherBankCode = otherBankCode;
            edrBatchOut.OtherBankName = otherBankName;
            edrBatchOut.OtherBankSwiftCode = otherBankSwiftCode;
            edrBatchOut.Purpose = purpose;
            return edrBatchOut;
        }
        #endregion
        #region Primitive Properties
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 EdrOutId
        {
            get
            {
                return _EdrOutId;
            }
            set
            {
                // The equality guard, repeated on every key member, means assigning the value
                // already held does nothing: no change events and no validation. Only a value that
                // actually differs is reported to the tracker and stored.
                if (_EdrOutId != value)
                {
                    ReportPropertyChanging("EdrOutId");
                    _EdrOutId = StructuralObject.SetValidValue(value, "EdrOutId");
                    ReportPropertyChanged("EdrOutId");
                }
            }
        }
        private global::System.Int64 _EdrOutId;
        /// <summary>
        /// Read-only alias of EdrOutId with no model or DataMember attribute, so it is not a column
        /// and is not serialized; it always reflects the current key value.
        /// </summary>
        public long EdrId { get { return this.EdrOutId; } }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so assigning 10.50m over a stored 10.5m
                // counts as unchanged and the stored scale is kept.
                if (_Amount != value)
                {
                    ReportPropertyChanging("Amount");
                    _Amount = StructuralObject.SetValidValue(value, "Amount");
                    ReportPropertyChanged("Amount");
                }
            }
        }
        private global::System.Decimal _Amount;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively, so "usd" replacing
                // "USD" is reported as a change, while an equal string built elsewhere is not.
                if (_Currency != value)
                {
                    ReportPropertyChanging("Currency");
                    // On a fresh instance the backing field is already null, so assigning null is
                    // stopped by the guard above and never reaches SetValidValue. Only a null that
                    // replaces a non-null value gets here, where the false flag makes
                    // SetValidValue throw.
                    _Currency = StructuralObject.SetValidValue(value, false, "Currency");
                    ReportPropertyChanged("Currency");
                }
            }
        }
        private global::System.String _Currency;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String SenderAccount
        {
            get
            {
                return _SenderAccount;
            }
            set
            {
                if (_SenderAccount != value)
                {
                    ReportPropertyChanging("SenderAccount");
                    // Like every guarded string key below, this setter both skips identical values
                    // and rejects a null that would overwrite existing text.
                    _SenderAccount = StructuralObject.SetValidValue(value, false, "SenderAccount");
                    ReportPropertyChanged("SenderAccount");
                }
            }
        }
        private global::System.String _SenderAccount;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string SenderName
        {
            get
            {
                return _SenderName;
            }
            set
            {
                if (_SenderName != value)
                {
                    ReportPropertyChanging("SenderName");
                    _SenderName = StructuralObject.SetValidValue(value, false, "SenderName");
                    ReportPropertyChanged("SenderName");
                }
            }
        }
        private string _SenderName;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ReceiverAccount
        {
            get
            {
                return _ReceiverAccount;
            }
            set
            {
                if (_ReceiverAccount != value)
                {
                    ReportPropertyChanging("ReceiverAccount");
                    _ReceiverAccount = StructuralObject.SetValidValue(value, false, "ReceiverAccount");
                    ReportPropertyChanged("ReceiverAccount");
                }
            }
        }
        private global::System.String _ReceiverAccount;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            set
            {
                if (_ReceiverName != value)
                {
                    ReportPropertyChanging("ReceiverName");
                    _ReceiverName = StructuralObject.SetValidValue(value, false, "ReceiverName");
                    ReportPropertyChanged("ReceiverName");
                }
            }
        }
        private string _ReceiverName;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ItemType
        {
            get
            {
                return _ItemType;
            }
            set
            {
                // ItemType is stored as a raw integer; ItemTypeStr below gives its readable form
                // and does not validate it, so any int is accepted.
                if (_ItemType != value)
                {
                    ReportPropertyChanging("ItemType");
                    _ItemType = StructuralObject.SetValidValue(value, "ItemType");
                    ReportPropertyChanged("ItemType");
                }
            }
        }
        private global::System.Int32 _ItemType;
        public string ItemTypeStr
        {
            get
            {
               // Casting to Core.Utilities.ItemType and appending "" gives the enum member's name;
               // a code with no defined member comes back as its digits, for example 42 becomes
               // "42".
               return (Core.Utilities.ItemType)this.ItemType + "";
            }
        }

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String TransactionId
        {
            get
            {
                return _TransactionId;
            }
            set
            {
                // TransactionId and InstEndToEndId are ordinary non-nullable strings as far as
                // this class goes; any format rules live outside it.
                if (_TransactionId != value)
                {
                    ReportPropertyChanging("TransactionId");
                    _TransactionId = StructuralObject.SetValidValue(value, false, "TransactionId");
                    ReportPropertyChanged("TransactionId");
                }
            }
        }
        private global::System.String _TransactionId;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String InstEndToEndId
        {
            get
            {
                return _InstEndToEndId;
            }
            set
            {
                if (_InstEndToEndId != value)
                {
                    ReportPropertyChanging("InstEndToEndId");
                    _InstEndToEndId = StructuralObject.SetValidValue(value, false, "InstEndToEndId");
                    ReportPropertyChanged("InstEndToEndId");
                }
            }
        }
        private global::System.String _InstEndToEndId;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime SettlementDate
        {
            get
            {
                return _SettlementDate;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind, so a value that differs from
                // the stored one only in Kind is treated as unchanged and is not stored.
                if (_SettlementDate != value)
                {
                    ReportPropertyChanging("SettlementDate");
                    _SettlementDate = StructuralObject.SetValidValue(value, "SettlementDate");
                    ReportPropertyChanged("SettlementDate");
                }
            }
        }
        private global::System.DateTime _SettlementDate;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Status
        {
            get
            {
                return _Status;
            }
            set
            {
                // Status holds the raw integer code; StatusStr next to it is the only place it is
                // turned into an OutItemStatus name.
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
        /// Same cast-and-concatenate pattern as ItemTypeStr, using OutItemStatus; an undefined code
        /// shows as its number.
        /// </summary>
        public string StatusStr { get { return (Core.Utilities.OutItemStatus) this.Status + ""; } }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ServiceLevel
        {
            get
            {
                return _ServiceLevel;
            }
            set
            {
                // Nullable, non-key column: there is no equality guard and the true flag lets
                // SetValidValue accept null, so clearing the value with null is allowed.
                ReportPropertyChanging("ServiceLevel");
                _ServiceLevel = StructuralObject.SetValidValue(value, true, "ServiceLevel");
                ReportPropertyChanged("ServiceLevel");
            }
        }
        private string _ServiceLevel;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 LocalInstrument
        {
            get
            {
                return _LocalInstrument;
            }
            set
            {
                // LocalInstrument is what TxTypeStr casts to TransactionTypeRtgs whenever
                // CategoryPurpose does not match the special code.
                if (_LocalInstrument != value)
                {
                    ReportPropertyChanging("LocalInstrument");
                    _LocalInstrument = StructuralObject.SetValidValue(value, "LocalInstrument");
                    ReportPropertyChanged("LocalInstrument");
                }
            }
        }
        private global::System.Int32 _LocalInstrument;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CategoryPurpose
        {
            get
            {
                return _CategoryPurpose;
            }
            set
            {
                // TxTypeStr compares this text exactly, so the stored value must already be
                // zero-padded to match; "1" would not match "001".
                if (_CategoryPurpose != value)
                {
                    ReportPropertyChanging("CategoryPurpose");
                    _CategoryPurpose = StructuralObject.SetValidValue(value, false, "CategoryPurpose");
                    ReportPropertyChanged("CategoryPurpose");
                }
            }
        }
        private global::System.String _CategoryPurpose;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 AdviceNo
        {
            get
            {
                return _AdviceNo;
            }
            set
            {
                // AdviceNo is a plain int key column with no range check here; zero or negative
                // values are stored as given.
                if (_AdviceNo != value)
                {
                    ReportPropertyChanging("AdviceNo");
                    _AdviceNo = StructuralObject.SetValidValue(value, "AdviceNo");
                    ReportPropertyChanged("AdviceNo");
                }
            }
        }
        private global::System.Int32 _AdviceNo;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ReturnReason
        {
            get
            {
                return _ReturnReason;
            }
            set
            {
                // ReturnReason and ReturnReasonInfo are both optional; each setter reports and
                // stores on every call, including null.
                ReportPropertyChanging("ReturnReason");
                _ReturnReason = StructuralObject.SetValidValue(value, true, "ReturnReason");
                ReportPropertyChanged("ReturnReason");
            }
        }
        private string _ReturnReason;

        [DataMemberAttribute()]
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
                    // CreationDate is a separate column from SettlementDate and is compared in the
                    // guard the same way, by ticks only.
                    _CreationDate = StructuralObject.SetValidValue(value, "CreationDate");
                    ReportPropertyChanged("CreationDate");
                }
            }
        }
        private global::System.DateTime _CreationDate;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 BranchId
        {
            get
            {
                return _BranchId;
            }
            set
            {
                // BranchId is numeric while BankCode, RoutingNumber and BranchName below are
                // strings; nothing in this class keeps them consistent with each other.
                if (_BranchId != value)
                {
                    ReportPropertyChanging("BranchId");
                    _BranchId = StructuralObject.SetValidValue(value, "BranchId");
                    ReportPropertyChanged("BranchId");
                }
            }
        }
        private global::System.Int64 _BranchId;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string BankCode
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
        private string _BankCode;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string BranchName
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
        private string _BranchName;
        public string BranchNameOwn
        {
            // Read-only alias of BranchName; it has no attributes, so it is not mapped or
            // serialized and follows BranchName on every read.
            get { return this.BranchName; }
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string BranchShortName
        {
            get
            {
                return _BranchShortName;
            }
            set
            {
                // Optional column outside the key, so unlike BranchName it can be cleared with
                // null, and the change is reported even when the value is unchanged.
                ReportPropertyChanging("BranchShortName");
                _BranchShortName = StructuralObject.SetValidValue(value, true, "BranchShortName");
                ReportPropertyChanged("BranchShortName");
            }
        }
        private string _BranchShortName;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string PrivateBranchCode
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
        private string _PrivateBranchCode;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string OtherRoutingNo
        {
            get
            {
                return _OtherRoutingNo;
            }
            set
            {
                // OtherRoutingNo, OtherBranchName, OtherBankCode, OtherBankName and
                // OtherBankSwiftCode form a second set of bank and branch fields alongside
                // BankCode, RoutingNumber and BranchName. All of them are non-nullable key members
                // with the same guarded setter.
                if (_OtherRoutingNo != value)
                {
                    ReportPropertyChanging("OtherRoutingNo");
                    _OtherRoutingNo = StructuralObject.SetValidValue(value, false, "OtherRoutingNo");
                    ReportPropertyChanged("OtherRoutingNo");
                }
            }
        }
        private string _OtherRoutingNo;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string OtherBranchName
        {
            get
            {
                return _OtherBranchName;
            }
            set
            {
                if (_OtherBranchName != value)
                {
                    ReportPropertyChanging("OtherBranchName");
                    _OtherBranchName = StructuralObject.SetValidValue(value, false, "OtherBranchName");
                    ReportPropertyChanged("OtherBranchName");
                }
            }
        }
        private string _OtherBranchName;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string OtherBankCode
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
        private string _OtherBankCode;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string OtherBankName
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
        private string _OtherBankName;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string OtherBankSwiftCode
        {
            get
            {
                return _OtherBankSwiftCode;
            }
            set
            {
                if (_OtherBankSwiftCode != value)
                {
                    ReportPropertyChanging("OtherBankSwiftCode");
                    _OtherBankSwiftCode = StructuralObject.SetValidValue(value, false, "OtherBankSwiftCode");
                    ReportPropertyChanged("OtherBankSwiftCode");
                }
            }
        }
        private string _OtherBankSwiftCode;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ReturnReasonInfo
        {
            get
            {
                return _ReturnReasonInfo;
            }
            set
            {
                ReportPropertyChanging("ReturnReasonInfo");
                _ReturnReasonInfo = StructuralObject.SetValidValue(value, true, "ReturnReasonInfo");
                ReportPropertyChanged("ReturnReasonInfo");
            }
        }
        private string _ReturnReasonInfo;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string Purpose
        {
            get
            {
                return _Purpose;
            }
            set
            {
                if (_Purpose != value)
                {
                    ReportPropertyChanging("Purpose");
                    // Purpose is the last key member and the last factory argument; it is set with
                    // the same guard and non-null validation as the others.
                    _Purpose = StructuralObject.SetValidValue(value, false, "Purpose");
                    ReportPropertyChanged("Purpose");
                }
            }
        }
        private string _Purpose;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CbsTxIdParking
        {
            get
            {
                return _CbsTxIdParking;
            }
            set
            {
                // Nullable, non-key text column; like the other optional strings it is not in the
                // factory and starts as null on a new instance.
                ReportPropertyChanging("CbsTxIdParking");
                _CbsTxIdParking = StructuralObject.SetValidValue(value, true, "CbsTxIdParking");
                ReportPropertyChanged("CbsTxIdParking");
            }
        }
        private string _CbsTxIdParking;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string RemittanceInfo
        {
            get
            {
                return _RemittanceInfo;
            }
            set
            {
                // RemittanceInfo and InstructionForNextAgent accept null and report every
                // assignment, so setting them repeatedly keeps raising change events.
                ReportPropertyChanging("RemittanceInfo");
                _RemittanceInfo = StructuralObject.SetValidValue(value, true, "RemittanceInfo");
                ReportPropertyChanged("RemittanceInfo");
            }
        }
        private string _RemittanceInfo;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string InstructionForNextAgent
        {
            get
            {
                return _InstructionForNextAgent;
            }
            set
            {
                ReportPropertyChanging("InstructionForNextAgent");
                _InstructionForNextAgent = StructuralObject.SetValidValue(value, true, "InstructionForNextAgent");
                ReportPropertyChanged("InstructionForNextAgent");
            }
        }
        private string _InstructionForNextAgent;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string InternetBankingId
        {
            get
            {
                return _InternetBankingId;
            }
            set
            {
                // The last optional column; every setter from ServiceLevel down to here uses the
                // nullable overload of SetValidValue with the true flag.
                ReportPropertyChanging("InternetBankingId");
                _InternetBankingId = StructuralObject.SetValidValue(value, true, "InternetBankingId");
                ReportPropertyChanged("InternetBankingId");
            }
        }
        private string _InternetBankingId;
        /// <summary>
        /// Plain auto-property with no model or DataMember attribute: it is never loaded from or
        /// saved to the store and stays null until a caller sets it.
        /// </summary>
        public System.DateTime? parentSettDate { get; set; }
        public string ParentSettlementDate
        {
            get
            {
                // A null parentSettDate yields the literal "Not Found". Otherwise the pattern
                // gives a two-digit day, the current culture's abbreviated month name and a
                // four-digit year, separated by hyphens.
                return this.parentSettDate != null ? this.parentSettDate.Value.ToString("dd-MMM-yyyy") : "Not Found";
            }
        }
        public string amountInWordCr
        {
            get
            {
                // Only positive amounts are converted; zero and negative amounts both return an
                // empty string.
                if (this.Amount > 0)
                {
                    // Concatenating with "" formats the decimal with the current culture and keeps
                    // its scale, so 1500.50m is passed as "1500.50" where the culture uses a dot.
                    return Core.Utilities.DALUtilities.ConvertAmountToText.changeToWordsNew("" + this.Amount);
                }
                return "";

            }
        }
        public string TxTypeStr
        {
            get
            {
                // The enum value of CustomOperation is written as plain digits and left-padded
                // with zeros to three characters; an underlying value of 7, for instance, would
                // give "007", and values of three or more digits are left unchanged. Equals is an
                // exact, case-sensitive comparison, and calling it requires CategoryPurpose to be
                // non-null.
                if (this.CategoryPurpose.Equals(((int)Core.Utilities.TransactionCodeRtgs.CustomOperation).ToString("D").PadLeft(3, '0')))
                {
                    return "NBR Payment";
                }
                
                    // Any other category falls back to the TransactionTypeRtgs name for
                    // LocalInstrument, or to its digits when no member has that value.
                    return ((Core.Utilities.TransactionTypeRtgs)
                           this.LocalInstrument).ToString();
               
            }
        }
        public string ParentTxId
        {
            get
            {
                // Always returns an empty string; nothing in this class stores a parent
                // transaction id.
                return "";
            }
        }
        #endregion

    
    }
}
