/*
 * Describes a bank account as an Entity Framework entity keyed by an int Id. It has a required
 * number, currency, type code, decimal balance, status code and last-update time, plus two
 * one-to-many links to balance records. CreateBankAccount takes all seven scalar values and pushes
 * each through its setter, so a null in any string fails immediately. The scalar setters notify
 * the change tracker around each write. The two collection properties hold no fields; they read
 * from the relationship manager that EntityObject supplies, keyed by association name and target
 * role.
 */
namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="BankAccount")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class BankAccount : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BankAccount object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="number">Initial value of the Number property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        /// <param name="acType">Initial value of the AcType property.</param>
        /// <param name="balance">Initial value of the Balance property.</param>
        /// <param name="statusCode">Initial value of the StatusCode property.</param>
        /// <param name="lastUpdate">Initial value of the LastUpdate property.</param>
        public static BankAccount CreateBankAccount(global::System.Int32 id, global::System.String number, global::System.String currency, global::System.String acType, global::System.Decimal balance, global::System.String statusCode, global::System.DateTime lastUpdate)
        {
            // On a fresh object, the Id assignment is skipped when id is 0 because of the key
            // guard. A caller passing 42 gets both notifications for Id before Number is set.
            BankAccount bankAccount = new BankAccount();
            bankAccount.Id = id;
            bankAccount.Number = number;
            bankAccount.Currency = currency;
            bankAccount.AcType = acType;
            bankAccount.Balance = balance;
            bankAccount.StatusCode = statusCode;
            // LastUpdate is required because the field is a non-nullable DateTime; an object not
            // built by the factory would leave it at DateTime.MinValue.
            bankAccount.LastUpdate = lastUpdate;
            return bankAccount;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The int key is compared by value, so equal assignments never reach the tracker
                // and its key-change check for attached entities.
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
        /// <summary>
        /// Starts at 0; the key guard above compares against this field.
        /// </summary>
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Number
        {
            get
            {
                return _Number;
            }
            set
            {
                OnNumberChanging(value);
                ReportPropertyChanging("Number");
                // This setter does no uniqueness or format check on Number; the false flag refuses
                // only null.
                _Number = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Number");
                ReportPropertyChanged("Number");
                OnNumberChanged();
            }
        }
        private global::System.String _Number;
        partial void OnNumberChanging(global::System.String value);
        partial void OnNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Currency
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
        private global::System.String _Currency;
        partial void OnCurrencyChanging(global::System.String value);
        partial void OnCurrencyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AcType
        {
            get
            {
                return _AcType;
            }
            set
            {
                // AcType and StatusCode are free-form strings at this level: any non-null value is
                // stored as given.
                OnAcTypeChanging(value);
                ReportPropertyChanging("AcType");
                _AcType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "AcType");
                ReportPropertyChanged("AcType");
                OnAcTypeChanged();
            }
        }
        private global::System.String _AcType;
        partial void OnAcTypeChanging(global::System.String value);
        partial void OnAcTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Balance
        {
            get
            {
                return _Balance;
            }
            set
            {
                OnBalanceChanging(value);
                ReportPropertyChanging("Balance");
                // Balance is stored as the exact decimal passed, so 1250.75 stays 1250.75. The
                // setter does no arithmetic and no sign check, so negative balances are accepted.
                _Balance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Balance");
                ReportPropertyChanged("Balance");
                OnBalanceChanged();
            }
        }
        /// <summary>
        /// The backing field for Balance starts at 0m, and only the Balance setter writes it.
        /// </summary>
        private global::System.Decimal _Balance;
        partial void OnBalanceChanging(global::System.Decimal value);
        partial void OnBalanceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusCode
        {
            get
            {
                return _StatusCode;
            }
            set
            {
                // Both StatusCode hooks fire on every assignment, including the one
                // CreateBankAccount makes.
                OnStatusCodeChanging(value);
                ReportPropertyChanging("StatusCode");
                _StatusCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "StatusCode");
                ReportPropertyChanged("StatusCode");
                OnStatusCodeChanged();
            }
        }
        private global::System.String _StatusCode;
        partial void OnStatusCodeChanging(global::System.String value);
        partial void OnStatusCodeChanged();
    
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
                // The DateTime overload returns the value unchanged, so its Kind (local, UTC or
                // unspecified) is kept as supplied.
                _LastUpdate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastUpdate");
                ReportPropertyChanged("LastUpdate");
                OnLastUpdateChanged();
            }
        }
        private global::System.DateTime _LastUpdate;
        /// <summary>
        /// OnLastUpdateChanging sees the new value while _LastUpdate still holds the old one, so an
        /// implementation can compare the two.
        /// </summary>
        partial void OnLastUpdateChanging(global::System.DateTime value);
        partial void OnLastUpdateChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_BankAccountBalance052_BankAccount", "BankAccountBalance052")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<BankAccountBalance052> BankAccountBalance052
        {
            // XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization,
            // while DataMember keeps it in DataContract serialization. IsReference=true on the
            // class lets the account and its balances refer to each other there without looping.
            get
            {
                // The collection is fetched on every get from the relationship manager, using the
                // association name and the role at the far end. This getter never returns null;
                // what the collection holds depends on what the context has loaded or callers have
                // added.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BankAccountBalance052>("EFT_NewModel.FK_BankAccountBalance052_BankAccount", "BankAccountBalance052");
            }
            set
            {
                // A null assignment is ignored rather than clearing the collection. A non-null
                // collection is handed to InitializeRelatedCollection, which binds it to this
                // entity for that association; DataContract deserialization sets the property this
                // way.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BankAccountBalance052>("EFT_NewModel.FK_BankAccountBalance052_BankAccount", "BankAccountBalance052", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_BankAccountBalance_BankAccount", "BankAccountBalance")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<BankAccountBalance> BankAccountBalances
        {
            get
            {
                // This association has the same name as the one read by
                // BankAccountBalance.BankAccount. Adding a balance here and setting its
                // BankAccount there describe the same link, and the relationship manager keeps
                // both ends in step.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BankAccountBalance>("EFT_NewModel.FK_BankAccountBalance_BankAccount", "BankAccountBalance");
            }
            set
            {
                // As with BankAccountBalance052, assigning null leaves the current balances in
                // place.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BankAccountBalance>("EFT_NewModel.FK_BankAccountBalance_BankAccount", "BankAccountBalance", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
