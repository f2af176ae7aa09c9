/*
 * Defines testzone, an Entity Framework ObjectContext entity whose key is a composite of twelve
 * properties: BranchId, BankCode, DistrictId, BranchCode, CheckDigit, RoutingNumber, BranchName,
 * Rowstate, PrivateBranchCode, Id, DistrictCode and DistrictName. Only BranchShortName and
 * OperatingBranchId are outside the key, and those two are also the only nullable ones. Every key
 * setter checks for an unchanged value before running the hook, notification, validation and
 * notification sequence. The two nullable setters run that sequence on every assignment. There are
 * no navigation properties, and the System import supplies Nullable.
 */
using System;

namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="testzone")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class testzone : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        #region testzone
        /// <summary>
        /// Create a new testzone object.
        /// </summary>
        /// <param name="branchId">Initial value of the BranchId property.</param>
        /// <param name="bankCode">Initial value of the BankCode property.</param>
        /// <param name="districtId">Initial value of the DistrictId property.</param>
        /// <param name="branchCode">Initial value of the BranchCode property.</param>
        /// <param name="checkDigit">Initial value of the CheckDigit property.</param>
        /// <param name="routingNumber">Initial value of the RoutingNumber property.</param>
        /// <param name="branchName">Initial value of the BranchName property.</param>
        /// <param name="rowstate">Initial value of the Rowstate property.</param>
        /// <param name="privateBranchCode">Initial value of the PrivateBranchCode property.</param>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="districtCode">Initial value of the DistrictCode property.</param>
        /// <param name="districtName">Initial value of the DistrictName property.</param>
        public static testzone Createtestzone(global::System.Int64 branchId, global::System.String bankCode, global::System.String districtId, global::System.String branchCode, global::System.String checkDigit, global::System.String routingNumber, global::System.String branchName, global::System.Int32 rowstate, global::System.String privateBranchCode, global::System.Int32 id, global::System.String districtCode, global::System.String districtName)
        {
            // The factory takes one argument for each of the twelve key properties and leaves
            // BranchShortName null and OperatingBranchId without a value. A null for any string
            // argument makes its setter throw, because every key string is non-nullable.
            testzone testzone = new testzone();
            testzone.BranchId = branchId;
            testzone.BankCode = bankCode;
            testzone.DistrictId = districtId;
            testzone.BranchCode = branchCode;
            testzone.CheckDigit = checkDigit;
            testzone.RoutingNumber = routingNumber;
            testzone.BranchName = branchName;
            testzone.Rowstate = rowstate;
            testzone.PrivateBranchCode = privateBranchCode;
            testzone.Id = id;
            testzone.DistrictCode = districtCode;
            testzone.DistrictName = districtName;
            return testzone;
        }
        #endregion
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 BranchId
        {
            get
            {
                return _BranchId;
            }
            set
            {
                // The equality check lets an assignment of the current value pass without calling
                // ReportPropertyChanging, which throws InvalidOperationException for a key change
                // once the object has an EntityKey. With twelve key members, the same rule applies
                // to each of them.
                if (_BranchId != value)
                {
                    // The Changing hook and notification precede the write so the original value
                    // is still in the field when they run.
                    OnBranchIdChanging(value);
                    ReportPropertyChanging("BranchId");
                    _BranchId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BranchId");
                    ReportPropertyChanged("BranchId");
                    OnBranchIdChanged();
                }
            }
        }
        private global::System.Int64 _BranchId;
        /// <summary>
        /// Partial hooks; with no implementation elsewhere in the partial class, calls to them have
        /// no effect.
        /// </summary>
        partial void OnBranchIdChanging(global::System.Int64 value);
        partial void OnBranchIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BankCode
        {
            get
            {
                return _BankCode;
            }
            set
            {
                // For strings, != compares by content and not by reference. Assigning a new string
                // instance with the same characters as _BankCode is therefore treated as no
                // change, and no event or hook fires.
                if (_BankCode != value)
                {
                    OnBankCodeChanging(value);
                    ReportPropertyChanging("BankCode");
                    // The false argument declares the value non-nullable, so a null value throws
                    // from SetValidValue. That happens after the Changing notification, and the
                    // field keeps its old value.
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DistrictId
        {
            get
            {
                return _DistrictId;
            }
            set
            {
                // DistrictId is stored as a string, not a number, so its equality check compares
                // text. "07" and "7" count as different values.
                if (_DistrictId != value)
                {
                    OnDistrictIdChanging(value);
                    ReportPropertyChanging("DistrictId");
                    _DistrictId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DistrictId");
                    ReportPropertyChanged("DistrictId");
                    OnDistrictIdChanged();
                }
            }
        }
        private global::System.String _DistrictId;
        partial void OnDistrictIdChanging(global::System.String value);
        partial void OnDistrictIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BranchCode
        {
            get
            {
                return _BranchCode;
            }
            set
            {
                if (_BranchCode != value)
                {
                    OnBranchCodeChanging(value);
                    ReportPropertyChanging("BranchCode");
                    _BranchCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BranchCode");
                    ReportPropertyChanged("BranchCode");
                    OnBranchCodeChanged();
                }
            }
        }
        private global::System.String _BranchCode;
        partial void OnBranchCodeChanging(global::System.String value);
        partial void OnBranchCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CheckDigit
        {
            get
            {
                return _CheckDigit;
            }
            set
            {
                if (_CheckDigit != value)
                {
                    OnCheckDigitChanging(value);
                    ReportPropertyChanging("CheckDigit");
                    _CheckDigit = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CheckDigit");
                    ReportPropertyChanged("CheckDigit");
                    OnCheckDigitChanged();
                }
            }
        }
        private global::System.String _CheckDigit;
        partial void OnCheckDigitChanging(global::System.String value);
        partial void OnCheckDigitChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _RoutingNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "RoutingNumber");
                    ReportPropertyChanged("RoutingNumber");
                    OnRoutingNumberChanged();
                }
            }
        }
        private global::System.String _RoutingNumber;
        partial void OnRoutingNumberChanging(global::System.String value);
        partial void OnRoutingNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _BranchName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BranchName");
                    ReportPropertyChanged("BranchName");
                    OnBranchNameChanged();
                }
            }
        }
        private global::System.String _BranchName;
        partial void OnBranchNameChanging(global::System.String value);
        partial void OnBranchNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Rowstate
        {
            get
            {
                return _Rowstate;
            }
            set
            {
                // Rowstate is an Int32 key member, so changing it on a tracked object hits the
                // same key-change restriction as the other key members.
                if (_Rowstate != value)
                {
                    OnRowstateChanging(value);
                    ReportPropertyChanging("Rowstate");
                    _Rowstate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Rowstate");
                    ReportPropertyChanged("Rowstate");
                    OnRowstateChanged();
                }
            }
        }
        private global::System.Int32 _Rowstate;
        partial void OnRowstateChanging(global::System.Int32 value);
        partial void OnRowstateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PrivateBranchCode
        {
            get
            {
                return _PrivateBranchCode;
            }
            set
            {
                // PrivateBranchCode follows the same pattern as the other string keys: an ordinal
                // content comparison, then a non-null check in SetValidValue.
                if (_PrivateBranchCode != value)
                {
                    OnPrivateBranchCodeChanging(value);
                    ReportPropertyChanging("PrivateBranchCode");
                    _PrivateBranchCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PrivateBranchCode");
                    ReportPropertyChanged("PrivateBranchCode");
                    OnPrivateBranchCodeChanged();
                }
            }
        }
        private global::System.String _PrivateBranchCode;
        partial void OnPrivateBranchCodeChanging(global::System.String value);
        partial void OnPrivateBranchCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BranchShortName
        {
            get
            {
                return _BranchShortName;
            }
            set
            {
                // BranchShortName is outside the key, so the setter has no equality check. Passing
                // true to SetValidValue allows null, so clearing it never throws.
                OnBranchShortNameChanging(value);
                ReportPropertyChanging("BranchShortName");
                _BranchShortName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BranchShortName");
                ReportPropertyChanged("BranchShortName");
                OnBranchShortNameChanged();
            }
        }
        private global::System.String _BranchShortName;
        partial void OnBranchShortNameChanging(global::System.String value);
        partial void OnBranchShortNameChanged();
    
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
                // Id is an Int32 key member separate from the Int64 BranchId. Both are part of the
                // composite key together with the other key members.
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
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DistrictCode
        {
            get
            {
                return _DistrictCode;
            }
            set
            {
                if (_DistrictCode != value)
                {
                    OnDistrictCodeChanging(value);
                    ReportPropertyChanging("DistrictCode");
                    _DistrictCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DistrictCode");
                    ReportPropertyChanged("DistrictCode");
                    OnDistrictCodeChanged();
                }
            }
        }
        private global::System.String _DistrictCode;
        partial void OnDistrictCodeChanging(global::System.String value);
        partial void OnDistrictCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> OperatingBranchId
        {
            get
            {
                return _OperatingBranchId;
            }
            set
            {
                // OperatingBranchId is nullable and outside the key. A null value is accepted by
                // the Nullable overload of SetValidValue, and every assignment raises both
                // notifications, even one of the same value.
                OnOperatingBranchIdChanging(value);
                ReportPropertyChanging("OperatingBranchId");
                _OperatingBranchId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OperatingBranchId");
                ReportPropertyChanged("OperatingBranchId");
                OnOperatingBranchIdChanged();
            }
        }
        /// <summary>
        /// The backing field starts without a value, which is what the factory leaves it as.
        /// </summary>
        private Nullable<global::System.Int64> _OperatingBranchId;
        partial void OnOperatingBranchIdChanging(Nullable<global::System.Int64> value);
        partial void OnOperatingBranchIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DistrictName
        {
            get
            {
                return _DistrictName;
            }
            set
            {
                // DistrictName is the last key member. Like DistrictCode and the other string
                // keys, it is compared by content and must not be null.
                if (_DistrictName != value)
                {
                    OnDistrictNameChanging(value);
                    ReportPropertyChanging("DistrictName");
                    _DistrictName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DistrictName");
                    ReportPropertyChanged("DistrictName");
                    OnDistrictNameChanged();
                }
            }
        }
        private global::System.String _DistrictName;
        partial void OnDistrictNameChanging(global::System.String value);
        partial void OnDistrictNameChanged();

        #endregion

    
    }

    #endregion
    
}
