/*
 * Defines BBCharge, an Entity Framework entity in the EFT_NewModel model that holds an activation
 * date and three required decimal amounts. The static factory builds an instance by assigning each
 * value through the property setters, so new objects go through the same path as later edits.
 * Every setter calls ReportPropertyChanging, stores the value through
 * StructuralObject.SetValidValue, then calls ReportPropertyChanged, so the change tracker and any
 * PropertyChanged listeners see each assignment. ActivationDate is the only entity key, and
 * DataContract with IsReference makes DataContract serialization write shared objects by
 * reference.
 */
namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="BBCharge")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class BBCharge : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BBCharge object.
        /// </summary>
        /// <param name="activationDate">Initial value of the ActivationDate property.</param>
        /// <param name="bBChargeAndVat">Initial value of the BBChargeAndVat property.</param>
        /// <param name="bachCharge">Initial value of the BachCharge property.</param>
        /// <param name="vatInPercent">Initial value of the VatInPercent property.</param>
        public static BBCharge CreateBBCharge(global::System.DateTime activationDate, global::System.Decimal bBChargeAndVat, global::System.Decimal bachCharge, global::System.Decimal vatInPercent)
        {
            // Builds a detached instance and adds nothing to any context. The four arguments match
            // the four non-nullable columns. Because the values go through the setters, change
            // notifications are raised on an object that nothing is tracking yet.
            BBCharge bBCharge = new BBCharge();
            bBCharge.ActivationDate = activationDate;
            bBCharge.BBChargeAndVat = bBChargeAndVat;
            bBCharge.BachCharge = bachCharge;
            bBCharge.VatInPercent = vatInPercent;
            return bBCharge;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime ActivationDate
        {
            get
            {
                return _ActivationDate;
            }
            set
            {
                // Only the key setter compares before notifying. An unchanged value skips
                // ReportPropertyChanging, so reassigning the current ActivationDate on a tracked
                // entity does not trip the change tracker's refusal to modify key members. Because
                // the date is the whole key, two charges with the same ActivationDate cannot both
                // be tracked by one context.
                if (_ActivationDate != value)
                {
                    ReportPropertyChanging("ActivationDate");
                    // A DateTime has no null case for SetValidValue to reject, so the value is
                    // stored exactly as given, including its Kind.
                    _ActivationDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ActivationDate");
                    ReportPropertyChanged("ActivationDate");
                }
            }
        }
        private global::System.DateTime _ActivationDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal BBChargeAndVat
        {
            get
            {
                return _BBChargeAndVat;
            }
            set
            {
                // Non-key setters have no equality guard, so every assignment raises both
                // notifications, even one that repeats the current amount.
                ReportPropertyChanging("BBChargeAndVat");
                _BBChargeAndVat = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BBChargeAndVat");
                ReportPropertyChanged("BBChargeAndVat");
            }
        }
        private global::System.Decimal _BBChargeAndVat;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal BachCharge
        {
            get
            {
                return _BachCharge;
            }
            set
            {
                ReportPropertyChanging("BachCharge");
                _BachCharge = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BachCharge");
                ReportPropertyChanged("BachCharge");
            }
        }
        private global::System.Decimal _BachCharge;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal VatInPercent
        {
            get
            {
                return _VatInPercent;
            }
            set
            {
                // VatInPercent accepts any decimal. Nothing here checks its sign, its range, or
                // how it relates to BBChargeAndVat or BachCharge.
                ReportPropertyChanging("VatInPercent");
                _VatInPercent = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "VatInPercent");
                ReportPropertyChanged("VatInPercent");
            }
        }
        private global::System.Decimal _VatInPercent;

        #endregion
    }
    
    #endregion
}
