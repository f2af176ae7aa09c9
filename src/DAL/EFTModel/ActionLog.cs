/*
 * Defines an Entity Framework entity mapped through attributes to the ActionLog type of the
 * EFT_NewModel model: a long key, a time, an integer type code, free-text details and a user name.
 * The factory fills every column in one call. Each setter wraps the store in
 * ReportPropertyChanging and ReportPropertyChanged, so the owning object context's change tracker
 * sees the edit, and passes the value through StructuralObject.SetValidValue. TypeStr is a
 * read-only view that turns the stored code into an enum name.
 */
namespace Core.DAL.EFTModel
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    /// <summary>
    /// IsReference = true makes DataContractSerializer keep object identity, so an entity reached
    /// twice in one graph is written once and referenced afterwards; only members marked DataMember
    /// are serialized at all.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="ActionLog")]
    [Serializable()]
    [DataContract(IsReference = true)]
    public class ActionLog: EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ActionLog object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="actionTime">Initial value of the ActionTime property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="details">Initial value of the Details property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        public static ActionLog CreateActionLog(global::System.Int64 id, global::System.DateTime actionTime, global::System.Int32 type, global::System.String details, global::System.String userName)
        {
            // All five columns are non-nullable, so this overload takes every one; a null details
            // or userName fails inside the property setter, not here.
            ActionLog actionLog = new ActionLog();
            actionLog.Id = id;
            actionLog.ActionTime = actionTime;
            actionLog.Type = type;
            actionLog.Details = details;
            actionLog.UserName = userName;
            return actionLog;
        }
        #endregion
        #region Primitive Properties
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Id is the entity key, and the setter skips both change reports when the same
                // value is assigned again, so only a real change reaches the tracker.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int64 _Id;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime ActionTime
        {
            get
            {
                return _ActionTime;
            }
            set
            {
                // Non-key setters have no equality check: the changing and changed events fire on
                // every assignment, even when the value is unchanged.
                ReportPropertyChanging("ActionTime");
                _ActionTime = StructuralObject.SetValidValue(value, "ActionTime");
                ReportPropertyChanged("ActionTime");
            }
        }
        private global::System.DateTime _ActionTime;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Type
        {
            get
            {
                return _Type;
            }
            set
            {
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value, "Type");
                ReportPropertyChanged("Type");
            }
        }
        private global::System.Int32 _Type;
        /// <summary>
        /// Casting to ActionType and concatenating with an empty string calls the enum's ToString:
        /// a code that matches a defined member gives its name, and a code with no member, say 99,
        /// gives "99". It has no model or DataMember attribute, so it is neither stored nor
        /// serialized.
        /// </summary>
        public string TypeStr { get { return (Core.Utilities.ActionType)this.Type + ""; } }

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Details
        {
            get
            {
                return _Details;
            }
            set
            {
                ReportPropertyChanging("Details");
                // The false argument declares the column non-nullable, so SetValidValue throws for
                // a null Details instead of storing it; an empty string passes.
                _Details = StructuralObject.SetValidValue(value, false, "Details");
                ReportPropertyChanged("Details");
            }
        }
        private global::System.String _Details;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                _UserName = StructuralObject.SetValidValue(value, false, "UserName");
                ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;
        #endregion

    }
}
