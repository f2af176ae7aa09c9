/*
 * Defines br_rel_message, an entity that links one Branch to one branch_message. It has its own
 * Int64 key RelID, scalar MessageID and BranchID columns, and a CreationDate. Its Branch and
 * branch_message navigation properties use the associations FK_br_rel_message_Branch and
 * FK_br_rel_message_branch_message. Branch.br_rel_message and branch_message.br_rel_message use
 * those same names, so the tracker treats each pair as one relationship seen from both sides.
 * Because the key is RelID alone, nothing in this type stops several rows from carrying the same
 * branch and message pair.
 */
namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="br_rel_message")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class br_rel_message : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new br_rel_message object.
        /// </summary>
        /// <param name="relID">Initial value of the RelID property.</param>
        /// <param name="messageID">Initial value of the MessageID property.</param>
        /// <param name="branchID">Initial value of the BranchID property.</param>
        /// <param name="creationDate">Initial value of the CreationDate property.</param>
        public static br_rel_message Createbr_rel_message(global::System.Int64 relID, global::System.Int64 messageID, global::System.Int64 branchID, global::System.DateTime creationDate)
        {
            // Sets only the four required scalars on a detached row. The Branch and branch_message
            // navigation properties stay unset until they are assigned or loaded.
            br_rel_message br_rel_message = new br_rel_message();
            br_rel_message.RelID = relID;
            br_rel_message.MessageID = messageID;
            br_rel_message.BranchID = branchID;
            br_rel_message.CreationDate = creationDate;
            return br_rel_message;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 RelID
        {
            get
            {
                return _RelID;
            }
            set
            {
                // RelID is the key, so its setter notifies only on a real change and lets
                // same-value reassignment pass on a tracked row.
                if (_RelID != value)
                {
                    ReportPropertyChanging("RelID");
                    _RelID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RelID");
                    ReportPropertyChanged("RelID");
                }
            }
        }
        private global::System.Int64 _RelID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 MessageID
        {
            get
            {
                return _MessageID;
            }
            set
            {
                // MessageID is a plain Int64. Its setter does not check that a matching
                // branch_message exists, and zero is stored like any other number.
                ReportPropertyChanging("MessageID");
                _MessageID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "MessageID");
                ReportPropertyChanged("MessageID");
            }
        }
        private global::System.Int64 _MessageID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 BranchID
        {
            get
            {
                return _BranchID;
            }
            set
            {
                // BranchID has the same Int64 type as Branch.BranchId, the key of Branch. Like
                // MessageID, it is stored without any existence check.
                ReportPropertyChanging("BranchID");
                _BranchID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BranchID");
                ReportPropertyChanged("BranchID");
            }
        }
        private global::System.Int64 _BranchID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                // CreationDate is whatever the caller supplies. Nothing here fills in the current
                // time.
                ReportPropertyChanging("CreationDate");
                _CreationDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationDate");
                ReportPropertyChanged("CreationDate");
            }
        }
        private global::System.DateTime _CreationDate;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_br_rel_message_branch_message", "branch_message")]
        public branch_message branch_message
        {
            get
            {
                // Reads the message end of the link. It returns null when the branch_message has
                // been neither loaded nor attached, even if MessageID holds a value.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<branch_message>("EFT_NewModel.FK_br_rel_message_branch_message", "branch_message").Value;
            }
            // Setting Value points this row at another message, and setting null detaches it from
            // its message.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<branch_message>("EFT_NewModel.FK_br_rel_message_branch_message", "branch_message").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<branch_message> branch_messageReference
        {
            get
            {
                // The reference object allows loading the message or reading its EntityKey without
                // touching Value.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<branch_message>("EFT_NewModel.FK_br_rel_message_branch_message", "branch_message");
            }
            set
            {
                // A null assignment is ignored; only a non-null reference is installed.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<branch_message>("EFT_NewModel.FK_br_rel_message_branch_message", "branch_message", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_br_rel_message_Branch", "Branch")]
        public Branch Branch
        {
            get
            {
                // Reads the branch end the same way. On the other side, Branch.br_rel_message
                // holds the loaded rows that point at that branch.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Branch>("EFT_NewModel.FK_br_rel_message_Branch", "Branch").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Branch>("EFT_NewModel.FK_br_rel_message_Branch", "Branch").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Branch> BranchReference
        {
            get
            {
                // BranchReference offers Load and EntityKey access for the branch end, matching
                // branch_messageReference.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Branch>("EFT_NewModel.FK_br_rel_message_Branch", "Branch");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Branch>("EFT_NewModel.FK_br_rel_message_Branch", "Branch", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
}
