/*
 * Maps one AccountStatu row into an Entity Framework entity keyed by a 64-bit Id. It carries an
 * account identifier string, a type string, a decimal amount, a swift string and a currency
 * string, and all of them are required. The factory takes every one of these values and routes
 * each through its setter, so any null string aborts creation with ConstraintException. The
 * backing fields are written only by the setters, and each setter brackets its write with
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker sees the edit.
 */
namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="AccountStatu")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class AccountStatu : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new AccountStatu object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="accId">Initial value of the AccId property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="swift">Initial value of the Swift property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        public static AccountStatu CreateAccountStatu(global::System.Int64 id, global::System.String accId, global::System.String type, global::System.Decimal amount, global::System.String swift, global::System.String currency)
        {
            // Id is assigned first. Because the Id setter skips equal values, passing 0 leaves the
            // default 0 in place and raises no notifications, while every later property is
            // notified even when it keeps its default.
            AccountStatu accountStatu = new AccountStatu();
            accountStatu.Id = id;
            accountStatu.AccId = accId;
            accountStatu.Type = type;
            accountStatu.Amount = amount;
            accountStatu.Swift = swift;
            accountStatu.Currency = currency;
            // The returned object is not attached to any context; the factory makes no context
            // call.
            return accountStatu;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The long key is compared by value. Changing 5 to 6 on an attached, unchanged
                // entity is refused by the tracker inside ReportPropertyChanging, so the exception
                // comes before _Id is touched.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // The value-type overload of SetValidValue takes no nullability flag, because
                    // an Int64 cannot be null.
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int64 _Id;
        /// <summary>
        /// These partial methods return void and have no body here. Unless another part of
        /// AccountStatu implements them, the calls in the setter vanish.
        /// </summary>
        partial void OnIdChanging(global::System.Int64 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AccId
        {
            get
            {
                return _AccId;
            }
            set
            {
                // AccId has no equality guard, so even an identical string raises both change
                // notifications; the false flag below rejects null.
                OnAccIdChanging(value);
                ReportPropertyChanging("AccId");
                _AccId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "AccId");
                ReportPropertyChanged("AccId");
                OnAccIdChanged();
            }
        }
        private global::System.String _AccId;
        partial void OnAccIdChanging(global::System.String value);
        partial void OnAccIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                _Type = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Type");
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private global::System.String _Type;
        /// <summary>
        /// The Type hooks receive the raw incoming value. OnTypeChanged runs after the field holds
        /// that value and after listeners have received the changed notice.
        /// </summary>
        partial void OnTypeChanging(global::System.String value);
        partial void OnTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // The decimal overload passes Amount through unchanged, so this setter does no
                // rounding and no range check.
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Swift
        {
            get
            {
                return _Swift;
            }
            set
            {
                OnSwiftChanging(value);
                ReportPropertyChanging("Swift");
                // Swift is declared IsNullable=false, like the other strings here, and the false
                // argument enforces that in memory; an empty string still passes.
                _Swift = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Swift");
                ReportPropertyChanged("Swift");
                OnSwiftChanged();
            }
        }
        private global::System.String _Swift;
        partial void OnSwiftChanging(global::System.String value);
        partial void OnSwiftChanged();
    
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
                // This setter checks Currency only for null; it does not check length or code
                // format.
                _Currency = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Currency");
                ReportPropertyChanged("Currency");
                OnCurrencyChanged();
            }
        }
        private global::System.String _Currency;
        partial void OnCurrencyChanging(global::System.String value);
        partial void OnCurrencyChanged();

        #endregion

    
    }

    #endregion

    
}
