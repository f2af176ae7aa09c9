namespace Core.DAL.EFTModel {
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Core.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="EdrOut")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EdrOut : EntityObject {
        public string StatusStr {
            get {
                return ((Core.Utilities.OutItemStatus)Status).ToString();
            }
        }
        
        private string _SenderEmail;

        public string SenderEmail {
            get {
                return _SenderEmail;
            }
            set {
                _SenderEmail = value;
            }
        }

        private string _ReceiverEmail;

        public string ReceiverEmail {
            get {
                return _ReceiverEmail;
            }
            set {
                _ReceiverEmail = value;
            }
        }

        #region Factory Method
        
        /// <summary>
        /// Create a new EdrOut object.
        /// </summary>
        /// <param name="edrOutId">Initial value of the EdrOutId property.</param>
        /// <param name="itemType">Initial value of the ItemType property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="settlementDate">Initial value of the SettlementDate property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        /// <param name="ownBranch">Initial value of the OwnBranch property.</param>
        /// <param name="otherBranch">Initial value of the OtherBranch property.</param>
        /// <param name="senderAccount">Initial value of the SenderAccount property.</param>
        /// <param name="senderName">Initial value of the SenderName property.</param>
        /// <param name="receiverAccount">Initial value of the ReceiverAccount property.</param>
        /// <param name="receiverName">Initial value of the ReceiverName property.</param>
        /// <param name="transactionId">Initial value of the TransactionId property.</param>
        /// <param name="instEndToEndId">Initial value of the InstEndToEndId property.</param>
        /// <param name="localInstrument">Initial value of the LocalInstrument property.</param>
        /// <param name="categoryPurpose">Initial value of the CategoryPurpose property.</param>
        /// <param name="adviceNo">Initial value of the AdviceNo property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        /// <param name="makerName">Initial value of the MakerName property.</param>
        /// <param name="purpose">Initial value of the Purpose property.</param>
        public static EdrOut CreateEdrOut(global::System.Int64 edrOutId, global::System.Int32 itemType, global::System.Int32 status, global::System.DateTime settlementDate, global::System.Decimal amount, global::System.String currency, global::System.Int64 ownBranch, global::System.String otherBranch, global::System.String senderAccount, global::System.String senderName, global::System.String receiverAccount, global::System.String receiverName, global::System.String transactionId, global::System.String instEndToEndId, global::System.Int32 localInstrument, global::System.String categoryPurpose, global::System.Int32 adviceNo, global::System.DateTime creationDate, global::System.String makerName, global::System.String purpose) {
            EdrOut edrOut = new EdrOut();
            edrOut.EdrOutId = edrOutId;
            edrOut.ItemType = itemType;
            edrOut.Status = status;
            edrOut.SettlementDate = settlementDate;
            edrOut.Amount = amount;
            edrOut.Currency = currency;
            edrOut.OwnBranch = ownBranch;
            edrOut.OtherBranch = otherBranch;
            edrOut.SenderAccount = senderAccount;
            edrOut.SenderName = senderName;
            edrOut.ReceiverAccount = receiverAccount;
            edrOut.ReceiverName = receiverName;
            edrOut.TransactionId = transactionId;
            edrOut.InstEndToEndId = instEndToEndId;
            edrOut.LocalInstrument = localInstrument;
            edrOut.CategoryPurpose = categoryPurpose;
            edrOut.AdviceNo = adviceNo;
            edrOut.CreationDate = creationDate;
            edrOut.MakerName = makerName;
            edrOut.Purpose = purpose;
            return edrOut;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 EdrOutId {
            get {
                return _EdrOutId;
            }
            set {
                if (_EdrOutId != value) {
                    OnEdrOutIdChanging(value);
                    ReportPropertyChanging("EdrOutId");
                    _EdrOutId = StructuralObject.SetValidValue(value, "EdrOutId");
                    ReportPropertyChanged("EdrOutId");
                    OnEdrOutIdChanged();
                }
            }
        }
        private global::System.Int64 _EdrOutId;
        partial void OnEdrOutIdChanging(global::System.Int64 value);
        partial void OnEdrOutIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ItemType {
            get {
                return _ItemType;
            }
            set {
                OnItemTypeChanging(value);
                ReportPropertyChanging("ItemType");
                _ItemType = StructuralObject.SetValidValue(value, "ItemType");
                ReportPropertyChanged("ItemType");
                OnItemTypeChanged();
            }
        }
        private global::System.Int32 _ItemType;
        partial void OnItemTypeChanging(global::System.Int32 value);
        partial void OnItemTypeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Status {
            get {
                return _Status;
            }
            set {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private global::System.Int32 _Status;
        partial void OnStatusChanging(global::System.Int32 value);
        partial void OnStatusChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SettlementDate {
            get {
                return _SettlementDate;
            }
            set {
                OnSettlementDateChanging(value);
                ReportPropertyChanging("SettlementDate");
                _SettlementDate = StructuralObject.SetValidValue(value, "SettlementDate");
                ReportPropertyChanged("SettlementDate");
                OnSettlementDateChanged();
            }
        }
        private global::System.DateTime _SettlementDate;
        partial void OnSettlementDateChanging(global::System.DateTime value);
        partial void OnSettlementDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Amount {
            get {
                return _Amount;
            }
            set {
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value, "Amount");
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        private global::System.Decimal _Amount;
        partial void OnAmountChanging(global::System.Decimal value);
        partial void OnAmountChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Currency {
            get {
                return _Currency;
            }
            set {
                OnCurrencyChanging(value);
                ReportPropertyChanging("Currency");
                _Currency = StructuralObject.SetValidValue(value, false, "Currency");
                ReportPropertyChanged("Currency");
                OnCurrencyChanged();
            }
        }
        private global::System.String _Currency;
        partial void OnCurrencyChanging(global::System.String value);
        partial void OnCurrencyChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 OwnBranch {
            get {
                return _OwnBranch;
            }
            set {
                OnOwnBranchChanging(value);
                ReportPropertyChanging("OwnBranch");
                _OwnBranch = StructuralObject.SetValidValue(value, "OwnBranch");
                ReportPropertyChanged("OwnBranch");
                OnOwnBranchChanged();
            }
        }
        private global::System.Int64 _OwnBranch;
        partial void OnOwnBranchChanging(global::System.Int64 value);
        partial void OnOwnBranchChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OtherBranch {
            get {
                return _OtherBranch;
            }
            set {
                OnOtherBranchChanging(value);
                ReportPropertyChanging("OtherBranch");
                _OtherBranch = StructuralObject.SetValidValue(value, false, "OtherBranch");
                ReportPropertyChanged("OtherBranch");
                OnOtherBranchChanged();
            }
        }
        private global::System.String _OtherBranch;
        partial void OnOtherBranchChanging(global::System.String value);
        partial void OnOtherBranchChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SenderAccount {
            get {
                return _SenderAccount;
            }
            set {
                OnSenderAccountChanging(value);
                ReportPropertyChanging("SenderAccount");
                _SenderAccount = StructuralObject.SetValidValue(value, false, "SenderAccount");
                ReportPropertyChanged("SenderAccount");
                OnSenderAccountChanged();
            }
        }
        private global::System.String _SenderAccount;
        partial void OnSenderAccountChanging(global::System.String value);
        partial void OnSenderAccountChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SenderName {
            get {
                return _SenderName;
            }
            set {
                OnSenderNameChanging(value);
                ReportPropertyChanging("SenderName");
                _SenderName = StructuralObject.SetValidValue(value, false, "SenderName");
                ReportPropertyChanged("SenderName");
                OnSenderNameChanged();
            }
        }
        private global::System.String _SenderName;
        partial void OnSenderNameChanging(global::System.String value);
        partial void OnSenderNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ReceiverAccount {
            get {
                return _ReceiverAccount;
            }
            set {
                OnReceiverAccountChanging(value);
                ReportPropertyChanging("ReceiverAccount");
                _ReceiverAccount = StructuralObject.SetValidValue(value, false, "ReceiverAccount");
                ReportPropertyChanged("ReceiverAccount");
                OnReceiverAccountChanged();
            }
        }
        private global::System.String _ReceiverAccount;
        partial void OnReceiverAccountChanging(global::System.String value);
        partial void OnReceiverAccountChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ReceiverName {
            get {
                return _ReceiverName;
            }
            set {
                OnReceiverNameChanging(value);
                ReportPropertyChanging("ReceiverName");
                _ReceiverName = StructuralObject.SetValidValue(value, false, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
                OnReceiverNameChanged();
            }
        }
        private global::System.String _ReceiverName;
        partial void OnReceiverNameChanging(global::System.String value);
        partial void OnReceiverNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TransactionId {
            get {
                return _TransactionId;
            }
            set {
                OnTransactionIdChanging(value);
                ReportPropertyChanging("TransactionId");
                _TransactionId = StructuralObject.SetValidValue(value, false, "TransactionId");
                ReportPropertyChanged("TransactionId");
                OnTransactionIdChanged();
            }
        }
        private global::System.String _TransactionId;
        partial void OnTransactionIdChanging(global::System.String value);
        partial void OnTransactionIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String InstEndToEndId {
            get {
                return _InstEndToEndId;
            }
            set {
                OnInstEndToEndIdChanging(value);
                ReportPropertyChanging("InstEndToEndId");
                _InstEndToEndId = StructuralObject.SetValidValue(value, false, "InstEndToEndId");
                ReportPropertyChanged("InstEndToEndId");
                OnInstEndToEndIdChanged();
            }
        }
        private global::System.String _InstEndToEndId;
        partial void OnInstEndToEndIdChanging(global::System.String value);
        partial void OnInstEndToEndIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ServiceLevel {
            get {
                return _ServiceLevel;
            }
            set {
                OnServiceLevelChanging(value);
                ReportPropertyChanging("ServiceLevel");
                _ServiceLevel = StructuralObject.SetValidValue(value, true, "ServiceLevel");
                ReportPropertyChanged("ServiceLevel");
                OnServiceLevelChanged();
            }
        }
        private global::System.String _ServiceLevel;
        partial void OnServiceLevelChanging(global::System.String value);
        partial void OnServiceLevelChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LocalInstrument {
            get {
                return _LocalInstrument;
            }
            set {
                OnLocalInstrumentChanging(value);
                ReportPropertyChanging("LocalInstrument");
                _LocalInstrument = StructuralObject.SetValidValue(value, "LocalInstrument");
                ReportPropertyChanged("LocalInstrument");
                OnLocalInstrumentChanged();
            }
        }
        private global::System.Int32 _LocalInstrument;
        partial void OnLocalInstrumentChanging(global::System.Int32 value);
        partial void OnLocalInstrumentChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CategoryPurpose {
            get {
                return _CategoryPurpose;
            }
            set {
                OnCategoryPurposeChanging(value);
                ReportPropertyChanging("CategoryPurpose");
                _CategoryPurpose = StructuralObject.SetValidValue(value, false, "CategoryPurpose");
                ReportPropertyChanged("CategoryPurpose");
                OnCategoryPurposeChanged();
            }
        }
        private global::System.String _CategoryPurpose;
        partial void OnCategoryPurposeChanging(global::System.String value);
        partial void OnCategoryPurposeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AdviceNo {
            get {
                return _AdviceNo;
            }
            set {
                OnAdviceNoChanging(value);
                ReportPropertyChanging("AdviceNo");
                _AdviceNo = StructuralObject.SetValidValue(value, "AdviceNo");
                ReportPropertyChanged("AdviceNo");
                OnAdviceNoChanged();
            }
        }
        private global::System.Int32 _AdviceNo;
        partial void OnAdviceNoChanging(global::System.Int32 value);
        partial void OnAdviceNoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReturnReasonInfo {
            get {
                return _ReturnReasonInfo;
            }
            set {
                OnReturnReasonInfoChanging(value);
                ReportPropertyChanging("ReturnReasonInfo");
                _ReturnReasonInfo = StructuralObject.SetValidValue(value, true, "ReturnReasonInfo");
                ReportPropertyChanged("ReturnReasonInfo");
                OnReturnReasonInfoChanged();
            }
        }
        private global::System.String _ReturnReasonInfo;
        partial void OnReturnReasonInfoChanging(global::System.String value);
        partial void OnReturnReasonInfoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReturnReason {
            get {
                return _ReturnReason;
            }
            set {
                OnReturnReasonChanging(value);
                ReportPropertyChanging("ReturnReason");
                _ReturnReason = StructuralObject.SetValidValue(value, true, "ReturnReason");
                ReportPropertyChanged("ReturnReason");
                OnReturnReasonChanged();
            }
        }
        private global::System.String _ReturnReason;
        partial void OnReturnReasonChanging(global::System.String value);
        partial void OnReturnReasonChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationDate {
            get {
                return _CreationDate;
            }
            set {
                OnCreationDateChanging(value);
                ReportPropertyChanging("CreationDate");
                _CreationDate = StructuralObject.SetValidValue(value, "CreationDate");
                ReportPropertyChanged("CreationDate");
                OnCreationDateChanged();
            }
        }
        private global::System.DateTime _CreationDate;
        partial void OnCreationDateChanging(global::System.DateTime value);
        partial void OnCreationDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MakerName {
            get {
                return _MakerName;
            }
            set {
                OnMakerNameChanging(value);
                ReportPropertyChanging("MakerName");
                _MakerName = StructuralObject.SetValidValue(value, false, "MakerName");
                ReportPropertyChanged("MakerName");
                OnMakerNameChanged();
            }
        }
        private global::System.String _MakerName;
        partial void OnMakerNameChanging(global::System.String value);
        partial void OnMakerNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Purpose {
            get {
                return _Purpose;
            }
            set {
                OnPurposeChanging(value);
                ReportPropertyChanging("Purpose");
                _Purpose = StructuralObject.SetValidValue(value, false, "Purpose");
                ReportPropertyChanged("Purpose");
                OnPurposeChanged();
            }
        }
        private global::System.String _Purpose;
        partial void OnPurposeChanging(global::System.String value);
        partial void OnPurposeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CbsTxIdParking {
            get {
                return _CbsTxIdParking;
            }
            set {
                OnCbsTxIdParkingChanging(value);
                ReportPropertyChanging("CbsTxIdParking");
                _CbsTxIdParking = StructuralObject.SetValidValue(value, true, "CbsTxIdParking");
                ReportPropertyChanged("CbsTxIdParking");
                OnCbsTxIdParkingChanged();
            }
        }
        private global::System.String _CbsTxIdParking;
        partial void OnCbsTxIdParkingChanging(global::System.String value);
        partial void OnCbsTxIdParkingChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String InternetBankingId {
            get {
                return _InternetBankingId;
            }
            set {
                OnInternetBankingIdChanging(value);
                ReportPropertyChanging("InternetBankingId");
                _InternetBankingId = StructuralObject.SetValidValue(value, true, "InternetBankingId");
                ReportPropertyChanged("InternetBankingId");
                OnInternetBankingIdChanged();
            }
        }
        private global::System.String _InternetBankingId;
        partial void OnInternetBankingIdChanging(global::System.String value);
        partial void OnInternetBankingIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String InstructionForNextAgent {
            get {
                return _InstructionForNextAgent;
            }
            set {
                OnInstructionForNextAgentChanging(value);
                ReportPropertyChanging("InstructionForNextAgent");
                _InstructionForNextAgent = StructuralObject.SetValidValue(value, true, "InstructionForNextAgent");
                ReportPropertyChanged("InstructionForNextAgent");
                OnInstructionForNextAgentChanged();
            }
        }
        private global::System.String _InstructionForNextAgent;
        partial void OnInstructionForNextAgentChanging(global::System.String value);
        partial void OnInstructionForNextAgentChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RemittanceInfo {
            get {
                return _RemittanceInfo;
            }
            set {
                OnRemittanceInfoChanging(value);
                ReportPropertyChanging("RemittanceInfo");
                _RemittanceInfo = StructuralObject.SetValidValue(value, true, "RemittanceInfo");
                ReportPropertyChanged("RemittanceInfo");
                OnRemittanceInfoChanged();
            }
        }
        private global::System.String _RemittanceInfo;
        partial void OnRemittanceInfoChanging(global::System.String value);
        partial void OnRemittanceInfoChanged();

        #endregion

        
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrOut_Branch", "Branch")]
        public Branch Branch {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Branch>("EFT_NewModel.FK_EdrOut_Branch", "Branch").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Branch>("EFT_NewModel.FK_EdrOut_Branch", "Branch").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Branch> BranchReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Branch>("EFT_NewModel.FK_EdrOut_Branch", "Branch");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Branch>("EFT_NewModel.FK_EdrOut_Branch", "Branch", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrOutReturn_EdrOut", "EdrOutReturn")]
        public EdrOutReturn EdrOutReturn {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrOutReturn>("EFT_NewModel.FK_EdrOutReturn_EdrOut", "EdrOutReturn").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrOutReturn>("EFT_NewModel.FK_EdrOutReturn_EdrOut", "EdrOutReturn").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EdrOutReturn> EdrOutReturnReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrOutReturn>("EFT_NewModel.FK_EdrOutReturn_EdrOut", "EdrOutReturn");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EdrOutReturn>("EFT_NewModel.FK_EdrOutReturn_EdrOut", "EdrOutReturn", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrOutReturn_EdrOut1", "EdrOutReturn")]
        public EntityCollection<EdrOutReturn> EdrOutReturns {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EdrOutReturn>("EFT_NewModel.FK_EdrOutReturn_EdrOut1", "EdrOutReturn");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EdrOutReturn>("EFT_NewModel.FK_EdrOutReturn_EdrOut1", "EdrOutReturn", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrOutExtraData_EdrOut", "EdrOutExtraData")]
        public EdrOutExtraData EdrOutExtraData {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrOutExtraData>("EFT_NewModel.FK_EdrOutExtraData_EdrOut", "EdrOutExtraData").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrOutExtraData>("EFT_NewModel.FK_EdrOutExtraData_EdrOut", "EdrOutExtraData").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EdrOutExtraData> EdrOutExtraDataReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrOutExtraData>("EFT_NewModel.FK_EdrOutExtraData_EdrOut", "EdrOutExtraData");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EdrOutExtraData>("EFT_NewModel.FK_EdrOutExtraData_EdrOut", "EdrOutExtraData", value);
                }
            }
        }

        #endregion

    }
}
