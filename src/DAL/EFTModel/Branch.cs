/*
 * Defines the Branch entity of the EFT_NewModel model. It has an Int64 key, required string codes
 * and names, an integer Rowstate, three optional strings, and navigation properties to Bank,
 * br_rel_message, EdrIn, EdrOut and UserEFT entities. Scalar setters report each change to the
 * tracker, and SetValidValue checks strings against their nullability, throwing on null for
 * required columns. Navigation properties keep no fields of their own: each reads and writes
 * through the RelationshipManager under an association name. For example, FK_br_rel_message_Branch
 * is also used by br_rel_message.Branch, so both ends describe one relationship.
 */
namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="Branch")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Branch : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Branch object.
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
        public static Branch CreateBranch(global::System.Int64 branchId, global::System.String bankCode, global::System.String districtId, global::System.String branchCode, global::System.String checkDigit, global::System.String routingNumber, global::System.String branchName, global::System.Int32 rowstate, global::System.String privateBranchCode)
        {
            // Sets the nine non-nullable properties and leaves BranchShortName, BranchIdCbs and
            // GLAccount null. Every string argument must be non-null. For example, if branchName
            // is null, the assignments from BranchId through RoutingNumber succeed, then the
            // BranchName setter throws ConstraintException and no Branch is returned. An empty
            // string passes.
            Branch branch = new Branch();
            branch.BranchId = branchId;
            branch.BankCode = bankCode;
            branch.DistrictId = districtId;
            branch.BranchCode = branchCode;
            branch.CheckDigit = checkDigit;
            branch.RoutingNumber = routingNumber;
            branch.BranchName = branchName;
            branch.Rowstate = rowstate;
            branch.PrivateBranchCode = privateBranchCode;
            return branch;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 BranchId
        {
            get
            {
                return _BranchId;
            }
            set
            {
                // The key setter notifies only when the value differs, so assigning the same
                // BranchId to a tracked branch does not raise the change tracker's error for
                // modified key members.
                if (_BranchId != value)
                {
                    ReportPropertyChanging("BranchId");
                    _BranchId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BranchId");
                    ReportPropertyChanged("BranchId");
                }
            }
        }
        private global::System.Int64 _BranchId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String BankCode
        {
            get
            {
                return _BankCode;
            }
            set
            {
                // Required strings go to SetValidValue with isNullable false. A null throws
                // ConstraintException after ReportPropertyChanging has run but before the field
                // changes, so the old value stays. Every required string setter in this class
                // follows the same rule.
                ReportPropertyChanging("BankCode");
                _BankCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BankCode");
                ReportPropertyChanged("BankCode");
            }
        }
        private global::System.String _BankCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String DistrictId
        {
            get
            {
                return _DistrictId;
            }
            set
            {
                ReportPropertyChanging("DistrictId");
                _DistrictId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DistrictId");
                ReportPropertyChanged("DistrictId");
            }
        }
        private global::System.String _DistrictId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String BranchCode
        {
            get
            {
                return _BranchCode;
            }
            set
            {
                ReportPropertyChanging("BranchCode");
                _BranchCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BranchCode");
                ReportPropertyChanged("BranchCode");
            }
        }
        private global::System.String _BranchCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CheckDigit
        {
            get
            {
                return _CheckDigit;
            }
            set
            {
                ReportPropertyChanging("CheckDigit");
                // CheckDigit and RoutingNumber are plain strings. Nothing here checks their
                // length, their characters, or whether they agree with BankCode and BranchCode.
                _CheckDigit = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CheckDigit");
                ReportPropertyChanged("CheckDigit");
            }
        }
        private global::System.String _CheckDigit;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String RoutingNumber
        {
            get
            {
                return _RoutingNumber;
            }
            set
            {
                ReportPropertyChanging("RoutingNumber");
                _RoutingNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "RoutingNumber");
                ReportPropertyChanged("RoutingNumber");
            }
        }
        private global::System.String _RoutingNumber;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String BranchName
        {
            get
            {
                return _BranchName;
            }
            set
            {
                ReportPropertyChanging("BranchName");
                _BranchName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BranchName");
                ReportPropertyChanged("BranchName");
            }
        }
        private global::System.String _BranchName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Rowstate
        {
            get
            {
                return _Rowstate;
            }
            set
            {
                // Rowstate is an Int32 with no validation. Zero, negative and any other value is
                // stored as given.
                ReportPropertyChanging("Rowstate");
                _Rowstate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Rowstate");
                ReportPropertyChanged("Rowstate");
            }
        }
        private global::System.Int32 _Rowstate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String PrivateBranchCode
        {
            get
            {
                return _PrivateBranchCode;
            }
            set
            {
                ReportPropertyChanging("PrivateBranchCode");
                // PrivateBranchCode is required like the other codes but is checked only for null.
                // Nothing here compares it with BranchCode.
                _PrivateBranchCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PrivateBranchCode");
                ReportPropertyChanged("PrivateBranchCode");
            }
        }
        private global::System.String _PrivateBranchCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String BranchShortName
        {
            get
            {
                return _BranchShortName;
            }
            set
            {
                ReportPropertyChanging("BranchShortName");
                // The three optional strings pass isNullable true, so assigning null is allowed
                // and stores null. CreateBranch never sets them, so a new branch starts with all
                // three null.
                _BranchShortName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BranchShortName");
                ReportPropertyChanged("BranchShortName");
            }
        }
        private global::System.String _BranchShortName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String BranchIdCbs
        {
            get
            {
                return _BranchIdCbs;
            }
            set
            {
                ReportPropertyChanging("BranchIdCbs");
                // BranchIdCbs is optional and is a string, unlike the Int64 BranchId key. Nothing
                // here links the two values.
                _BranchIdCbs = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BranchIdCbs");
                ReportPropertyChanged("BranchIdCbs");
            }
        }
        private global::System.String _BranchIdCbs;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GLAccount
        {
            get
            {
                return _GLAccount;
            }
            set
            {
                ReportPropertyChanging("GLAccount");
                _GLAccount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "GLAccount");
                ReportPropertyChanged("GLAccount");
            }
        }
        private global::System.String _GLAccount;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Gets or sets the collection of br_rel_message objects for the branch
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_br_rel_message_Branch", "br_rel_message")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<br_rel_message> br_rel_message
        {
            get
            {
                // Returns the RelationshipManager's collection for this end of
                // FK_br_rel_message_Branch. It holds the link rows already loaded, attached or
                // added, not a query of every row in the database.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<br_rel_message>("EFT_NewModel.FK_br_rel_message_Branch", "br_rel_message");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays. A non-null one
                // is passed to InitializeRelatedCollection, which lets DataContract
                // deserialization supply a collection it has built.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<br_rel_message>("EFT_NewModel.FK_br_rel_message_Branch", "br_rel_message", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_branch_bank", "Bank")]
        public Bank Bank
        {
            get
            {
                // Reads the related Bank through FK_branch_bank. Value is null when no Bank has
                // been loaded or attached, so a null here does not prove the branch has no bank.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("EFT_NewModel.FK_branch_bank", "Bank").Value;
            }
            // Assigning Value replaces the related Bank, and assigning null removes the
            // relationship. This differs from the BankReference setter, which ignores null.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("EFT_NewModel.FK_branch_bank", "Bank").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Bank> BankReference
        {
            get
            {
                // Exposes the EntityReference itself, which offers Load and the related EntityKey
                // without reading Value. Browsable(false) hides it from designer property grids.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("EFT_NewModel.FK_branch_bank", "Bank");
            }
            set
            {
                // Null is ignored here as well. A non-null reference is installed through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Bank>("EFT_NewModel.FK_branch_bank", "Bank", value);
                }
            }
        }
        /// <summary>
        /// Gets or sets the collection of EdrIn objects for the branch
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrIn_Branch", "EdrIn")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<EdrIn> EdrIns
        {
            get
            {
                // EdrIns follows the same collection pattern as br_rel_message but on
                // FK_EdrIn_Branch. The role passed is the singular type name EdrIn, while the
                // property name is plural.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EdrIn>("EFT_NewModel.FK_EdrIn_Branch", "EdrIn");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EdrIn>("EFT_NewModel.FK_EdrIn_Branch", "EdrIn", value);
                }
            }
        }
        /// <summary>
        /// Gets or sets the collection of EdrOut objects for the branch
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrOut_Branch", "EdrOut")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<EdrOut> EdrOuts
        {
            get
            {
                // EdrOuts uses its own association, FK_EdrOut_Branch, so incoming and outgoing
                // collections are tracked separately for the same branch.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EdrOut>("EFT_NewModel.FK_EdrOut_Branch", "EdrOut");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EdrOut>("EFT_NewModel.FK_EdrOut_Branch", "EdrOut", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_UserEFT_Branch", "UserEFT")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<UserEFT> UserEFTs
        {
            get
            {
                // UserEFTs uses FK_UserEFT_Branch. Its attributes are listed in a different order
                // from the other collections, which has no effect at run time.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserEFT>("EFT_NewModel.FK_UserEFT_Branch", "UserEFT");
            }
            set
            {
                // As with the other collections, a null assignment leaves the current collection
                // in place.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserEFT>("EFT_NewModel.FK_UserEFT_Branch", "UserEFT", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
}
