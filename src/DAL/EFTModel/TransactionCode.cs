/*
 * Defines TransactionCode, an Entity Framework ObjectContext entity keyed by the 32-bit Code, with
 * a required Name, several boolean flags, an integer ReturnCode and a 64-bit CategoryId. Scalar
 * setters follow a fixed order: the partial Changing hook, ReportPropertyChanging, validation by
 * StructuralObject.SetValidValue, ReportPropertyChanged and the partial Changed hook. Only the key
 * setter skips that order when the value is unchanged. TransactionCategory and
 * TransactionCategoryReference both expose the single-valued end of
 * FK_TransactionCodes_TransactionCategories through one RelationshipManager entry, the same
 * association TransactionCategory.TransactionCodes reaches. Two unmapped read-only properties,
 * IsCredit and TransactionDetails, are computed from IsDebit, Name and the related category.
 */
namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="TransactionCode")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TransactionCode : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        #region TransactionCode
        /// <summary>
        /// Create a new TransactionCode object.
        /// </summary>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="isReturn">Initial value of the IsReturn property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="isCIE">Initial value of the IsCIE property.</param>
        /// <param name="isPPD">Initial value of the IsPPD property.</param>
        /// <param name="isCCD">Initial value of the IsCCD property.</param>
        /// <param name="isCTX">Initial value of the IsCTX property.</param>
        /// <param name="isADV">Initial value of the IsADV property.</param>
        /// <param name="returnCode">Initial value of the ReturnCode property.</param>
        /// <param name="categoryId">Initial value of the CategoryId property.</param>
        /// <param name="isDebit">Initial value of the IsDebit property.</param>
        public static TransactionCode CreateTransactionCode(global::System.Int32 code, global::System.String name, global::System.Boolean isReturn, global::System.Boolean isActive, global::System.Boolean isCIE, global::System.Boolean isPPD, global::System.Boolean isCCD, global::System.Boolean isCTX, global::System.Boolean isADV, global::System.Int32 returnCode, global::System.Int64 categoryId, global::System.Boolean isDebit)
        {
            // Every scalar of this entity is non-nullable, and the factory sets all twelve through
            // their setters on a new detached object. The key can therefore be assigned here
            // without the key-change error that applies to tracked objects.
            TransactionCode transactionCode = new TransactionCode();
            transactionCode.Code = code;
            transactionCode.Name = name;
            transactionCode.IsReturn = isReturn;
            transactionCode.IsActive = isActive;
            transactionCode.IsCIE = isCIE;
            transactionCode.IsPPD = isPPD;
            transactionCode.IsCCD = isCCD;
            transactionCode.IsCTX = isCTX;
            transactionCode.IsADV = isADV;
            transactionCode.ReturnCode = returnCode;
            transactionCode.CategoryId = categoryId;
            transactionCode.IsDebit = isDebit;
            return transactionCode;
        }
        #endregion
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Code
        {
            get
            {
                return _Code;
            }
            set
            {
                // Code is the entity key. The equality check keeps an assignment of the current
                // value away from ReportPropertyChanging, which throws InvalidOperationException
                // for a key change once the object has an EntityKey.
                if (_Code != value)
                {
                    // The Changing notification must come before the write so the tracker can
                    // record the original value, and the Changed notification after it so
                    // listeners see the new value.
                    OnCodeChanging(value);
                    ReportPropertyChanging("Code");
                    _Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Code");
                    ReportPropertyChanged("Code");
                    OnCodeChanged();
                }
            }
        }
        private global::System.Int32 _Code;
        /// <summary>
        /// Partial hooks; if no other part of the class implements them, calls to them have no
        /// effect.
        /// </summary>
        partial void OnCodeChanging(global::System.Int32 value);
        partial void OnCodeChanged();
    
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
                // Non-key setters have no equality check, so every assignment raises both
                // notifications and both hooks, even when the value does not change.
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // The false argument marks Name as non-nullable: a null value makes SetValidValue
                // throw after the Changing notification has been sent, and _Name keeps its
                // previous value.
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
        public global::System.Boolean IsReturn
        {
            get
            {
                return _IsReturn;
            }
            set
            {
                OnIsReturnChanging(value);
                ReportPropertyChanging("IsReturn");
                // For a bool, SetValidValue returns the value unchanged; this setter only adds the
                // hooks and notifications around the field write.
                _IsReturn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsReturn");
                ReportPropertyChanged("IsReturn");
                OnIsReturnChanged();
            }
        }
        private global::System.Boolean _IsReturn;
        partial void OnIsReturnChanging(global::System.Boolean value);
        partial void OnIsReturnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                OnIsActiveChanging(value);
                ReportPropertyChanging("IsActive");
                _IsActive = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsActive");
                ReportPropertyChanged("IsActive");
                OnIsActiveChanged();
            }
        }
        private global::System.Boolean _IsActive;
        partial void OnIsActiveChanging(global::System.Boolean value);
        partial void OnIsActiveChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsCIE
        {
            get
            {
                return _IsCIE;
            }
            set
            {
                // IsCIE, IsPPD, IsCCD, IsCTX and IsADV are stored as separate columns. Nothing in
                // this class checks how they combine, so any mix of true and false values is
                // accepted.
                OnIsCIEChanging(value);
                ReportPropertyChanging("IsCIE");
                _IsCIE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsCIE");
                ReportPropertyChanged("IsCIE");
                OnIsCIEChanged();
            }
        }
        private global::System.Boolean _IsCIE;
        partial void OnIsCIEChanging(global::System.Boolean value);
        partial void OnIsCIEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsPPD
        {
            get
            {
                return _IsPPD;
            }
            set
            {
                OnIsPPDChanging(value);
                ReportPropertyChanging("IsPPD");
                _IsPPD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsPPD");
                ReportPropertyChanged("IsPPD");
                OnIsPPDChanged();
            }
        }
        private global::System.Boolean _IsPPD;
        partial void OnIsPPDChanging(global::System.Boolean value);
        partial void OnIsPPDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsCCD
        {
            get
            {
                return _IsCCD;
            }
            set
            {
                OnIsCCDChanging(value);
                ReportPropertyChanging("IsCCD");
                _IsCCD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsCCD");
                ReportPropertyChanged("IsCCD");
                OnIsCCDChanged();
            }
        }
        private global::System.Boolean _IsCCD;
        partial void OnIsCCDChanging(global::System.Boolean value);
        partial void OnIsCCDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsCTX
        {
            get
            {
                return _IsCTX;
            }
            set
            {
                OnIsCTXChanging(value);
                ReportPropertyChanging("IsCTX");
                _IsCTX = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsCTX");
                ReportPropertyChanged("IsCTX");
                OnIsCTXChanged();
            }
        }
        private global::System.Boolean _IsCTX;
        partial void OnIsCTXChanging(global::System.Boolean value);
        partial void OnIsCTXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsADV
        {
            get
            {
                return _IsADV;
            }
            set
            {
                OnIsADVChanging(value);
                ReportPropertyChanging("IsADV");
                _IsADV = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsADV");
                ReportPropertyChanged("IsADV");
                OnIsADVChanged();
            }
        }
        private global::System.Boolean _IsADV;
        partial void OnIsADVChanging(global::System.Boolean value);
        partial void OnIsADVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ReturnCode
        {
            get
            {
                return _ReturnCode;
            }
            set
            {
                OnReturnCodeChanging(value);
                ReportPropertyChanging("ReturnCode");
                // ReturnCode accepts any Int32 with no range check here. This class does not link
                // it to IsReturn or to another TransactionCode.
                _ReturnCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ReturnCode");
                ReportPropertyChanged("ReturnCode");
                OnReturnCodeChanged();
            }
        }
        private global::System.Int32 _ReturnCode;
        partial void OnReturnCodeChanging(global::System.Int32 value);
        partial void OnReturnCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CategoryId
        {
            get
            {
                return _CategoryId;
            }
            set
            {
                OnCategoryIdChanging(value);
                ReportPropertyChanging("CategoryId");
                // CategoryId is a plain required scalar. Its setter does not touch the
                // TransactionCategory navigation property or its RelationshipManager entry.
                _CategoryId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CategoryId");
                ReportPropertyChanged("CategoryId");
                OnCategoryIdChanged();
            }
        }
        private global::System.Int64 _CategoryId;
        partial void OnCategoryIdChanging(global::System.Int64 value);
        partial void OnCategoryIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsDebit
        {
            get
            {
                return _IsDebit;
            }
            set
            {
                OnIsDebitChanging(value);
                ReportPropertyChanging("IsDebit");
                // IsCredit is computed from this field, so changing IsDebit also changes IsCredit,
                // though no notification is raised for IsCredit.
                _IsDebit = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsDebit");
                ReportPropertyChanged("IsDebit");
                OnIsDebitChanged();
            }
        }
        private global::System.Boolean _IsDebit;
        partial void OnIsDebitChanging(global::System.Boolean value);
        partial void OnIsDebitChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_TransactionCodes_TransactionCategories", "TransactionCategory")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TransactionCategory TransactionCategory
        {
            get
            {
                // Reads Value from the EntityReference for the association; it yields null when no
                // related category is set or loaded on this end.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TransactionCategory>("EFT_NewModel.FK_TransactionCodes_TransactionCategories", "TransactionCategory").Value;
            }
            // Writing Value changes the relationship through the same EntityReference that
            // TransactionCategoryReference returns. Assigning null removes the link on this end.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TransactionCategory>("EFT_NewModel.FK_TransactionCodes_TransactionCategories", "TransactionCategory").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<TransactionCategory> TransactionCategoryReference
        {
            get
            {
                // Exposes the EntityReference object itself, so callers can call Load on it or
                // inspect it, which the plain TransactionCategory property does not allow.
                // BrowsableAttribute(false) hides it from property grids.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TransactionCategory>("EFT_NewModel.FK_TransactionCodes_TransactionCategories", "TransactionCategory");
            }
            set
            {
                // A null value is ignored. A non-null reference is passed to
                // InitializeRelatedReference, which is how a deserialized reference gets attached
                // to this end.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TransactionCategory>("EFT_NewModel.FK_TransactionCodes_TransactionCategories", "TransactionCategory", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Always the negation of IsDebit. It has no EdmScalarProperty or DataMember attribute, so
        /// it is neither mapped to a column nor included in DataContract serialization. For
        /// example, IsDebit false gives IsCredit true.
        /// </summary>
        public bool IsCredit
        {
         get { return !IsDebit; }
        }

        public string TransactionDetails
        {
            // Joins the related category's ShortName, one space and this Name; a ShortName of "CR"
            // and a Name of "Deposit" give "CR Deposit". The getter dereferences
            // TransactionCategory, so the category must resolve to a non-null entity, otherwise it
            // throws NullReferenceException. Like IsCredit, it is not mapped or serialized.
            get {return this.TransactionCategory.ShortName + " " + this.Name; }
        }

    }

    #endregion
    
}
