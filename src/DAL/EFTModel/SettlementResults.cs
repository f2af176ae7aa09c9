/*
 * Entity Framework complex types that hold the rows of two settlement result shapes from the
 * EFT_NewModel conceptual model, one broken down by a name and code and one with totals only. Both
 * derive from ComplexObject, so every property setter runs the same three steps:
 * ReportPropertyChanging, StructuralObject.SetValidValue, then ReportPropertyChanged. That pairing
 * lets Entity Framework change tracking and any property-change listeners see each write from
 * before and after it happens. The classes hold no logic beyond this; counts and amounts,
 * NetAmount included, are stored exactly as given and never derived here.
 */
namespace Core.DAL.EFTModel
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// One result row keyed by a name string and a long code, with integer counts and decimal
    /// amounts for originating credits, receiving credits and receiving debits. EdmComplexType ties
    /// the class to SettlementByBranch_Result in the model, and DataContract with IsReference set
    /// keeps object identity when the row is serialized with DataContractSerializer.
    /// </summary>
    [Serializable()]
    [EdmComplexTypeAttribute(NamespaceName = "EFT_NewModel", Name = "SettlementByBranch_Result")]
    [DataContractAttribute(IsReference = true)]
    public class SettlementByBranch_Result : ComplexObject
    {
        /// <summary>
        /// Backing fields for the properties below; they are private and assigned only inside the
        /// setters, so every change passes through the notification sequence.
        /// </summary>
        private string _NameStr;
        private long _code;
        private Nullable<int> _OriginCrItem;
        private Nullable<decimal> _OriginCrAmount;
        private Nullable<int> _RecptCrItem;
        private Nullable<decimal> _RecptCrAmount;
        private Nullable<int> _RecptDrItem;
        private Nullable<decimal> _RecptDrAmount;
        private Nullable<decimal> _NetAmount;

        /// <summary>
        /// Leaves every field at its default: NameStr null, code 0 and all the nullable counts and
        /// amounts null.
        /// </summary>
        public SettlementByBranch_Result()
        {
        }

        /// <summary>
        /// Builds a row with the two non-nullable properties set through their setters; every
        /// nullable count and amount stays null until assigned. Passing null for nameStr fails,
        /// because the NameStr setter validates it as non-nullable.
        /// </summary>
        public static SettlementByBranch_Result CreateSettlementByBranch_Result(string nameStr, long code)
        {
            SettlementByBranch_Result result = new SettlementByBranch_Result();
            result.NameStr = nameStr;
            result.code = code;
            return result;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string NameStr
        {
            get
            {
                return _NameStr;
            }
            set
            {
                // Must run before the field changes so change tracking can record the original
                // value; ReportPropertyChanged after the assignment completes the pair.
                ReportPropertyChanging("NameStr");
                // The false argument marks the value as non-nullable, matching IsNullable = false
                // on the attribute, so a null string is rejected with a ConstraintException
                // instead of being stored.
                _NameStr = StructuralObject.SetValidValue(value, false, "NameStr");
                ReportPropertyChanged("NameStr");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public long code
        {
            get
            {
                return _code;
            }
            set
            {
                ReportPropertyChanging("code");
                // A long cannot be null, so no null check applies, and no range check is made
                // here.
                _code = StructuralObject.SetValidValue(value, "code");
                ReportPropertyChanged("code");
            }
        }

        /// <summary>
        /// Nullable counts and amounts accept and store null unchanged; nothing in this class turns
        /// null into zero, so readers must handle it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> OriginCrItem
        {
            get
            {
                return _OriginCrItem;
            }
            set
            {
                ReportPropertyChanging("OriginCrItem");
                _OriginCrItem = StructuralObject.SetValidValue(value, "OriginCrItem");
                ReportPropertyChanged("OriginCrItem");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> OriginCrAmount
        {
            get
            {
                return _OriginCrAmount;
            }
            set
            {
                ReportPropertyChanging("OriginCrAmount");
                _OriginCrAmount = StructuralObject.SetValidValue(value, "OriginCrAmount");
                ReportPropertyChanged("OriginCrAmount");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> RecptCrItem
        {
            get
            {
                return _RecptCrItem;
            }
            set
            {
                ReportPropertyChanging("RecptCrItem");
                _RecptCrItem = StructuralObject.SetValidValue(value, "RecptCrItem");
                ReportPropertyChanged("RecptCrItem");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> RecptCrAmount
        {
            get
            {
                return _RecptCrAmount;
            }
            set
            {
                ReportPropertyChanging("RecptCrAmount");
                _RecptCrAmount = StructuralObject.SetValidValue(value, "RecptCrAmount");
                ReportPropertyChanged("RecptCrAmount");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> RecptDrItem
        {
            get
            {
                return _RecptDrItem;
            }
            set
            {
                ReportPropertyChanging("RecptDrItem");
                _RecptDrItem = StructuralObject.SetValidValue(value, "RecptDrItem");
                ReportPropertyChanged("RecptDrItem");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> RecptDrAmount
        {
            get
            {
                return _RecptDrAmount;
            }
            set
            {
                ReportPropertyChanging("RecptDrAmount");
                _RecptDrAmount = StructuralObject.SetValidValue(value, "RecptDrAmount");
                ReportPropertyChanged("RecptDrAmount");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> NetAmount
        {
            get
            {
                return _NetAmount;
            }
            set
            {
                ReportPropertyChanging("NetAmount");
                _NetAmount = StructuralObject.SetValidValue(value, "NetAmount");
                ReportPropertyChanged("NetAmount");
            }
        }
    }

    /// <summary>
    /// Totals-only counterpart of SettlementByBranch_Result, with no name or code and no
    /// receiving-debit count or amount. With no non-nullable property there is no factory method,
    /// and the parameterless constructor leaves all five values null.
    /// </summary>
    [Serializable()]
    [EdmComplexTypeAttribute(NamespaceName = "EFT_NewModel", Name = "SettlementSumOnly_Result")]
    [DataContractAttribute(IsReference = true)]
    public class SettlementSumOnly_Result : ComplexObject
    {
        /// <summary>
        /// Same nullable fields as the per-branch row, serialized under the same member names
        /// through DataMember.
        /// </summary>
        private Nullable<int> _OriginCrItem;
        private Nullable<decimal> _OriginCrAmount;
        private Nullable<int> _RecptCrItem;
        private Nullable<decimal> _RecptCrAmount;
        private Nullable<decimal> _NetAmount;

        public SettlementSumOnly_Result()
        {
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> OriginCrItem
        {
            get
            {
                return _OriginCrItem;
            }
            set
            {
                ReportPropertyChanging("OriginCrItem");
                _OriginCrItem = StructuralObject.SetValidValue(value, "OriginCrItem");
                ReportPropertyChanged("OriginCrItem");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> OriginCrAmount
        {
            get
            {
                return _OriginCrAmount;
            }
            set
            {
                ReportPropertyChanging("OriginCrAmount");
                _OriginCrAmount = StructuralObject.SetValidValue(value, "OriginCrAmount");
                ReportPropertyChanged("OriginCrAmount");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> RecptCrItem
        {
            get
            {
                return _RecptCrItem;
            }
            set
            {
                ReportPropertyChanging("RecptCrItem");
                _RecptCrItem = StructuralObject.SetValidValue(value, "RecptCrItem");
                ReportPropertyChanged("RecptCrItem");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> RecptCrAmount
        {
            get
            {
                return _RecptCrAmount;
            }
            set
            {
                ReportPropertyChanging("RecptCrAmount");
                _RecptCrAmount = StructuralObject.SetValidValue(value, "RecptCrAmount");
                ReportPropertyChanged("RecptCrAmount");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> NetAmount
        {
            get
            {
                return _NetAmount;
            }
            set
            {
                ReportPropertyChanging("NetAmount");
                _NetAmount = StructuralObject.SetValidValue(value, "NetAmount");
                ReportPropertyChanged("NetAmount");
            }
        }
    }
}
