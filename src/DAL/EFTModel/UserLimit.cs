/*
 * Defines UserLimit, an Entity Framework ObjectContext entity keyed by a 64-bit Id, with a UserId,
 * a required Currency string, three decimal amounts (MakerLimit, CheckerLimit, SendLimit) and a
 * LastUpdate timestamp. Each scalar setter calls the partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and the partial
 * Changed hook, in that order. Only the key setter skips them for an unchanged value. UserEFT and
 * UserEFTReference are two views of one RelationshipManager entry for the FK_UserLimit_UserEFT
 * association. No member compares the limits with each other or with any amount.
 */
namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="UserLimit")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class UserLimit : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        #region UserLimit
        /// <summary>
        /// Create a new UserLimit object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        /// <param name="makerLimit">Initial value of the MakerLimit property.</param>
        /// <param name="checkerLimit">Initial value of the CheckerLimit property.</param>
        /// <param name="lastUpdate">Initial value of the LastUpdate property.</param>
        /// <param name="sendLimit">Initial value of the SendLimit property.</param>
        public static UserLimit CreateUserLimit(global::System.Int64 id, global::System.Int64 userId, global::System.String currency, global::System.Decimal makerLimit, global::System.Decimal checkerLimit, global::System.DateTime lastUpdate, global::System.Decimal sendLimit)
        {
            // All seven scalars are non-nullable, and the factory assigns each through its setter
            // on a new detached object. Passing a null currency therefore throws here just as a
            // later assignment would.
            UserLimit userLimit = new UserLimit();
            userLimit.Id = id;
            userLimit.UserId = userId;
            userLimit.Currency = currency;
            userLimit.MakerLimit = makerLimit;
            userLimit.CheckerLimit = checkerLimit;
            userLimit.LastUpdate = lastUpdate;
            userLimit.SendLimit = sendLimit;
            return userLimit;
        }
        #endregion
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
                // Id is the key. An assignment of the current value exits before
                // ReportPropertyChanging, which throws InvalidOperationException when a key member
                // of an object with an EntityKey is changed.
                if (_Id != value)
                {
                    // The hook and notification run before the field write so the old value can be
                    // captured, and the matching pair runs after it.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int64 _Id;
        /// <summary>
        /// Partial hooks; with no implementing declaration in the partial class, calls to them have
        /// no effect.
        /// </summary>
        partial void OnIdChanging(global::System.Int64 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                // UserId is an ordinary scalar. Its setter does not read or change the UserEFT
                // navigation property.
                _UserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.Int64 _UserId;
        partial void OnUserIdChanging(global::System.Int64 value);
        partial void OnUserIdChanged();
    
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
                // Currency is declared non-nullable with the false argument, so null makes
                // SetValidValue throw and _Currency keeps its old value. An empty string passes,
                // and no format or length check is made here.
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
        public global::System.Decimal MakerLimit
        {
            get
            {
                return _MakerLimit;
            }
            set
            {
                OnMakerLimitChanging(value);
                ReportPropertyChanging("MakerLimit");
                // SetValidValue does not check the range or sign of a decimal, so zero or negative
                // limits are stored as given. Nothing here relates MakerLimit to CheckerLimit or
                // SendLimit.
                _MakerLimit = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "MakerLimit");
                ReportPropertyChanged("MakerLimit");
                OnMakerLimitChanged();
            }
        }
        private global::System.Decimal _MakerLimit;
        partial void OnMakerLimitChanging(global::System.Decimal value);
        partial void OnMakerLimitChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal CheckerLimit
        {
            get
            {
                return _CheckerLimit;
            }
            set
            {
                OnCheckerLimitChanging(value);
                ReportPropertyChanging("CheckerLimit");
                // CheckerLimit has the same lack of range checking as MakerLimit; this class
                // orders neither value relative to the other.
                _CheckerLimit = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CheckerLimit");
                ReportPropertyChanged("CheckerLimit");
                OnCheckerLimitChanged();
            }
        }
        private global::System.Decimal _CheckerLimit;
        partial void OnCheckerLimitChanging(global::System.Decimal value);
        partial void OnCheckerLimitChanged();
    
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
                // LastUpdate is only stored. No setter in this class refreshes it when a limit
                // changes, so the caller must set it.
                _LastUpdate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastUpdate");
                ReportPropertyChanged("LastUpdate");
                OnLastUpdateChanged();
            }
        }
        private global::System.DateTime _LastUpdate;
        partial void OnLastUpdateChanging(global::System.DateTime value);
        partial void OnLastUpdateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal SendLimit
        {
            get
            {
                return _SendLimit;
            }
            set
            {
                OnSendLimitChanging(value);
                ReportPropertyChanging("SendLimit");
                // SendLimit, like the other amounts, raises notifications on every assignment,
                // including one with an equal value.
                _SendLimit = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SendLimit");
                ReportPropertyChanged("SendLimit");
                OnSendLimitChanged();
            }
        }
        private global::System.Decimal _SendLimit;
        partial void OnSendLimitChanging(global::System.Decimal value);
        partial void OnSendLimitChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_UserLimit_UserEFT", "UserEFT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public UserEFT UserEFT
        {
            get
            {
                // Returns the related UserEFT through the EntityReference value, or null when no
                // related entity is set or loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<UserEFT>("EFT_NewModel.FK_UserLimit_UserEFT", "UserEFT").Value;
            }
            // Writing Value updates the same EntityReference that UserEFTReference returns.
            // Assigning null removes this end of the link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<UserEFT>("EFT_NewModel.FK_UserLimit_UserEFT", "UserEFT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<UserEFT> UserEFTReference
        {
            get
            {
                // Returns the EntityReference itself so callers can load or inspect the
                // relationship; it is hidden from property grids by BrowsableAttribute(false).
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<UserEFT>("EFT_NewModel.FK_UserLimit_UserEFT", "UserEFT");
            }
            set
            {
                // Null is ignored. A non-null reference is attached with
                // InitializeRelatedReference, which serves deserialized references.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<UserEFT>("EFT_NewModel.FK_UserLimit_UserEFT", "UserEFT", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}
