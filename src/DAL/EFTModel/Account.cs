/*
 * Holds one Account row as an Entity Framework EntityObject whose key is the account number
 * string, with a required name and an optional mobile number. CreateAccount fills the two required
 * values through their setters, so a null for either one fails when the object is built rather
 * than later. Each setter runs the same sequence: an optional partial hook, a changing notice to
 * the change tracker, validation through SetValidValue, a changed notice, then a second hook.
 */
namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="Account")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Account : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Account object.
        /// </summary>
        /// <param name="accountNo">Initial value of the AccountNo property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Account CreateAccount(global::System.String accountNo, global::System.String name)
        {
            // The factory assigns through the properties rather than the fields, so it goes
            // through validation and change notification. MobileNo is left null because it is
            // optional.
            Account account = new Account();
            account.AccountNo = accountNo;
            account.Name = name;
            return account;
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
                // The equality guard matters for the key. Entity Framework throws when a key
                // member of an entity it tracks as unchanged or modified is about to change, so
                // assigning "A1" over "A1" must skip ReportPropertyChanging; with the guard it is
                // a no-op.
                if (_AccountNo != value)
                {
                    OnAccountNoChanging(value);
                    ReportPropertyChanging("AccountNo");
                    // Passing false marks the value as non-nullable, so assigning null throws
                    // ConstraintException here, after the changing notice has already been sent
                    // and before the field is written.
                    _AccountNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "AccountNo");
                    ReportPropertyChanged("AccountNo");
                    OnAccountNoChanged();
                }
            }
        }
        private global::System.String _AccountNo;
        /// <summary>
        /// A partial method with no body in any part of the class is dropped along with every call
        /// to it, so these hooks cost nothing unless another part of Account supplies one.
        /// </summary>
        partial void OnAccountNoChanging(global::System.String value);
        partial void OnAccountNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Unlike AccountNo, Name has no equality check, so assigning the current value
                // still runs both hooks and both notifications.
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MobileNo
        {
            get
            {
                return _MobileNo;
            }
            set
            {
                OnMobileNoChanging(value);
                ReportPropertyChanging("MobileNo");
                // Passing true allows null here, matching IsNullable=true on the attribute, so
                // clearing the mobile number is accepted.
                _MobileNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MobileNo");
                ReportPropertyChanged("MobileNo");
                OnMobileNoChanged();
            }
        }
        private global::System.String _MobileNo;
        partial void OnMobileNoChanging(global::System.String value);
        partial void OnMobileNoChanged();

        #endregion

    
    }

    #endregion

    
}
