using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Core.Utilities;

namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="EdrReturnOutView")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EdrReturnOutView : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EdrReturnOutView object.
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
        /// <param name="returnReason">Initial value of the ReturnReason property.</param>
        /// <param name="returnReasonInfo">Initial value of the ReturnReasonInfo property.</param>
        /// <param name="purpose">Initial value of the Purpose property.</param>
        /// <param name="parentSettlementDate">Initial value of the ParentSettlementDate property.</param>
        /// <param name="parentTxId">Initial value of the ParentTxId property.</param>
        public static EdrReturnOutView CreateEdrReturnOutView(global::System.Int64 edrOutId, global::System.Decimal amount, global::System.String currency, global::System.String senderAccount, global::System.String senderName, global::System.String receiverAccount, global::System.String receiverName, global::System.Int32 itemType, global::System.String transactionId, global::System.String instEndToEndId, global::System.DateTime settlementDate, global::System.Int32 status, global::System.Int32 localInstrument, global::System.String categoryPurpose, global::System.Int32 adviceNo, global::System.DateTime creationDate, global::System.String makerName, global::System.Int64 branchId, global::System.String bankCode, global::System.String routingNumber, global::System.String branchName, global::System.String privateBranchCode, global::System.String otherRoutingNo, global::System.String otherBranchName, global::System.String otherBankCode, global::System.String otherBankName, global::System.String otherBankSwiftCode, global::System.String returnReason, global::System.String returnReasonInfo, global::System.String purpose, global::System.DateTime parentSettlementDate, global::System.String parentTxId)
        {
            EdrReturnOutView edrReturnOutView = new EdrReturnOutView();
            edrReturnOutView.EdrOutId = edrOutId;
            edrReturnOutView.Amount = amount;
            edrReturnOutView.Currency = currency;
            edrReturnOutView.SenderAccount = senderAccount;
            edrReturnOutView.SenderName = senderName;
            edrReturnOutView.ReceiverAccount = receiverAccount;
            edrReturnOutView.ReceiverName = receiverName;
            edrReturnOutView.ItemType = itemType;
            edrReturnOutView.TransactionId = transactionId;
            edrReturnOutView.InstEndToEndId = instEndToEndId;
            edrReturnOutView.SettlementDate = settlementDate;
            edrReturnOutView.Status = status;
            edrReturnOutView.LocalInstrument = localInstrument;
            edrReturnOutView.CategoryPurpose = categoryPurpose;
            edrReturnOutView.AdviceNo = adviceNo;
            edrReturnOutView.CreationDate = creationDate;
            edrReturnOutView.MakerName = makerName;
            edrReturnOutView.BranchId = branchId;
            edrReturnOutView.BankCode = bankCode;
            edrReturnOutView.RoutingNumber = routingNumber;
            edrReturnOutView.BranchName = branchName;
            edrReturnOutView.PrivateBranchCode = privateBranchCode;
            edrReturnOutView.OtherRoutingNo = otherRoutingNo;
            edrReturnOutView.OtherBranchName = otherBranchName;
            edrReturnOutView.OtherBankCode = otherBankCode;
            edrReturnOutView.OtherBankName = otherBankName;
            edrReturnOutView.OtherBankSwiftCode = otherBankSwiftCode;
            edrReturnOutView.ReturnReason = returnReason;
            edrReturnOutView.ReturnReasonInfo = returnReasonInfo;
            edrReturnOutView.Purpose = purpose;
            edrReturnOutView.ParentSettlementDate = parentSettlementDate;
            edrReturnOutView.ParentTxId = parentTxId;
            return edrReturnOutView;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 EdrOutId
        {
            get
            {
                return _EdrOutId;
            }
            set
            {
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
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
                    ReportPropertyChanging("Currency");
                    _Currency = StructuralObject.SetValidValue(value, false, "Currency");
                    ReportPropertyChanged("Currency");
                }
            }
        }
        private global::System.String _Currency;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    _SenderAccount = StructuralObject.SetValidValue(value, false, "SenderAccount");
                    ReportPropertyChanged("SenderAccount");
                }
            }
        }
        private global::System.String _SenderAccount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SenderName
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
        private global::System.String _SenderName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ReceiverName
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
        private global::System.String _ReceiverName;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    ReportPropertyChanging("ItemType");
                    _ItemType = StructuralObject.SetValidValue(value, "ItemType");
                    ReportPropertyChanged("ItemType");
                }
            }
        }
        private global::System.Int32 _ItemType;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    ReportPropertyChanging("TransactionId");
                    _TransactionId = StructuralObject.SetValidValue(value, false, "TransactionId");
                    ReportPropertyChanged("TransactionId");
                }
            }
        }
        private global::System.String _TransactionId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("ServiceLevel");
                _ServiceLevel = StructuralObject.SetValidValue(value, true, "ServiceLevel");
                ReportPropertyChanged("ServiceLevel");
            }
        }
        private global::System.String _ServiceLevel;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    ReportPropertyChanging("LocalInstrument");
                    _LocalInstrument = StructuralObject.SetValidValue(value, "LocalInstrument");
                    ReportPropertyChanged("LocalInstrument");
                }
            }
        }
        private global::System.Int32 _LocalInstrument;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    ReportPropertyChanging("CategoryPurpose");
                    _CategoryPurpose = StructuralObject.SetValidValue(value, false, "CategoryPurpose");
                    ReportPropertyChanged("CategoryPurpose");
                }
            }
        }
        private global::System.String _CategoryPurpose;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    ReportPropertyChanging("AdviceNo");
                    _AdviceNo = StructuralObject.SetValidValue(value, "AdviceNo");
                    ReportPropertyChanged("AdviceNo");
                }
            }
        }
        private global::System.Int32 _AdviceNo;
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
        /// No Metadata Documentation available.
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
                    ReportPropertyChanging("BranchId");
                    _BranchId = StructuralObject.SetValidValue(value, "BranchId");
                    ReportPropertyChanged("BranchId");
                }
            }
        }
        private global::System.Int64 _BranchId;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    ReportPropertyChanging("BankCode");
                    _BankCode = StructuralObject.SetValidValue(value, false, "BankCode");
                    ReportPropertyChanged("BankCode");
                }
            }
        }
        private global::System.String _BankCode;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    ReportPropertyChanging("RoutingNumber");
                    _RoutingNumber = StructuralObject.SetValidValue(value, false, "RoutingNumber");
                    ReportPropertyChanged("RoutingNumber");
                }
            }
        }
        private global::System.String _RoutingNumber;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    ReportPropertyChanging("BranchName");
                    _BranchName = StructuralObject.SetValidValue(value, false, "BranchName");
                    ReportPropertyChanged("BranchName");
                }
            }
        }
        private global::System.String _BranchName;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("BranchShortName");
                _BranchShortName = StructuralObject.SetValidValue(value, true, "BranchShortName");
                ReportPropertyChanged("BranchShortName");
            }
        }
        private global::System.String _BranchShortName;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    ReportPropertyChanging("PrivateBranchCode");
                    _PrivateBranchCode = StructuralObject.SetValidValue(value, false, "PrivateBranchCode");
                    ReportPropertyChanged("PrivateBranchCode");
                }
            }
        }
        private global::System.String _PrivateBranchCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OtherRoutingNo
        {
            get
            {
                return _OtherRoutingNo;
            }
            set
            {
                if (_OtherRoutingNo != value)
                {
                    ReportPropertyChanging("OtherRoutingNo");
                    _OtherRoutingNo = StructuralObject.SetValidValue(value, false, "OtherRoutingNo");
                    ReportPropertyChanged("OtherRoutingNo");
                }
            }
        }
        private global::System.String _OtherRoutingNo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OtherBranchName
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
        private global::System.String _OtherBranchName;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    ReportPropertyChanging("OtherBankCode");
                    _OtherBankCode = StructuralObject.SetValidValue(value, false, "OtherBankCode");
                    ReportPropertyChanged("OtherBankCode");
                }
            }
        }
        private global::System.String _OtherBankCode;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    ReportPropertyChanging("OtherBankName");
                    _OtherBankName = StructuralObject.SetValidValue(value, false, "OtherBankName");
                    ReportPropertyChanged("OtherBankName");
                }
            }
        }
        private global::System.String _OtherBankName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OtherBankSwiftCode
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
        private global::System.String _OtherBankSwiftCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Purpose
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
                    _Purpose = StructuralObject.SetValidValue(value, false, "Purpose");
                    ReportPropertyChanged("Purpose");
                }
            }
        }
        private global::System.String _Purpose;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ParentSettlementDate
        {
            get
            {
                return _ParentSettlementDate;
            }
            set
            {
                if (_ParentSettlementDate != value)
                {
                    ReportPropertyChanging("ParentSettlementDate");
                    _ParentSettlementDate = StructuralObject.SetValidValue(value, "ParentSettlementDate");
                    ReportPropertyChanged("ParentSettlementDate");
                }
            }
        }
        private global::System.DateTime _ParentSettlementDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CbsTxIdParking
        {
            get
            {
                return _CbsTxIdParking;
            }
            set
            {
                ReportPropertyChanging("CbsTxIdParking");
                _CbsTxIdParking = StructuralObject.SetValidValue(value, true, "CbsTxIdParking");
                ReportPropertyChanged("CbsTxIdParking");
            }
        }
        private global::System.String _CbsTxIdParking;

        #endregion

        #region Computed Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public string TxTypeStr { get { return ((TransactionTypeRtgs) LocalInstrument).ToString(); } }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public string StatusStr { get { return ((OutItemStatus) Status).ToString(); } }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public string ItemTypeStr { get { return ((Core.Utilities.ItemType)ItemType).ToString(); } }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public string PriorityStr { get { return ((OutItemPriority)Convert.ToInt32(ServiceLevel)).ToString(); } }

        #endregion

    }

    #endregion

    
}
