/*
 * Defines TransactionCategory, an Entity Framework ObjectContext entity in the EFT_NewModel model
 * with a 64-bit key Id and two required strings, Name and ShortName. Each scalar setter runs the
 * same sequence: the partial Changing hook, change notification to Entity Framework, validation
 * through StructuralObject.SetValidValue, a changed notification, then the partial Changed hook.
 * TransactionCodes is the one-to-many end of the FK_TransactionCodes_TransactionCategories
 * association, whose other end is TransactionCode.TransactionCategory. Both ends go through the
 * entity's RelationshipManager, so they describe one shared relationship and not two independent
 * lists.
 */
namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="TransactionCategory")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TransactionCategory : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        #region TransactionCategory
        /// <summary>
        /// Create a new TransactionCategory object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="shortName">Initial value of the ShortName property.</param>
        public static TransactionCategory CreateTransactionCategory(global::System.Int64 id, global::System.String name, global::System.String shortName)
        {
            // The factory builds a detached object and sets all three non-nullable scalars through
            // their setters, so the same null checks and notifications apply as for later
            // assignments.
            TransactionCategory transactionCategory = new TransactionCategory();
            transactionCategory.Id = id;
            transactionCategory.Name = name;
            transactionCategory.ShortName = shortName;
            return transactionCategory;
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
                // Id is the entity key. The guard skips the whole sequence when the new value
                // equals the current one. Once the object has an EntityKey, for example after it
                // is attached or loaded by a query, reporting a change to a key member makes
                // Entity Framework throw InvalidOperationException, so only a real key change
                // reaches ReportPropertyChanging.
                if (_Id != value)
                {
                    // The order matters: ReportPropertyChanging must run before the field is
                    // written so the change tracker sees the old value, and ReportPropertyChanged
                    // after it so listeners read the new one.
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
        /// Partial hooks for custom logic in another part of this partial class; with no
        /// implementing declaration, calls to them have no effect.
        /// </summary>
        partial void OnIdChanging(global::System.Int64 value);
        partial void OnIdChanged();
    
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
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // The false argument marks Name as non-nullable, so a null value makes
                // SetValidValue throw. The Changing hook and ReportPropertyChanging have already
                // run by then, and the field keeps its old value.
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ShortName
        {
            get
            {
                return _ShortName;
            }
            set
            {
                OnShortNameChanging(value);
                ReportPropertyChanging("ShortName");
                _ShortName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ShortName");
                ReportPropertyChanged("ShortName");
                OnShortNameChanged();
            }
        }
        private global::System.String _ShortName;
        partial void OnShortNameChanging(global::System.String value);
        partial void OnShortNameChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_TransactionCodes_TransactionCategories", "TransactionCode")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<TransactionCode> TransactionCodes
        {
            get
            {
                // Returns the live EntityCollection for this association rather than a copy, so
                // adding or removing TransactionCode items here changes the relationship itself.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<TransactionCode>("EFT_NewModel.FK_TransactionCodes_TransactionCategories", "TransactionCode");
            }
            set
            {
                // A null value is ignored and leaves the current collection in place. A non-null
                // collection is handed to InitializeRelatedCollection, which is how a deserialized
                // collection gets attached to this end.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<TransactionCode>("EFT_NewModel.FK_TransactionCodes_TransactionCategories", "TransactionCode", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}
