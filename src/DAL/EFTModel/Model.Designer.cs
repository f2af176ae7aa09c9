namespace Core.DAL.EFTModel
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="BankAccountBalance052")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class BankAccountBalance052 : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BankAccountBalance052 object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="accId">Initial value of the AccId property.</param>
        /// <param name="seqNum">Initial value of the SeqNum property.</param>
        /// <param name="typeCLAV">Initial value of the TypeCLAV property.</param>
        /// <param name="typeCLBD">Initial value of the TypeCLBD property.</param>
        /// <param name="typePRCD">Initial value of the TypePRCD property.</param>
        /// <param name="typeRESV">Initial value of the TypeRESV property.</param>
        /// <param name="typeOPBD">Initial value of the TypeOPBD property.</param>
        /// <param name="typeFWAV">Initial value of the TypeFWAV property.</param>
        /// <param name="dateBalance">Initial value of the DateBalance property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="crCount">Initial value of the CrCount property.</param>
        /// <param name="drCount">Initial value of the DrCount property.</param>
        public static BankAccountBalance052 CreateBankAccountBalance052(long id, int accId, long seqNum, bool typeCLAV, bool typeCLBD, bool typePRCD, bool typeRESV, bool typeOPBD, bool typeFWAV, global::System.DateTime dateBalance, global::System.DateTime creationTime, int crCount, int drCount)
        {
            BankAccountBalance052 bankAccountBalance052 = new BankAccountBalance052();
            bankAccountBalance052.Id = id;
            bankAccountBalance052.AccId = accId;
            bankAccountBalance052.SeqNum = seqNum;
            bankAccountBalance052.TypeCLAV = typeCLAV;
            bankAccountBalance052.TypeCLBD = typeCLBD;
            bankAccountBalance052.TypePRCD = typePRCD;
            bankAccountBalance052.TypeRESV = typeRESV;
            bankAccountBalance052.TypeOPBD = typeOPBD;
            bankAccountBalance052.TypeFWAV = typeFWAV;
            bankAccountBalance052.DateBalance = dateBalance;
            bankAccountBalance052.CreationTime = creationTime;
            bankAccountBalance052.CrCount = crCount;
            bankAccountBalance052.DrCount = drCount;
            return bankAccountBalance052;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id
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
        private long _Id;
        partial void OnIdChanging(long value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AccId
        {
            get
            {
                return _AccId;
            }
            set
            {
                OnAccIdChanging(value);
                ReportPropertyChanging("AccId");
                _AccId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AccId");
                ReportPropertyChanged("AccId");
                OnAccIdChanged();
            }
        }
        private int _AccId;
        partial void OnAccIdChanging(int value);
        partial void OnAccIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long SeqNum
        {
            get
            {
                return _SeqNum;
            }
            set
            {
                OnSeqNumChanging(value);
                ReportPropertyChanging("SeqNum");
                _SeqNum = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SeqNum");
                ReportPropertyChanged("SeqNum");
                OnSeqNumChanged();
            }
        }
        private long _SeqNum;
        partial void OnSeqNumChanging(long value);
        partial void OnSeqNumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AmountCLAV
        {
            get
            {
                return _AmountCLAV;
            }
            set
            {
                OnAmountCLAVChanging(value);
                ReportPropertyChanging("AmountCLAV");
                _AmountCLAV = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AmountCLAV");
                ReportPropertyChanged("AmountCLAV");
                OnAmountCLAVChanged();
            }
        }
        private global::System.Nullable<decimal> _AmountCLAV;
        partial void OnAmountCLAVChanging(global::System.Nullable<decimal> value);
        partial void OnAmountCLAVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TypeCLAV
        {
            get
            {
                return _TypeCLAV;
            }
            set
            {
                OnTypeCLAVChanging(value);
                ReportPropertyChanging("TypeCLAV");
                _TypeCLAV = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeCLAV");
                ReportPropertyChanged("TypeCLAV");
                OnTypeCLAVChanged();
            }
        }
        private bool _TypeCLAV;
        partial void OnTypeCLAVChanging(bool value);
        partial void OnTypeCLAVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AmountCLBD
        {
            get
            {
                return _AmountCLBD;
            }
            set
            {
                OnAmountCLBDChanging(value);
                ReportPropertyChanging("AmountCLBD");
                _AmountCLBD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AmountCLBD");
                ReportPropertyChanged("AmountCLBD");
                OnAmountCLBDChanged();
            }
        }
        private global::System.Nullable<decimal> _AmountCLBD;
        partial void OnAmountCLBDChanging(global::System.Nullable<decimal> value);
        partial void OnAmountCLBDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TypeCLBD
        {
            get
            {
                return _TypeCLBD;
            }
            set
            {
                OnTypeCLBDChanging(value);
                ReportPropertyChanging("TypeCLBD");
                _TypeCLBD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeCLBD");
                ReportPropertyChanged("TypeCLBD");
                OnTypeCLBDChanged();
            }
        }
        private bool _TypeCLBD;
        partial void OnTypeCLBDChanging(bool value);
        partial void OnTypeCLBDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AmountPRCD
        {
            get
            {
                return _AmountPRCD;
            }
            set
            {
                OnAmountPRCDChanging(value);
                ReportPropertyChanging("AmountPRCD");
                _AmountPRCD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AmountPRCD");
                ReportPropertyChanged("AmountPRCD");
                OnAmountPRCDChanged();
            }
        }
        private global::System.Nullable<decimal> _AmountPRCD;
        partial void OnAmountPRCDChanging(global::System.Nullable<decimal> value);
        partial void OnAmountPRCDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TypePRCD
        {
            get
            {
                return _TypePRCD;
            }
            set
            {
                OnTypePRCDChanging(value);
                ReportPropertyChanging("TypePRCD");
                _TypePRCD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypePRCD");
                ReportPropertyChanged("TypePRCD");
                OnTypePRCDChanged();
            }
        }
        private bool _TypePRCD;
        partial void OnTypePRCDChanging(bool value);
        partial void OnTypePRCDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AmountRESV
        {
            get
            {
                return _AmountRESV;
            }
            set
            {
                OnAmountRESVChanging(value);
                ReportPropertyChanging("AmountRESV");
                _AmountRESV = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AmountRESV");
                ReportPropertyChanged("AmountRESV");
                OnAmountRESVChanged();
            }
        }
        private global::System.Nullable<decimal> _AmountRESV;
        partial void OnAmountRESVChanging(global::System.Nullable<decimal> value);
        partial void OnAmountRESVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TypeRESV
        {
            get
            {
                return _TypeRESV;
            }
            set
            {
                OnTypeRESVChanging(value);
                ReportPropertyChanging("TypeRESV");
                _TypeRESV = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeRESV");
                ReportPropertyChanged("TypeRESV");
                OnTypeRESVChanged();
            }
        }
        private bool _TypeRESV;
        partial void OnTypeRESVChanging(bool value);
        partial void OnTypeRESVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AmountOPBD
        {
            get
            {
                return _AmountOPBD;
            }
            set
            {
                OnAmountOPBDChanging(value);
                ReportPropertyChanging("AmountOPBD");
                _AmountOPBD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AmountOPBD");
                ReportPropertyChanged("AmountOPBD");
                OnAmountOPBDChanged();
            }
        }
        private global::System.Nullable<decimal> _AmountOPBD;
        partial void OnAmountOPBDChanging(global::System.Nullable<decimal> value);
        partial void OnAmountOPBDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TypeOPBD
        {
            get
            {
                return _TypeOPBD;
            }
            set
            {
                OnTypeOPBDChanging(value);
                ReportPropertyChanging("TypeOPBD");
                _TypeOPBD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeOPBD");
                ReportPropertyChanged("TypeOPBD");
                OnTypeOPBDChanged();
            }
        }
        private bool _TypeOPBD;
        partial void OnTypeOPBDChanging(bool value);
        partial void OnTypeOPBDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AmountFWAV
        {
            get
            {
                return _AmountFWAV;
            }
            set
            {
                OnAmountFWAVChanging(value);
                ReportPropertyChanging("AmountFWAV");
                _AmountFWAV = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AmountFWAV");
                ReportPropertyChanged("AmountFWAV");
                OnAmountFWAVChanged();
            }
        }
        private global::System.Nullable<decimal> _AmountFWAV;
        partial void OnAmountFWAVChanging(global::System.Nullable<decimal> value);
        partial void OnAmountFWAVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TypeFWAV
        {
            get
            {
                return _TypeFWAV;
            }
            set
            {
                OnTypeFWAVChanging(value);
                ReportPropertyChanging("TypeFWAV");
                _TypeFWAV = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeFWAV");
                ReportPropertyChanged("TypeFWAV");
                OnTypeFWAVChanged();
            }
        }
        private bool _TypeFWAV;
        partial void OnTypeFWAVChanging(bool value);
        partial void OnTypeFWAVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CrCount
        {
            get
            {
                return _CrCount;
            }
            set
            {
                OnCrCountChanging(value);
                ReportPropertyChanging("CrCount");
                _CrCount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CrCount");
                ReportPropertyChanged("CrCount");
                OnCrCountChanged();
            }
        }
        private int _CrCount;
        partial void OnCrCountChanging(int value);
        partial void OnCrCountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CrAmount
        {
            get
            {
                return _CrAmount;
            }
            set
            {
                OnCrAmountChanging(value);
                ReportPropertyChanging("CrAmount");
                _CrAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CrAmount");
                ReportPropertyChanged("CrAmount");
                OnCrAmountChanged();
            }
        }
        private global::System.Nullable<decimal> _CrAmount;
        partial void OnCrAmountChanging(global::System.Nullable<decimal> value);
        partial void OnCrAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DrCount
        {
            get
            {
                return _DrCount;
            }
            set
            {
                OnDrCountChanging(value);
                ReportPropertyChanging("DrCount");
                _DrCount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DrCount");
                ReportPropertyChanged("DrCount");
                OnDrCountChanged();
            }
        }
        private int _DrCount;
        partial void OnDrCountChanging(int value);
        partial void OnDrCountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> DrAmount
        {
            get
            {
                return _DrAmount;
            }
            set
            {
                OnDrAmountChanging(value);
                ReportPropertyChanging("DrAmount");
                _DrAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DrAmount");
                ReportPropertyChanged("DrAmount");
                OnDrAmountChanged();
            }
        }
        private global::System.Nullable<decimal> _DrAmount;
        partial void OnDrAmountChanging(global::System.Nullable<decimal> value);
        partial void OnDrAmountChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_BankAccountBalance052_BankAccount", "BankAccount")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public BankAccount BankAccount
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankAccount>("EFT_NewModel.FK_BankAccountBalance052_BankAccount", "BankAccount").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankAccount>("EFT_NewModel.FK_BankAccountBalance052_BankAccount", "BankAccount").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<BankAccount> BankAccountReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BankAccount>("EFT_NewModel.FK_BankAccountBalance052_BankAccount", "BankAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BankAccount>("EFT_NewModel.FK_BankAccountBalance052_BankAccount", "BankAccount", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="BankAccountOther")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class BankAccountOther : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BankAccountOther object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="number">Initial value of the Number property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        /// <param name="acType">Initial value of the AcType property.</param>
        /// <param name="lastUpdate">Initial value of the LastUpdate property.</param>
        /// <param name="bankCode">Initial value of the BankCode property.</param>
        public static BankAccountOther CreateBankAccountOther(int id, string number, string currency, short acType, global::System.DateTime lastUpdate, string bankCode)
        {
            BankAccountOther bankAccountOther = new BankAccountOther();
            bankAccountOther.Id = id;
            bankAccountOther.Number = number;
            bankAccountOther.Currency = currency;
            bankAccountOther.AcType = acType;
            bankAccountOther.LastUpdate = lastUpdate;
            bankAccountOther.BankCode = bankCode;
            return bankAccountOther;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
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
        private int _Id;
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Number
        {
            get
            {
                return _Number;
            }
            set
            {
                OnNumberChanging(value);
                ReportPropertyChanging("Number");
                _Number = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Number");
                ReportPropertyChanged("Number");
                OnNumberChanged();
            }
        }
        private string _Number;
        partial void OnNumberChanging(string value);
        partial void OnNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                OnCurrencyChanging(value);
                ReportPropertyChanging("Currency");
                _Currency = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Currency");
                ReportPropertyChanged("Currency");
                OnCurrencyChanged();
            }
        }
        private string _Currency;
        partial void OnCurrencyChanging(string value);
        partial void OnCurrencyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short AcType
        {
            get
            {
                return _AcType;
            }
            set
            {
                OnAcTypeChanging(value);
                ReportPropertyChanging("AcType");
                _AcType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AcType");
                ReportPropertyChanged("AcType");
                OnAcTypeChanged();
            }
        }
        private short _AcType;
        partial void OnAcTypeChanging(short value);
        partial void OnAcTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastUpdate
        {
            get
            {
                return _LastUpdate;
            }
            set
            {
                OnLastUpdateChanging(value);
                ReportPropertyChanging("LastUpdate");
                _LastUpdate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastUpdate");
                ReportPropertyChanged("LastUpdate");
                OnLastUpdateChanged();
            }
        }
        private global::System.DateTime _LastUpdate;
        partial void OnLastUpdateChanging(global::System.DateTime value);
        partial void OnLastUpdateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BankCode
        {
            get
            {
                return _BankCode;
            }
            set
            {
                OnBankCodeChanging(value);
                ReportPropertyChanging("BankCode");
                _BankCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BankCode");
                ReportPropertyChanged("BankCode");
                OnBankCodeChanged();
            }
        }
        private string _BankCode;
        partial void OnBankCodeChanging(string value);
        partial void OnBankCodeChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_BankAccountOthers_Bank", "Bank")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Bank Bank
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("EFT_NewModel.FK_BankAccountOthers_Bank", "Bank").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("EFT_NewModel.FK_BankAccountOthers_Bank", "Bank").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Bank> BankReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("EFT_NewModel.FK_BankAccountOthers_Bank", "Bank");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Bank>("EFT_NewModel.FK_BankAccountOthers_Bank", "Bank", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="BankMessage")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class BankMessage : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BankMessage object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        /// <param name="otherBankCode">Initial value of the OtherBankCode property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="refNo">Initial value of the RefNo property.</param>
        /// <param name="isIncoming">Initial value of the IsIncoming property.</param>
        public static BankMessage CreateBankMessage(long id, string message, string otherBankCode, global::System.DateTime creationTime, string refNo, bool isIncoming)
        {
            BankMessage bankMessage = new BankMessage();
            bankMessage.Id = id;
            bankMessage.Message = message;
            bankMessage.OtherBankCode = otherBankCode;
            bankMessage.CreationTime = creationTime;
            bankMessage.RefNo = refNo;
            bankMessage.IsIncoming = isIncoming;
            return bankMessage;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id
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
        private long _Id;
        partial void OnIdChanging(long value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                OnMessageChanging(value);
                ReportPropertyChanging("Message");
                _Message = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Message");
                ReportPropertyChanged("Message");
                OnMessageChanged();
            }
        }
        private string _Message;
        partial void OnMessageChanging(string value);
        partial void OnMessageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherBankCode
        {
            get
            {
                return _OtherBankCode;
            }
            set
            {
                OnOtherBankCodeChanging(value);
                ReportPropertyChanging("OtherBankCode");
                _OtherBankCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "OtherBankCode");
                ReportPropertyChanged("OtherBankCode");
                OnOtherBankCodeChanged();
            }
        }
        private string _OtherBankCode;
        partial void OnOtherBankCodeChanging(string value);
        partial void OnOtherBankCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RefNo
        {
            get
            {
                return _RefNo;
            }
            set
            {
                OnRefNoChanging(value);
                ReportPropertyChanging("RefNo");
                _RefNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "RefNo");
                ReportPropertyChanged("RefNo");
                OnRefNoChanged();
            }
        }
        private string _RefNo;
        partial void OnRefNoChanging(string value);
        partial void OnRefNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsIncoming
        {
            get
            {
                return _IsIncoming;
            }
            set
            {
                OnIsIncomingChanging(value);
                ReportPropertyChanging("IsIncoming");
                _IsIncoming = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsIncoming");
                ReportPropertyChanged("IsIncoming");
                OnIsIncomingChanged();
            }
        }
        private bool _IsIncoming;
        partial void OnIsIncomingChanging(bool value);
        partial void OnIsIncomingChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_BankMessage_Bank", "Bank")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Bank Bank
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("EFT_NewModel.FK_BankMessage_Bank", "Bank").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("EFT_NewModel.FK_BankMessage_Bank", "Bank").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Bank> BankReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("EFT_NewModel.FK_BankMessage_Bank", "Bank");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Bank>("EFT_NewModel.FK_BankMessage_Bank", "Bank", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="BankMessageView")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class BankMessageView : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BankMessageView object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        /// <param name="otherBankCode">Initial value of the OtherBankCode property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="refNo">Initial value of the RefNo property.</param>
        /// <param name="isIncoming">Initial value of the IsIncoming property.</param>
        /// <param name="bankName">Initial value of the BankName property.</param>
        /// <param name="shortName">Initial value of the ShortName property.</param>
        /// <param name="swiftCode">Initial value of the SwiftCode property.</param>
        public static BankMessageView CreateBankMessageView(long id, string message, string otherBankCode, global::System.DateTime creationTime, string refNo, bool isIncoming, string bankName, string shortName, string swiftCode)
        {
            BankMessageView bankMessageView = new BankMessageView();
            bankMessageView.Id = id;
            bankMessageView.Message = message;
            bankMessageView.OtherBankCode = otherBankCode;
            bankMessageView.CreationTime = creationTime;
            bankMessageView.RefNo = refNo;
            bankMessageView.IsIncoming = isIncoming;
            bankMessageView.BankName = bankName;
            bankMessageView.ShortName = shortName;
            bankMessageView.SwiftCode = swiftCode;
            return bankMessageView;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id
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
        private long _Id;
        partial void OnIdChanging(long value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                if (_Message != value)
                {
                    OnMessageChanging(value);
                    ReportPropertyChanging("Message");
                    _Message = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Message");
                    ReportPropertyChanged("Message");
                    OnMessageChanged();
                }
            }
        }
        private string _Message;
        partial void OnMessageChanging(string value);
        partial void OnMessageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnOtherBankCodeChanging(value);
                    ReportPropertyChanging("OtherBankCode");
                    _OtherBankCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "OtherBankCode");
                    ReportPropertyChanged("OtherBankCode");
                    OnOtherBankCodeChanged();
                }
            }
        }
        private string _OtherBankCode;
        partial void OnOtherBankCodeChanging(string value);
        partial void OnOtherBankCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                if (_CreationTime != value)
                {
                    OnCreationTimeChanging(value);
                    ReportPropertyChanging("CreationTime");
                    _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
                    ReportPropertyChanged("CreationTime");
                    OnCreationTimeChanged();
                }
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RefNo
        {
            get
            {
                return _RefNo;
            }
            set
            {
                if (_RefNo != value)
                {
                    OnRefNoChanging(value);
                    ReportPropertyChanging("RefNo");
                    _RefNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "RefNo");
                    ReportPropertyChanged("RefNo");
                    OnRefNoChanged();
                }
            }
        }
        private string _RefNo;
        partial void OnRefNoChanging(string value);
        partial void OnRefNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsIncoming
        {
            get
            {
                return _IsIncoming;
            }
            set
            {
                if (_IsIncoming != value)
                {
                    OnIsIncomingChanging(value);
                    ReportPropertyChanging("IsIncoming");
                    _IsIncoming = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsIncoming");
                    ReportPropertyChanged("IsIncoming");
                    OnIsIncomingChanged();
                }
            }
        }
        private bool _IsIncoming;
        partial void OnIsIncomingChanging(bool value);
        partial void OnIsIncomingChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BankName
        {
            get
            {
                return _BankName;
            }
            set
            {
                if (_BankName != value)
                {
                    OnBankNameChanging(value);
                    ReportPropertyChanging("BankName");
                    _BankName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BankName");
                    ReportPropertyChanged("BankName");
                    OnBankNameChanged();
                }
            }
        }
        private string _BankName;
        partial void OnBankNameChanging(string value);
        partial void OnBankNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortName
        {
            get
            {
                return _ShortName;
            }
            set
            {
                if (_ShortName != value)
                {
                    OnShortNameChanging(value);
                    ReportPropertyChanging("ShortName");
                    _ShortName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ShortName");
                    ReportPropertyChanged("ShortName");
                    OnShortNameChanged();
                }
            }
        }
        private string _ShortName;
        partial void OnShortNameChanging(string value);
        partial void OnShortNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SwiftCode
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
        private string _SwiftCode;
        partial void OnSwiftCodeChanging(string value);
        partial void OnSwiftCodeChanged();

        #endregion
    }

    #endregion
}
