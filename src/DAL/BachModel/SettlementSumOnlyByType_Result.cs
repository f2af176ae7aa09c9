/*
 * Holds one row returned by the SettlementSumOnlyByType function import: four Item values as
 * Nullable<int> and five Amount values as Nullable<double>. As a ComplexObject it has no key of
 * its own; EF creates instances while reading the function's result and fills each property from
 * the column of the same name. Every setter brackets the store with ReportPropertyChanging and
 * ReportPropertyChanged and passes the value through StructuralObject.SetValidValue. There is no
 * equality guard and there are no partial hooks, so every assignment reports a change, even one
 * that repeats the current value.
 */
namespace Core.DAL.BachModel
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmComplexType(NamespaceName="BeftnModel", Name="SettlementSumOnlyByType_Result")]
    public partial class SettlementSumOnlyByType_Result : ComplexObject
    {
        #region Properties
        /// <summary>
        /// IsNullable=true lets a NULL column arrive as null, so readers must test HasValue before
        /// using .Value. DataMember includes the property when the type is written by the data
        /// contract serializer.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> OriginCrItem
        {
            get
            {
                return _OriginCrItem;
            }
            set
            {
                // The name string passed to ReportPropertyChanging, SetValidValue and
                // ReportPropertyChanged must match the property name exactly. If a property is
                // renamed, all three strings must change with it.
                ReportPropertyChanging("OriginCrItem");
                _OriginCrItem = StructuralObject.SetValidValue(value, "OriginCrItem");
                ReportPropertyChanged("OriginCrItem");
            }
        }
        private Nullable<int> _OriginCrItem;
    
        /// <summary>
        /// Amounts are double, not decimal, so sums made from them carry binary floating-point
        /// rounding. For example, 0.1 + 0.2 yields 0.30000000000000004 rather than 0.3.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<double> OriginCrAmount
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
        private Nullable<double> _OriginCrAmount;
    
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> OriginDrItem
        {
            get
            {
                return _OriginDrItem;
            }
            set
            {
                // The order is fixed: changing is reported, then SetValidValue stores, then
                // changed is reported. Listeners therefore see the old value on the first notice
                // and the new one on the second.
                ReportPropertyChanging("OriginDrItem");
                _OriginDrItem = StructuralObject.SetValidValue(value, "OriginDrItem");
                ReportPropertyChanged("OriginDrItem");
            }
        }
        private Nullable<int> _OriginDrItem;
    
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<double> OriginDrAmount
        {
            get
            {
                return _OriginDrAmount;
            }
            set
            {
                ReportPropertyChanging("OriginDrAmount");
                _OriginDrAmount = StructuralObject.SetValidValue(value, "OriginDrAmount");
                ReportPropertyChanged("OriginDrAmount");
            }
        }
        private Nullable<double> _OriginDrAmount;
    
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> RecptCrItem
        {
            get
            {
                return _RecptCrItem;
            }
            set
            {
                // RecptCrItem follows the same pattern as the OriginCr and OriginDr properties
                // above; only the column name differs.
                ReportPropertyChanging("RecptCrItem");
                _RecptCrItem = StructuralObject.SetValidValue(value, "RecptCrItem");
                ReportPropertyChanged("RecptCrItem");
            }
        }
        private Nullable<int> _RecptCrItem;
    
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<double> RecptCrAmount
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
        private Nullable<double> _RecptCrAmount;
    
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
        private Nullable<int> _RecptDrItem;
    
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<double> RecptDrAmount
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
        private Nullable<double> _RecptDrAmount;
    
        /// <summary>
        /// NetAmount is read as the function delivers it. Nothing in this class derives it from the
        /// other eight values, so a change to how it is computed belongs in the database function.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<double> NetAmount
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
        private Nullable<double> _NetAmount;
    
        #endregion
    
    }
}
