/*
 * Represents a table that holds only account numbers, as an Entity Framework entity whose single
 * property is its string key. CreateAccountNoCharge sets that key through the validating setter,
 * so a null account number throws ConstraintException during construction.
 */
namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="AccountNoCharge")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class AccountNoCharge : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new AccountNoCharge object.
        /// </summary>
        /// <param name="accountNo">Initial value of the AccountNo property.</param>
        public static AccountNoCharge CreateAccountNoCharge(global::System.String accountNo)
        {
            AccountNoCharge accountNoCharge = new AccountNoCharge();
            accountNoCharge.AccountNo = accountNo;
            return accountNoCharge;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AccountNo
        {
            get
            {
                return _AccountNo;
            }
            set
            {
                // Skipping equal values keeps a re-assignment of the same key away from the change
                // tracker, which rejects key edits on an attached entity it tracks as unchanged.
                if (_AccountNo != value)
                {
                    OnAccountNoChanging(value);
                    ReportPropertyChanging("AccountNo");
                    _AccountNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "AccountNo");
                    ReportPropertyChanged("AccountNo");
                    OnAccountNoChanged();
                }
            }
        }
        private global::System.String _AccountNo;
        /// <summary>
        /// OnAccountNoChanging receives the incoming value before validation. An implementation in
        /// another part of the partial class could throw to stop the assignment, because the field
        /// is written only afterwards.
        /// </summary>
        partial void OnAccountNoChanging(global::System.String value);
        partial void OnAccountNoChanged();

        #endregion

    
    }

    #endregion

    
}
