/*
 * Describes a branch with a routing number, branch name, bank code text and a 16-bit Type, under a
 * 64-bit ID. All are required. Setters report changes to the base EntityObject. The Bank
 * navigation reaches a related Bank through FK_OtherBranch_Bank via the relationship manager. The
 * key setter alone skips reporting when its value is unchanged.
 */
namespace Core.DAL.EFTModel
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="OtherBranch")]
    [DataContractAttribute(IsReference=true)]
    public class OtherBranch : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new OtherBranch object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="routingNo">Initial value of the RoutingNo property.</param>
        /// <param name="branchName">Initial value of the BranchName property.</param>
        /// <param name="bankCodeFK">Initial value of the BankCodeFK property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        public static OtherBranch CreateOtherBranch(global::System.Int64 id, global::System.String routingNo, global::System.String branchName, global::System.String bankCodeFK, global::System.Int16 type)
        {
            // The factory assigns the required members in parameter order. A null routingNo,
            // branchName or bankCodeFK throws at that setter, and the members after it stay unset.
            // With id 0 the key setter reports nothing, since the field already holds 0.
            OtherBranch otherBranch = new OtherBranch();
            otherBranch.ID = id;
            otherBranch.RoutingNo = routingNo;
            otherBranch.BranchName = branchName;
            otherBranch.BankCodeFK = bankCodeFK;
            otherBranch.Type = type;
            return otherBranch;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Reassigning the current ID is a no-op, so no key change is reported for a
                // tracked entity.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int64 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string RoutingNo
        {
            get
            {
                return _RoutingNo;
            }
            set
            {
                this.ReportPropertyChanging("RoutingNo");
                // RoutingNo is held as non-nullable text, so characters such as leading zeros are
                // kept exactly as written. Null throws a ConstraintException.
                _RoutingNo = StructuralObject.SetValidValue(value, false, "RoutingNo");
                this.ReportPropertyChanged("RoutingNo");
            }
        }
        private string _RoutingNo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string BranchName
        {
            get
            {
                return _BranchName;
            }
            set
            {
                this.ReportPropertyChanging("BranchName");
                // BranchName rejects null but accepts an empty string. No other check is made.
                _BranchName = StructuralObject.SetValidValue(value, false, "BranchName");
                this.ReportPropertyChanged("BranchName");
            }
        }
        private string _BranchName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string BankCodeFK
        {
            get
            {
                return _BankCodeFK;
            }
            set
            {
                this.ReportPropertyChanging("BankCodeFK");
                // BankCodeFK is required text. Null throws. The setter does not read or change the
                // Bank navigation.
                _BankCodeFK = StructuralObject.SetValidValue(value, false, "BankCodeFK");
                this.ReportPropertyChanged("BankCodeFK");
            }
        }
        private string _BankCodeFK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 Type
        {
            get
            {
                return _Type;
            }
            set
            {
                this.ReportPropertyChanging("Type");
                // Type is an Int16, so it holds only values from -32768 to 32767. A caller holding
                // an int must cast it first.
                _Type = StructuralObject.SetValidValue(value, "Type");
                this.ReportPropertyChanged("Type");
            }
        }
        private global::System.Int16 _Type;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_OtherBranch_Bank", "Bank")]
        public Bank Bank
        {
            get
            {
                // Returns the related Bank through FK_OtherBranch_Bank. The result is null when no
                // Bank is related or it has not been loaded through BankReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("EFT_NewModel.FK_OtherBranch_Bank", "Bank").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("EFT_NewModel.FK_OtherBranch_Bank", "Bank").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Bank> BankReference
        {
            get
            {
                // The reference's Load and IsLoaded members let callers fetch the Bank explicitly.
                // Its relationship name and role must agree with the attribute on Bank.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("EFT_NewModel.FK_OtherBranch_Bank", "Bank");
            }
            set
            {
                // A null reference is skipped without error. Only a non-null reference initializes
                // the Bank association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Bank>("EFT_NewModel.FK_OtherBranch_Bank", "Bank", value);
                }
            }
        }

        #endregion
    }
}
