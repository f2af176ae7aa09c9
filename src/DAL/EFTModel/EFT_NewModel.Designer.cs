namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="BankAccountEntry")]
    [global::System.Serializable()]
    public partial class BankAccountEntry : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BankAccountEntry object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="drCr">Initial value of the DrCr property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="dateBalance">Initial value of the DateBalance property.</param>
        /// <param name="balanceId">Initial value of the BalanceId property.</param>
        /// <param name="txCode">Initial value of the TxCode property.</param>
        /// <param name="txId">Initial value of the TxId property.</param>
        /// <param name="endToEndId">Initial value of the EndToEndId property.</param>
        /// <param name="instrId">Initial value of the InstrId property.</param>
        /// <param name="accSvcRef">Initial value of the AccSvcRef property.</param>
        public static BankAccountEntry CreateBankAccountEntry(global::System.Int64 id, global::System.String status, global::System.Boolean drCr, global::System.Decimal amount, global::System.DateTime dateBalance, global::System.Int64 balanceId, global::System.String txCode, global::System.String txId, global::System.String endToEndId, global::System.String instrId, global::System.String accSvcRef)
        {
            BankAccountEntry bankAccountEntry = new BankAccountEntry();
            bankAccountEntry.Id = id;
            bankAccountEntry.Status = status;
            bankAccountEntry.DrCr = drCr;
            bankAccountEntry.Amount = amount;
            bankAccountEntry.DateBalance = dateBalance;
            bankAccountEntry.BalanceId = balanceId;
            bankAccountEntry.TxCode = txCode;
            bankAccountEntry.TxId = txId;
            bankAccountEntry.EndToEndId = endToEndId;
            bankAccountEntry.InstrId = instrId;
            bankAccountEntry.AccSvcRef = accSvcRef;
            return bankAccountEntry;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int64 _Id;
        partial void OnIdChanging(global::System.Int64 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                _Status = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private global::System.String _Status;
        partial void OnStatusChanging(global::System.String value);
        partial void OnStatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean DrCr
        {
            get
            {
                return _DrCr;
            }
            set
            {
                OnDrCrChanging(value);
                ReportPropertyChanging("DrCr");
                _DrCr = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DrCr");
                ReportPropertyChanged("DrCr");
                OnDrCrChanged();
            }
        }
        private global::System.Boolean _DrCr;
        partial void OnDrCrChanging(global::System.Boolean value);
        partial void OnDrCrChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                _Amount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Amount");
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DateBalance
        {
            get
            {
                return _DateBalance;
            }
            set
            {
                OnDateBalanceChanging(value);
                ReportPropertyChanging("DateBalance");
                _DateBalance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateBalance");
                ReportPropertyChanged("DateBalance");
                OnDateBalanceChanged();
            }
        }
        private global::System.DateTime _DateBalance;
        partial void OnDateBalanceChanging(global::System.DateTime value);
        partial void OnDateBalanceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 BalanceId
        {
            get
            {
                return _BalanceId;
            }
            set
            {
                OnBalanceIdChanging(value);
                ReportPropertyChanging("BalanceId");
                _BalanceId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BalanceId");
                ReportPropertyChanged("BalanceId");
                OnBalanceIdChanged();
            }
        }
        private global::System.Int64 _BalanceId;
        partial void OnBalanceIdChanging(global::System.Int64 value);
        partial void OnBalanceIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String TxCode
        {
            get
            {
                return _TxCode;
            }
            set
            {
                OnTxCodeChanging(value);
                ReportPropertyChanging("TxCode");
                _TxCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TxCode");
                ReportPropertyChanged("TxCode");
                OnTxCodeChanged();
            }
        }
        private global::System.String _TxCode;
        partial void OnTxCodeChanging(global::System.String value);
        partial void OnTxCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String TxId
        {
            get
            {
                return _TxId;
            }
            set
            {
                OnTxIdChanging(value);
                ReportPropertyChanging("TxId");
                _TxId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TxId");
                ReportPropertyChanged("TxId");
                OnTxIdChanged();
            }
        }
        private global::System.String _TxId;
        partial void OnTxIdChanging(global::System.String value);
        partial void OnTxIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String EndToEndId
        {
            get
            {
                return _EndToEndId;
            }
            set
            {
                OnEndToEndIdChanging(value);
                ReportPropertyChanging("EndToEndId");
                _EndToEndId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "EndToEndId");
                ReportPropertyChanged("EndToEndId");
                OnEndToEndIdChanged();
            }
        }
        private global::System.String _EndToEndId;
        partial void OnEndToEndIdChanging(global::System.String value);
        partial void OnEndToEndIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String InstrId
        {
            get
            {
                return _InstrId;
            }
            set
            {
                OnInstrIdChanging(value);
                ReportPropertyChanging("InstrId");
                _InstrId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "InstrId");
                ReportPropertyChanged("InstrId");
                OnInstrIdChanged();
            }
        }
        private global::System.String _InstrId;
        partial void OnInstrIdChanging(global::System.String value);
        partial void OnInstrIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String AccSvcRef
        {
            get
            {
                return _AccSvcRef;
            }
            set
            {
                OnAccSvcRefChanging(value);
                ReportPropertyChanging("AccSvcRef");
                _AccSvcRef = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "AccSvcRef");
                ReportPropertyChanged("AccSvcRef");
                OnAccSvcRefChanged();
            }
        }
        private global::System.String _AccSvcRef;
        partial void OnAccSvcRefChanging(global::System.String value);
        partial void OnAccSvcRefChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_BankAccountEntry_BankAccountBalance", "BankAccountBalance")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::Core.DAL.EFTModel.BankAccountBalance BankAccountBalance
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Core.DAL.EFTModel.BankAccountBalance>("EFT_NewModel.FK_BankAccountEntry_BankAccountBalance", "BankAccountBalance").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Core.DAL.EFTModel.BankAccountBalance>("EFT_NewModel.FK_BankAccountEntry_BankAccountBalance", "BankAccountBalance").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Core.DAL.EFTModel.BankAccountBalance> BankAccountBalanceReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Core.DAL.EFTModel.BankAccountBalance>("EFT_NewModel.FK_BankAccountEntry_BankAccountBalance", "BankAccountBalance");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Core.DAL.EFTModel.BankAccountBalance>("EFT_NewModel.FK_BankAccountEntry_BankAccountBalance", "BankAccountBalance", value);
                }
            }
        }

        #endregion

        public string AmountStr
        {
            get
            {
                return (DrCr ? "-" : "") + Amount.ToString("N");
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="Bank")]
    [global::System.Serializable()]
    public partial class Bank : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Bank object.
        /// </summary>
        /// <param name="bankCode">Initial value of the BankCode property.</param>
        /// <param name="bankName">Initial value of the BankName property.</param>
        /// <param name="rowstate">Initial value of the Rowstate property.</param>
        /// <param name="defaultRoutingNo">Initial value of the DefaultRoutingNo property.</param>
        /// <param name="shortName">Initial value of the ShortName property.</param>
        /// <param name="swiftCode">Initial value of the SwiftCode property.</param>
        public static Bank CreateBank(global::System.String bankCode, global::System.String bankName, global::System.Int32 rowstate, global::System.String defaultRoutingNo, global::System.String shortName, global::System.String swiftCode)
        {
            Bank bank = new Bank();
            bank.BankCode = bankCode;
            bank.BankName = bankName;
            bank.Rowstate = rowstate;
            bank.DefaultRoutingNo = defaultRoutingNo;
            bank.ShortName = shortName;
            bank.SwiftCode = swiftCode;
            return bank;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    _BankCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BankCode");
                    ReportPropertyChanged("BankCode");
                    OnBankCodeChanged();
                }
            }
        }
        private global::System.String _BankCode;
        partial void OnBankCodeChanging(global::System.String value);
        partial void OnBankCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String BankName
        {
            get
            {
                return _BankName;
            }
            set
            {
                OnBankNameChanging(value);
                ReportPropertyChanging("BankName");
                _BankName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BankName");
                ReportPropertyChanged("BankName");
                OnBankNameChanged();
            }
        }
        private global::System.String _BankName;
        partial void OnBankNameChanging(global::System.String value);
        partial void OnBankNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Rowstate
        {
            get
            {
                return _Rowstate;
            }
            set
            {
                OnRowstateChanging(value);
                ReportPropertyChanging("Rowstate");
                _Rowstate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Rowstate");
                ReportPropertyChanged("Rowstate");
                OnRowstateChanged();
            }
        }
        private global::System.Int32 _Rowstate;
        partial void OnRowstateChanging(global::System.Int32 value);
        partial void OnRowstateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String DefaultRoutingNo
        {
            get
            {
                return _DefaultRoutingNo;
            }
            set
            {
                OnDefaultRoutingNoChanging(value);
                ReportPropertyChanging("DefaultRoutingNo");
                _DefaultRoutingNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DefaultRoutingNo");
                ReportPropertyChanged("DefaultRoutingNo");
                OnDefaultRoutingNoChanged();
            }
        }
        private global::System.String _DefaultRoutingNo;
        partial void OnDefaultRoutingNoChanging(global::System.String value);
        partial void OnDefaultRoutingNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ShortName
        {
            get
            {
                return _ShortName;
            }
            set
            {
                OnShortNameChanging(value);
                ReportPropertyChanging("ShortName");
                _ShortName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ShortName");
                ReportPropertyChanged("ShortName");
                OnShortNameChanged();
            }
        }
        private global::System.String _ShortName;
        partial void OnShortNameChanging(global::System.String value);
        partial void OnShortNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String SwiftCode
        {
            get
            {
                return _SwiftCode;
            }
            set
            {
                OnSwiftCodeChanging(value);
                ReportPropertyChanging("SwiftCode");
                _SwiftCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SwiftCode");
                ReportPropertyChanged("SwiftCode");
                OnSwiftCodeChanged();
            }
        }
        private global::System.String _SwiftCode;
        partial void OnSwiftCodeChanging(global::System.String value);
        partial void OnSwiftCodeChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_BankAccountOthers_Bank", "BankAccountOther")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::Core.DAL.EFTModel.BankAccountOther> BankAccountOthers
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Core.DAL.EFTModel.BankAccountOther>("EFT_NewModel.FK_BankAccountOthers_Bank", "BankAccountOther");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Core.DAL.EFTModel.BankAccountOther>("EFT_NewModel.FK_BankAccountOthers_Bank", "BankAccountOther", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_BankMessage_Bank", "BankMessage")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::Core.DAL.EFTModel.BankMessage> BankMessages
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Core.DAL.EFTModel.BankMessage>("EFT_NewModel.FK_BankMessage_Bank", "BankMessage");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Core.DAL.EFTModel.BankMessage>("EFT_NewModel.FK_BankMessage_Bank", "BankMessage", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_branch_bank", "Branch")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::Core.DAL.EFTModel.Branch> Branches
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Core.DAL.EFTModel.Branch>("EFT_NewModel.FK_branch_bank", "Branch");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Core.DAL.EFTModel.Branch>("EFT_NewModel.FK_branch_bank", "Branch", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_OtherBranch_Bank", "OtherBranch")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::Core.DAL.EFTModel.OtherBranch> OtherBranches
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Core.DAL.EFTModel.OtherBranch>("EFT_NewModel.FK_OtherBranch_Bank", "OtherBranch");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Core.DAL.EFTModel.OtherBranch>("EFT_NewModel.FK_OtherBranch_Bank", "OtherBranch", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrIn_Bank", "EdrIn")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::Core.DAL.EFTModel.EdrIn> EdrIns
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Core.DAL.EFTModel.EdrIn>("EFT_NewModel.FK_EdrIn_Bank", "EdrIn");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Core.DAL.EFTModel.EdrIn>("EFT_NewModel.FK_EdrIn_Bank", "EdrIn", value);
                }
            }
        }

        #endregion
        
        public string ShortNameCode
        {
            get
            {
                return BankCode + " " + ShortName;
            }
        }
    }

    #endregion
}
