/*
 * Defines branch_message, an entity with an Int64 key MessageID, a required Creation_Date, Subject
 * and Message, and a collection of br_rel_message rows that connect it to branches. The collection
 * and br_rel_message.branch_message share the association FK_br_rel_message_branch_message, so one
 * message can reach many branches through several link rows. Scalar setters notify the change
 * tracker, and the two strings reject null through SetValidValue.
 */
namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="branch_message")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class branch_message : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new branch_message object.
        /// </summary>
        /// <param name="messageID">Initial value of the MessageID property.</param>
        /// <param name="creation_Date">Initial value of the Creation_Date property.</param>
        /// <param name="subject">Initial value of the Subject property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        public static branch_message Createbranch_message(global::System.Int64 messageID, global::System.DateTime creation_Date, global::System.String subject, global::System.String message)
        {
            // Builds a detached message from its four required values. A null subject throws after
            // MessageID and Creation_Date are set, and a null message throws after Subject has
            // been set; in both cases nothing is returned.
            branch_message branch_message = new branch_message();
            branch_message.MessageID = messageID;
            branch_message.Creation_Date = creation_Date;
            branch_message.Subject = subject;
            branch_message.Message = message;
            return branch_message;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 MessageID
        {
            get
            {
                return _MessageID;
            }
            set
            {
                // The key setter skips notification for an unchanged MessageID, so reassigning the
                // same key on a tracked message does not raise the key-change error.
                if (_MessageID != value)
                {
                    ReportPropertyChanging("MessageID");
                    _MessageID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "MessageID");
                    ReportPropertyChanged("MessageID");
                }
            }
        }
        private global::System.Int64 _MessageID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Creation_Date
        {
            get
            {
                return _Creation_Date;
            }
            set
            {
                ReportPropertyChanging("Creation_Date");
                _Creation_Date = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Creation_Date");
                ReportPropertyChanged("Creation_Date");
            }
        }
        private global::System.DateTime _Creation_Date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                // Subject accepts any non-null string, including an empty one, with no length
                // check in this type.
                ReportPropertyChanging("Subject");
                _Subject = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Subject");
                ReportPropertyChanged("Subject");
            }
        }
        private global::System.String _Subject;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Message
        {
            get
            {
                return _Message;
            }
            set
            {
                // Message follows the same rule as Subject: null throws ConstraintException and
                // leaves the previous value in place.
                ReportPropertyChanging("Message");
                _Message = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Message");
                ReportPropertyChanged("Message");
            }
        }
        private global::System.String _Message;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_br_rel_message_branch_message", "br_rel_message")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<br_rel_message> br_rel_message
        {
            get
            {
                // Returns the link rows already loaded or attached for this message. An empty
                // collection does not by itself mean the message is linked to no branch.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<br_rel_message>("EFT_NewModel.FK_br_rel_message_branch_message", "br_rel_message");
            }
            set
            {
                // Null assignments are ignored and the existing collection is kept.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<br_rel_message>("EFT_NewModel.FK_br_rel_message_branch_message", "br_rel_message", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
}
