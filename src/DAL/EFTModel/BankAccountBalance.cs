/*
 * Records one balance row as an Entity Framework entity with a long Id key, an int AccId, a
 * sequence number, six pairs of an optional decimal amount and a required boolean flag sharing a
 * suffix, a balance date, a creation time, a statement id and a page number.
 * CreateBankAccountBalance takes the flags but not the amounts, so a new object has all six
 * amounts null. Scalar setters notify the change tracker around each validated write. The
 * navigation members hold no state and go through the relationship manager; the BankAccount side
 * shares its association with BankAccount.BankAccountBalances.
 */
using System;

namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="BankAccountBalance")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class BankAccountBalance : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BankAccountBalance object.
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
        /// <param name="statementId">Initial value of the StatementId property.</param>
        /// <param name="pageNo">Initial value of the PageNo property.</param>
        public static BankAccountBalance CreateBankAccountBalance(global::System.Int64 id, global::System.Int32 accId, global::System.Int64 seqNum, global::System.Boolean typeCLAV, global::System.Boolean typeCLBD, global::System.Boolean typePRCD, global::System.Boolean typeRESV, global::System.Boolean typeOPBD, global::System.Boolean typeFWAV, global::System.DateTime dateBalance, global::System.DateTime creationTime, global::System.String statementId, global::System.Int32 pageNo)
        {
            // The thirteen values are set in parameter order. If statementId is null, the
            // StatementId setter throws, and the object, which already has its first eleven values
            // set, is never returned.
            BankAccountBalance bankAccountBalance = new BankAccountBalance();
            bankAccountBalance.Id = id;
            bankAccountBalance.AccId = accId;
            bankAccountBalance.SeqNum = seqNum;
            bankAccountBalance.TypeCLAV = typeCLAV;
            bankAccountBalance.TypeCLBD = typeCLBD;
            bankAccountBalance.TypePRCD = typePRCD;
            bankAccountBalance.TypeRESV = typeRESV;
            bankAccountBalance.TypeOPBD = typeOPBD;
            bankAccountBalance.TypeFWAV = typeFWAV;
            bankAccountBalance.DateBalance = dateBalance;
            bankAccountBalance.CreationTime = creationTime;
            bankAccountBalance.StatementId = statementId;
            // PageNo is set last. Like every int here it has no range check, so a page of 0 or a
            // negative page is stored as given.
            bankAccountBalance.PageNo = pageNo;
            // The factory links no BankAccount and no entries, and the object is not attached to
            // any context.
            return bankAccountBalance;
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
                // The key is compared before any notification. Assigning 7 over 7 does nothing at
                // all, while assigning 8 over 7 on an attached, unchanged entity is refused by the
                // tracker.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // The long overload of SetValidValue returns the value as is, so no range
                    // applies beyond what Int64 holds.
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 0. When id is 0, the factory's first assignment leaves it there and raises no
        /// notifications.
        /// </summary>
        private global::System.Int64 _Id;
        partial void OnIdChanging(global::System.Int64 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 AccId
        {
            get
            {
                return _AccId;
            }
            set
            {
                // AccId is a plain int here; nothing in this setter checks that a matching
                // BankAccount exists.
                OnAccIdChanging(value);
                ReportPropertyChanging("AccId");
                _AccId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AccId");
                ReportPropertyChanged("AccId");
                OnAccIdChanged();
            }
        }
        private global::System.Int32 _AccId;
        partial void OnAccIdChanging(global::System.Int32 value);
        partial void OnAccIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 SeqNum
        {
            get
            {
                // Returned as stored. The setter applies no ordering rule, so SeqNum values need
                // not increase.
                return _SeqNum;
            }
            set
            {
                // SeqNum is written on every assignment without comparison to the old value, so
                // both hooks and both notifications fire even when the number is unchanged.
                OnSeqNumChanging(value);
                ReportPropertyChanging("SeqNum");
                _SeqNum = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SeqNum");
                ReportPropertyChanged("SeqNum");
                OnSeqNumChanged();
            }
        }
        private global::System.Int64 _SeqNum;
        partial void OnSeqNumChanging(global::System.Int64 value);
        partial void OnSeqNumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> AmountCLAV
        {
            get
            {
                // Null means no amount has been assigned. The factory never sets this property, so
                // it stays null until a caller does.
                return _AmountCLAV;
            }
            set
            {
                OnAmountCLAVChanging(value);
                ReportPropertyChanging("AmountCLAV");
                // The Nullable<decimal> overload accepts null, which is how the IsNullable=true
                // mapping is honoured in memory.
                _AmountCLAV = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AmountCLAV");
                ReportPropertyChanged("AmountCLAV");
                OnAmountCLAVChanged();
            }
        }
        /// <summary>
        /// Nullable&lt;T&gt; resolves through the using System directive at the top of the file;
        /// the other types here are fully qualified.
        /// </summary>
        private Nullable<global::System.Decimal> _AmountCLAV;
        partial void OnAmountCLAVChanging(Nullable<global::System.Decimal> value);
        partial void OnAmountCLAVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean TypeCLAV
        {
            get
            {
                return _TypeCLAV;
            }
            set
            {
                // TypeCLAV is a required bool that is independent of AmountCLAV, and this setter
                // never touches the amount. TypeCLAV = true with AmountCLAV null is stored as is,
                // and so is false with an amount of 12.50m.
                OnTypeCLAVChanging(value);
                ReportPropertyChanging("TypeCLAV");
                _TypeCLAV = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeCLAV");
                ReportPropertyChanged("TypeCLAV");
                OnTypeCLAVChanged();
            }
        }
        /// <summary>
        /// Defaults to false; the factory overwrites it with the typeCLAV argument.
        /// </summary>
        private global::System.Boolean _TypeCLAV;
        partial void OnTypeCLAVChanging(global::System.Boolean value);
        partial void OnTypeCLAVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> AmountCLBD
        {
            get
            {
                return _AmountCLBD;
            }
            set
            {
                // AmountCLBD follows the same steps: hook, changing notice, pass-through
                // validation, changed notice, hook. An amount of 0m is a real value, distinct from
                // null.
                OnAmountCLBDChanging(value);
                ReportPropertyChanging("AmountCLBD");
                _AmountCLBD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AmountCLBD");
                ReportPropertyChanged("AmountCLBD");
                OnAmountCLBDChanged();
            }
        }
        private Nullable<global::System.Decimal> _AmountCLBD;
        partial void OnAmountCLBDChanging(Nullable<global::System.Decimal> value);
        partial void OnAmountCLBDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean TypeCLBD
        {
            get
            {
                return _TypeCLBD;
            }
            set
            {
                OnTypeCLBDChanging(value);
                ReportPropertyChanging("TypeCLBD");
                // Bools need no nullability flag because they always have a value. False is a
                // stored state here, not a missing one.
                _TypeCLBD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeCLBD");
                ReportPropertyChanged("TypeCLBD");
                OnTypeCLBDChanged();
            }
        }
        private global::System.Boolean _TypeCLBD;
        partial void OnTypeCLBDChanging(global::System.Boolean value);
        partial void OnTypeCLBDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> AmountPRCD
        {
            get
            {
                return _AmountPRCD;
            }
            set
            {
                // Setting AmountPRCD back to null after it held a value is an ordinary change and
                // is reported like any other.
                OnAmountPRCDChanging(value);
                ReportPropertyChanging("AmountPRCD");
                _AmountPRCD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AmountPRCD");
                ReportPropertyChanged("AmountPRCD");
                OnAmountPRCDChanged();
            }
        }
        private Nullable<global::System.Decimal> _AmountPRCD;
        partial void OnAmountPRCDChanging(Nullable<global::System.Decimal> value);
        partial void OnAmountPRCDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean TypePRCD
        {
            get
            {
                return _TypePRCD;
            }
            set
            {
                // The flag and its amount have separate hooks, and neither setter reads the other
                // property. Keeping them consistent would have to happen in OnTypePRCDChanged or
                // OnAmountPRCDChanged.
                OnTypePRCDChanging(value);
                ReportPropertyChanging("TypePRCD");
                _TypePRCD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypePRCD");
                ReportPropertyChanged("TypePRCD");
                OnTypePRCDChanged();
            }
        }
        private global::System.Boolean _TypePRCD;
        partial void OnTypePRCDChanging(global::System.Boolean value);
        partial void OnTypePRCDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> AmountRESV
        {
            get
            {
                // Returns null until set, because only the AmountRESV setter writes _AmountRESV.
                return _AmountRESV;
            }
            set
            {
                // AmountRESV is not rounded, like every amount here: 10.005m stays 10.005m in the
                // field.
                OnAmountRESVChanging(value);
                ReportPropertyChanging("AmountRESV");
                _AmountRESV = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AmountRESV");
                ReportPropertyChanged("AmountRESV");
                OnAmountRESVChanged();
            }
        }
        private Nullable<global::System.Decimal> _AmountRESV;
        partial void OnAmountRESVChanging(Nullable<global::System.Decimal> value);
        partial void OnAmountRESVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean TypeRESV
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
        private global::System.Boolean _TypeRESV;
        partial void OnTypeRESVChanging(global::System.Boolean value);
        partial void OnTypeRESVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> AmountOPBD
        {
            get
            {
                return _AmountOPBD;
            }
            set
            {
                // AmountOPBD holds whatever decimal is passed. No relation to the other amounts is
                // enforced, and its value is not derived from them.
                OnAmountOPBDChanging(value);
                ReportPropertyChanging("AmountOPBD");
                _AmountOPBD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AmountOPBD");
                ReportPropertyChanged("AmountOPBD");
                OnAmountOPBDChanged();
            }
        }
        private Nullable<global::System.Decimal> _AmountOPBD;
        partial void OnAmountOPBDChanging(Nullable<global::System.Decimal> value);
        partial void OnAmountOPBDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean TypeOPBD
        {
            get
            {
                return _TypeOPBD;
            }
            set
            {
                // As with the other flags, TypeOPBD is notified on every set, even when false is
                // assigned over false.
                OnTypeOPBDChanging(value);
                ReportPropertyChanging("TypeOPBD");
                _TypeOPBD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeOPBD");
                ReportPropertyChanged("TypeOPBD");
                OnTypeOPBDChanged();
            }
        }
        private global::System.Boolean _TypeOPBD;
        partial void OnTypeOPBDChanging(global::System.Boolean value);
        partial void OnTypeOPBDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> AmountFWAV
        {
            get
            {
                return _AmountFWAV;
            }
            set
            {
                // AmountFWAV takes the same nullable path; reading it before any assignment yields
                // null, not 0.
                OnAmountFWAVChanging(value);
                ReportPropertyChanging("AmountFWAV");
                _AmountFWAV = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AmountFWAV");
                ReportPropertyChanged("AmountFWAV");
                OnAmountFWAVChanged();
            }
        }
        private Nullable<global::System.Decimal> _AmountFWAV;
        /// <summary>
        /// As with the other hook pairs, OnAmountFWAVChanging and OnAmountFWAVChanged run code only
        /// if another part of the partial class implements them.
        /// </summary>
        partial void OnAmountFWAVChanging(Nullable<global::System.Decimal> value);
        partial void OnAmountFWAVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean TypeFWAV
        {
            get
            {
                return _TypeFWAV;
            }
            set
            {
                // TypeFWAV is the last flag the factory sets, just before the two dates.
                OnTypeFWAVChanging(value);
                ReportPropertyChanging("TypeFWAV");
                _TypeFWAV = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeFWAV");
                ReportPropertyChanged("TypeFWAV");
                OnTypeFWAVChanged();
            }
        }
        private global::System.Boolean _TypeFWAV;
        partial void OnTypeFWAVChanging(global::System.Boolean value);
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
                // DateBalance is required and is passed through unchanged, including its Kind; an
                // object not built by the factory would read DateTime.MinValue here.
                OnDateBalanceChanging(value);
                ReportPropertyChanging("DateBalance");
                _DateBalance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateBalance");
                ReportPropertyChanged("DateBalance");
                OnDateBalanceChanged();
            }
        }
        private global::System.DateTime _DateBalance;
        /// <summary>
        /// OnDateBalanceChanging receives the new date while _DateBalance still holds the old one.
        /// </summary>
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
                // CreationTime comes only from the caller. Nothing here stamps the current time.
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                // As with DateBalance, there is no comparison to the previous time, so writing the
                // same CreationTime again still raises both notifications.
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
        public global::System.String StatementId
        {
            get
            {
                // Returns the field directly. After a failed null assignment it still holds the
                // previous StatementId, because SetValidValue throws before the field is written.
                return _StatementId;
            }
            set
            {
                OnStatementIdChanging(value);
                ReportPropertyChanging("StatementId");
                // StatementId is the only string in this entity, and it is required: the false
                // flag makes null throw ConstraintException, while an empty string is stored.
                _StatementId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "StatementId");
                ReportPropertyChanged("StatementId");
                OnStatementIdChanged();
            }
        }
        private global::System.String _StatementId;
        partial void OnStatementIdChanging(global::System.String value);
        partial void OnStatementIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PageNo
        {
            get
            {
                return _PageNo;
            }
            set
            {
                // PageNo, like SeqNum, has no equality guard and no bounds.
                OnPageNoChanging(value);
                ReportPropertyChanging("PageNo");
                _PageNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PageNo");
                ReportPropertyChanged("PageNo");
                OnPageNoChanged();
            }
        }
        private global::System.Int32 _PageNo;
        partial void OnPageNoChanging(global::System.Int32 value);
        partial void OnPageNoChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_BankAccountBalance_BankAccount", "BankAccount")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Core.DAL.EFTModel.BankAccount BankAccount
        {
            // BankAccount and BankAccountReference are two views of one EntityReference, found by
            // the same association name and role, so a change through either is visible through
            // the other.
            get
            {
                // Reads the single related BankAccount through the reference's Value. The result
                // is null when no account is linked or the link has not been loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Core.DAL.EFTModel.BankAccount>("EFT_NewModel.FK_BankAccountBalance_BankAccount", "BankAccount").Value;
            }
            // Assigning Value links this balance to the account, and the relationship manager also
            // adds it to that account's BankAccountBalances; assigning null removes the link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Core.DAL.EFTModel.BankAccount>("EFT_NewModel.FK_BankAccountBalance_BankAccount", "BankAccount").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Core.DAL.EFTModel.BankAccount> BankAccountReference
        {
            get
            {
                // Returns the EntityReference object itself rather than its Value, which gives
                // callers members such as Load and EntityKey. BrowsableAttribute(false) hides the
                // property from designer property grids.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Core.DAL.EFTModel.BankAccount>("EFT_NewModel.FK_BankAccountBalance_BankAccount", "BankAccount");
            }
            set
            {
                // Null is ignored. A non-null reference is bound through
                // InitializeRelatedReference, which is the path DataContract deserialization
                // takes.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Core.DAL.EFTModel.BankAccount>("EFT_NewModel.FK_BankAccountBalance_BankAccount", "BankAccount", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_BankAccountEntry_BankAccountBalance", "BankAccountEntry")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::Core.DAL.EFTModel.BankAccountEntry> BankAccountEntries
        {
            // DataMember on this property puts the entries into DataContract output.
            // IsReference=true on the class writes each shared entry once and refers to it
            // afterwards.
            get
            {
                // Returns the entries collection for the FK_BankAccountEntry_BankAccountBalance
                // association. The relationship manager creates it on demand, so it is never null.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Core.DAL.EFTModel.BankAccountEntry>("EFT_NewModel.FK_BankAccountEntry_BankAccountBalance", "BankAccountEntry");
            }
            set
            {
                // A null assignment leaves the existing entries collection untouched.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Core.DAL.EFTModel.BankAccountEntry>("EFT_NewModel.FK_BankAccountEntry_BankAccountBalance", "BankAccountEntry", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
