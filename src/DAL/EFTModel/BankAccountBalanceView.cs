/*
 * Maps one row of a bank account balance view for Entity Framework's ObjectContext API and adds
 * formatted text for six balances. Fourteen non-nullable properties together form the entity key,
 * and these are exactly the ones the factory sets. Six nullable decimal Amount properties hold
 * balances, each paired with a bool Type flag that adds a minus sign when the balance is
 * displayed. Every mapped setter raises ReportPropertyChanging before storing and
 * ReportPropertyChanged after, wrapped by partial On...Changing and On...Changed hooks, so the
 * context's change tracking sees each write. The read-only Bl properties combine an Amount with
 * its Type flag and are recomputed on every get.
 */
namespace Core.DAL.EFTModel
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="EFT_NewModel", Name="BankAccountBalanceView")]
    public partial class BankAccountBalanceView : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BankAccountBalanceView object.
        /// </summary>
        /// <param name="number">Initial value of the Number property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        /// <param name="acType">Initial value of the AcType property.</param>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="accId">Initial value of the AccId property.</param>
        /// <param name="seqNum">Initial value of the SeqNum property.</param>
        /// <param name="typeCLAV">Initial value of the TypeCLAV property.</param>
        /// <param name="typeCLBD">Initial value of the TypeCLBD property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="dateBalance">Initial value of the DateBalance property.</param>
        /// <param name="typeRESV">Initial value of the TypeRESV property.</param>
        /// <param name="typePRCD">Initial value of the TypePRCD property.</param>
        /// <param name="typeOPBD">Initial value of the TypeOPBD property.</param>
        /// <param name="typeFWAV">Initial value of the TypeFWAV property.</param>
        public static BankAccountBalanceView CreateBankAccountBalanceView(global::System.String number, global::System.String currency, global::System.String acType, global::System.Int64 id, global::System.Int32 accId, global::System.Int64 seqNum, global::System.Boolean typeCLAV, global::System.Boolean typeCLBD, global::System.DateTime creationTime, global::System.DateTime dateBalance, global::System.Boolean typeRESV, global::System.Boolean typePRCD, global::System.Boolean typeOPBD, global::System.Boolean typeFWAV)
        {
            // Each value goes through its public setter, so only assignments that differ from the
            // field's default run the hooks and notifications; false flags and a zero Id, for
            // instance, are skipped. Passing null for number, currency or acType equals the
            // field's starting null, so the guard skips SetValidValue and no exception is thrown
            // here. The six Amount properties stay null until they are assigned separately.
            BankAccountBalanceView bankAccountBalanceView = new BankAccountBalanceView();
            bankAccountBalanceView.Number = number;
            bankAccountBalanceView.Currency = currency;
            bankAccountBalanceView.AcType = acType;
            bankAccountBalanceView.Id = id;
            bankAccountBalanceView.AccId = accId;
            bankAccountBalanceView.SeqNum = seqNum;
            bankAccountBalanceView.TypeCLAV = typeCLAV;
            bankAccountBalanceView.TypeCLBD = typeCLBD;
            bankAccountBalanceView.CreationTime = creationTime;
            bankAccountBalanceView.DateBalance = dateBalance;
            bankAccountBalanceView.TypeRESV = typeRESV;
            bankAccountBalanceView.TypePRCD = typePRCD;
            bankAccountBalanceView.TypeOPBD = typeOPBD;
            bankAccountBalanceView.TypeFWAV = typeFWAV;
            return bankAccountBalanceView;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// Returns "N/A" when AmountCLAV is null. Otherwise it returns the amount in the current
        /// culture's "N" format, with a minus sign added in front when TypeCLAV is true. For
        /// example, AmountCLAV = 1234.5 with TypeCLAV = true gives "-1,234.50" under a culture that
        /// uses comma grouping and two decimals; with TypeCLAV false it gives "1,234.50".
        /// </summary>
        public string BlCLAV
        {
            get
            {
                // The null test must come before .Value, because reading .Value on an empty
                // Nullable<decimal> throws InvalidOperationException.
                if (AmountCLAV == null) return "N/A"; 
                return (TypeCLAV == true ? "-" : "") + AmountCLAV.Value.ToString("N");
            }
        }

        /// <summary>
        /// Like every Bl property, BlCLBD has neither EdmScalarProperty nor DataMember, so EF does
        /// not map it to a column and the data contract serializer does not write it. It has no
        /// setter and raises no change notification of its own; it reflects AmountCLBD and TypeCLBD
        /// whenever it is read.
        /// </summary>
        public string BlCLBD
        {
            get
            {
                if (AmountCLBD == null) return "N/A";
                return (TypeCLBD == true ? "-" : "") + AmountCLBD.Value.ToString("N");
            }
        }
        /// <summary>
        /// Same rule as BlCLAV, applied to AmountPRCD and TypePRCD: "N/A" when the amount is null,
        /// otherwise the formatted amount with a minus sign added when the flag is true.
        /// </summary>
        public string BlPRCD
        { 
            get
            {
                if (AmountPRCD == null) return "N/A";
                return (TypePRCD == true ? "-" : "") + AmountPRCD.Value.ToString("N");
            }

        }

        /// <summary>
        /// Same rule, applied to AmountRESV and TypeRESV. The sign comes only from the flag; the
        /// stored decimal is formatted as it is.
        /// </summary>
        public string BlRESV
        {
            get
            {
                if (AmountRESV == null) return "N/A";
                return (TypeRESV == true ? "-" : "") + AmountRESV.Value.ToString("N");
            }

        }

        /// <summary>
        /// Same rule, applied to AmountFWAV and TypeFWAV. Formatting depends on the thread's
        /// current culture, so the same row can read differently for users with different culture
        /// settings.
        /// </summary>
        public string BlFWAV
        {
            get
            {
                if (AmountFWAV == null) return "N/A";
                return (TypeFWAV == true ? "-" : "") + AmountFWAV.Value.ToString("N");
            }

        }

        /// <summary>
        /// Same rule, applied to AmountOPBD and TypeOPBD.
        /// </summary>
        public string BlOPBD
        {
            get
            {
                if (AmountOPBD == null) return "N/A";
                return (TypeOPBD == true ? "-" : "") + AmountOPBD.Value.ToString("N");
            }
        }
       
        /// <summary>
        /// Number is a key property. EF identifies a row by all fourteen key values together, and
        /// the view needs a non-null value here because IsNullable=false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable=false)]
        [DataMember()]
        public global::System.String Number
        {
            get
            {
                return _Number;
            }
            set
            {
                // String != compares contents, so assigning an equal string skips the hooks and
                // notifications, and nothing reaches the tracker for a write that changes nothing.
                if (_Number != value)
                {
                    // OnNumberChanging runs before the tracker is told, so an implementation in
                    // another part of this partial class sees the incoming value while the field
                    // still holds the old one.
                    OnNumberChanging(value);
                    ReportPropertyChanging("Number");
                    // The false argument declares the value non-nullable, so assigning null over a
                    // non-null Number throws a ConstraintException. ReportPropertyChanging has
                    // already fired by then, but the field keeps its old value.
                    _Number = StructuralObject.SetValidValue(value, false, "Number");
                    ReportPropertyChanged("Number");
                    OnNumberChanged();
                }
            }
        }
        private global::System.String _Number;
        /// <summary>
        /// These are partial method declarations. Another part of the partial class may implement
        /// them to validate or react to the change; if none does, C# drops the calls and their
        /// arguments are never evaluated.
        /// </summary>
        partial void OnNumberChanging(global::System.String value);
        partial void OnNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                // Currency uses the same guarded sequence as Number, including the rule that
                // SetValidValue rejects null. The key property's attribute likewise forbids a null
                // value in the mapping.
                if (_Currency != value)
                {
                    OnCurrencyChanging(value);
                    ReportPropertyChanging("Currency");
                    _Currency = StructuralObject.SetValidValue(value, false, "Currency");
                    ReportPropertyChanged("Currency");
                    OnCurrencyChanged();
                }
            }
        }
        private global::System.String _Currency;
        partial void OnCurrencyChanging(global::System.String value);
        partial void OnCurrencyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String AcType
        {
            get
            {
                return _AcType;
            }
            set
            {
                // AcType uses the same guarded sequence; assigning an equal string leaves tracking
                // untouched.
                if (_AcType != value)
                {
                    OnAcTypeChanging(value);
                    ReportPropertyChanging("AcType");
                    _AcType = StructuralObject.SetValidValue(value, false, "AcType");
                    ReportPropertyChanged("AcType");
                    OnAcTypeChanged();
                }
            }
        }
        private global::System.String _AcType;
        partial void OnAcTypeChanging(global::System.String value);
        partial void OnAcTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Id is a value-type key, so null cannot occur; the != guard alone decides whether
                // hooks and notifications run.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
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
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 AccId
        {
            get
            {
                return _AccId;
            }
            set
            {
                // AccId is Int32 while Id and SeqNum are Int64, so a caller holding a long for it
                // must narrow it explicitly before assigning.
                if (_AccId != value)
                {
                    OnAccIdChanging(value);
                    ReportPropertyChanging("AccId");
                    _AccId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AccId");
                    OnAccIdChanged();
                }
            }
        }
        private global::System.Int32 _AccId;
        partial void OnAccIdChanging(global::System.Int32 value);
        partial void OnAccIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 SeqNum
        {
            get
            {
                return _SeqNum;
            }
            set
            {
                // SeqNum uses the same guarded sequence as Id. A repeated value does not fire
                // OnSeqNumChanging or OnSeqNumChanged.
                if (_SeqNum != value)
                {
                    OnSeqNumChanging(value);
                    ReportPropertyChanging("SeqNum");
                    _SeqNum = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SeqNum");
                    OnSeqNumChanged();
                }
            }
        }
        private global::System.Int64 _SeqNum;
        partial void OnSeqNumChanging(global::System.Int64 value);
        partial void OnSeqNumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> AmountCLAV
        {
            get
            {
                return _AmountCLAV;
            }
            // Unlike the key properties, this setter has no equality guard. Every assignment, even
            // of the same value or of null, runs both hooks and both tracker notifications.
            set
            {
                OnAmountCLAVChanging(value);
                ReportPropertyChanging("AmountCLAV");
                // The nullable decimal is stored as given. A null here makes BlCLAV return "N/A".
                _AmountCLAV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AmountCLAV");
                OnAmountCLAVChanged();
            }
        }
        private Nullable<global::System.Decimal> _AmountCLAV;
        partial void OnAmountCLAVChanging(Nullable<global::System.Decimal> value);
        partial void OnAmountCLAVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean TypeCLAV
        {
            get
            {
                return _TypeCLAV;
            }
            set
            {
                // TypeCLAV is part of the entity key, so two rows that differ only in this flag
                // are distinct entities. Only true adds the minus sign in BlCLAV.
                if (_TypeCLAV != value)
                {
                    OnTypeCLAVChanging(value);
                    ReportPropertyChanging("TypeCLAV");
                    _TypeCLAV = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TypeCLAV");
                    OnTypeCLAVChanged();
                }
            }
        }
        private global::System.Boolean _TypeCLAV;
        partial void OnTypeCLAVChanging(global::System.Boolean value);
        partial void OnTypeCLAVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> AmountCLBD
        {
            get
            {
                return _AmountCLBD;
            }
            set
            {
                // AmountCLBD is not guarded, like AmountCLAV. Assigning it does not raise a
                // notification for BlCLBD, whose text is worked out again on the next read.
                OnAmountCLBDChanging(value);
                ReportPropertyChanging("AmountCLBD");
                _AmountCLBD = StructuralObject.SetValidValue(value);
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
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean TypeCLBD
        {
            get
            {
                return _TypeCLBD;
            }
            set
            {
                // The TypeCLBD flag is guarded like the other key properties, so setting it to its
                // current value reports nothing.
                if (_TypeCLBD != value)
                {
                    OnTypeCLBDChanging(value);
                    ReportPropertyChanging("TypeCLBD");
                    _TypeCLBD = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TypeCLBD");
                    OnTypeCLBDChanged();
                }
            }
        }
        private global::System.Boolean _TypeCLBD;
        partial void OnTypeCLBDChanging(global::System.Boolean value);
        partial void OnTypeCLBDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> AmountRESV
        {
            get
            {
                return _AmountRESV;
            }
            set
            {
                // AmountRESV follows the same unguarded sequence as the other amounts. A hook
                // implementing OnAmountRESVChanging sees the new value before
                // ReportPropertyChanging fires.
                OnAmountRESVChanging(value);
                ReportPropertyChanging("AmountRESV");
                _AmountRESV = StructuralObject.SetValidValue(value);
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
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                // DateTime != compares only Ticks and ignores Kind. A local value and a UTC value
                // with equal ticks therefore count as equal, and the write is skipped.
                if (_CreationTime != value)
                {
                    OnCreationTimeChanging(value);
                    ReportPropertyChanging("CreationTime");
                    _CreationTime = StructuralObject.SetValidValue(value);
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
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime DateBalance
        {
            get
            {
                return _DateBalance;
            }
            set
            {
                // DateBalance is part of the key together with CreationTime, so two rows with the
                // same balance date but different creation times remain separate entities.
                if (_DateBalance != value)
                {
                    OnDateBalanceChanging(value);
                    ReportPropertyChanging("DateBalance");
                    _DateBalance = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DateBalance");
                    OnDateBalanceChanged();
                }
            }
        }
        private global::System.DateTime _DateBalance;
        partial void OnDateBalanceChanging(global::System.DateTime value);
        partial void OnDateBalanceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean TypeRESV
        {
            get
            {
                return _TypeRESV;
            }
            set
            {
                // TypeRESV sets the sign that BlRESV puts on AmountRESV.
                if (_TypeRESV != value)
                {
                    OnTypeRESVChanging(value);
                    ReportPropertyChanging("TypeRESV");
                    _TypeRESV = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TypeRESV");
                    OnTypeRESVChanged();
                }
            }
        }
        private global::System.Boolean _TypeRESV;
        partial void OnTypeRESVChanging(global::System.Boolean value);
        partial void OnTypeRESVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> AmountPRCD
        {
            get
            {
                return _AmountPRCD;
            }
            set
            {
                // AmountPRCD follows the same unguarded sequence. Assigning null resets BlPRCD to
                // "N/A" on its next read.
                OnAmountPRCDChanging(value);
                ReportPropertyChanging("AmountPRCD");
                _AmountPRCD = StructuralObject.SetValidValue(value);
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
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean TypePRCD
        {
            get
            {
                return _TypePRCD;
            }
            set
            {
                // TypePRCD is a guarded key flag. Its default false makes BlPRCD show AmountPRCD
                // without a minus sign.
                if (_TypePRCD != value)
                {
                    OnTypePRCDChanging(value);
                    ReportPropertyChanging("TypePRCD");
                    _TypePRCD = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TypePRCD");
                    OnTypePRCDChanged();
                }
            }
        }
        private global::System.Boolean _TypePRCD;
        partial void OnTypePRCDChanging(global::System.Boolean value);
        partial void OnTypePRCDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> AmountOPBD
        {
            get
            {
                return _AmountOPBD;
            }
            set
            {
                // AmountOPBD follows the same unguarded sequence. Reporting happens even when the
                // value is unchanged, so listeners may see change notices that carry equal values.
                OnAmountOPBDChanging(value);
                ReportPropertyChanging("AmountOPBD");
                _AmountOPBD = StructuralObject.SetValidValue(value);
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
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean TypeOPBD
        {
            get
            {
                return _TypeOPBD;
            }
            set
            {
                // TypeOPBD is a guarded key flag that BlOPBD reads to decide on the minus sign.
                if (_TypeOPBD != value)
                {
                    OnTypeOPBDChanging(value);
                    ReportPropertyChanging("TypeOPBD");
                    _TypeOPBD = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TypeOPBD");
                    OnTypeOPBDChanged();
                }
            }
        }
        private global::System.Boolean _TypeOPBD;
        partial void OnTypeOPBDChanging(global::System.Boolean value);
        partial void OnTypeOPBDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> AmountFWAV
        {
            get
            {
                return _AmountFWAV;
            }
            set
            {
                // AmountFWAV follows the same unguarded sequence. Null, zero and negative values
                // are all accepted without checks.
                OnAmountFWAVChanging(value);
                ReportPropertyChanging("AmountFWAV");
                _AmountFWAV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AmountFWAV");
                OnAmountFWAVChanged();
            }
        }
        private Nullable<global::System.Decimal> _AmountFWAV;
        partial void OnAmountFWAVChanging(Nullable<global::System.Decimal> value);
        partial void OnAmountFWAVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean TypeFWAV
        {
            get
            {
                return _TypeFWAV;
            }
            set
            {
                // TypeFWAV is the last of the fourteen key properties; the factory assigns it last
                // as well. BlFWAV reads it to add the minus sign.
                if (_TypeFWAV != value)
                {
                    OnTypeFWAVChanging(value);
                    ReportPropertyChanging("TypeFWAV");
                    _TypeFWAV = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TypeFWAV");
                    OnTypeFWAVChanged();
                }
            }
        }
        private global::System.Boolean _TypeFWAV;
        partial void OnTypeFWAVChanging(global::System.Boolean value);
        partial void OnTypeFWAVChanged();
    
        #endregion
    }
}
