/*
 * Maps one user row of the EFT_NewModel conceptual model as a change-tracked Entity Framework
 * EntityObject keyed by a 64-bit UserID. It holds login and audit data: a byte-array password,
 * type, status, role and branch ids, expiry date, attempt count and modifier and approver names.
 * Scalar setters all run one sequence: partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, field write, ReportPropertyChanged, then the partial Changed
 * hook. Navigation properties reach the related Branch and Role and collections of password
 * history, limits, extra data and mails through the relationship manager, by relationship name.
 * CreateUserEFT fills every non-nullable scalar through those setters.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Core.DAL.EFTModel
{
    [Serializable]
    [EdmEntityTypeAttribute(NamespaceName = "EFT_NewModel", Name = "UserEFT")]
    [DataContract(IsReference = true)]
    public partial class UserEFT : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new UserEFT object.
        /// </summary>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="activityStatus">Initial value of the ActivityStatus property.</param>
        /// <param name="roleID">Initial value of the RoleID property.</param>
        /// <param name="branchID">Initial value of the BranchID property.</param>
        /// <param name="expiresOn">Initial value of the ExpiresOn property.</param>
        /// <param name="modifiedBy">Initial value of the ModifiedBy property.</param>
        /// <param name="approvedBy">Initial value of the ApprovedBy property.</param>
        public static UserEFT CreateUserEFT(global::System.Int64 userID, global::System.String name, global::System.Byte[] password, global::System.Int32 type, global::System.Int32 activityStatus, global::System.Int32 roleID, global::System.Int64 branchID, global::System.DateTime expiresOn, global::System.String modifiedBy, global::System.String approvedBy)
        {
            // Each assignment goes through its setter, so a null name, password, modifiedBy or
            // approvedBy is rejected by the non-nullable check in SetValidValue as the object is
            // built.
            UserEFT userEFT = new UserEFT();
            userEFT.UserID = userID;
            userEFT.Name = name;
            userEFT.Password = password;
            userEFT.Type = type;
            userEFT.ActivityStatus = activityStatus;
            userEFT.RoleID = roleID;
            userEFT.BranchID = branchID;
            userEFT.ExpiresOn = expiresOn;
            userEFT.ModifiedBy = modifiedBy;
            userEFT.ApprovedBy = approvedBy;
            // FullName, PhoneNo, Code, LoginAttempt, CreationDate and LastModificationDate are
            // left null here, and no Branch or Role is related yet.
            return userEFT;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// UserID is the entity key. Only this setter guards on equality, so assigning the same id
        /// again raises no notifications, while every other setter in this class reports even an
        /// unchanged value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int64 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                if (_UserID != value)
                {
                    UserIDChanging(value);
                    ReportPropertyChanging("UserID");
                    // The Int64 overload has no nullability flag because a long always has a
                    // value.
                    _UserID = StructuralObject.SetValidValue(value, "UserID");
                    ReportPropertyChanged("UserID");
                    UserIDChanged();
                }
            }
        }
        private global::System.Int64 _UserID;
        /// <summary>
        /// Unimplemented partial hooks are removed by the compiler, calls included. The same holds
        /// for every Changing and Changed pair below.
        /// </summary>
        partial void UserIDChanging(global::System.Int64 value);
        partial void UserIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                NameChanging(value);
                ReportPropertyChanging("Name");
                // Passing false makes Name mandatory, so a null throws inside SetValidValue
                // instead of being stored.
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
                NameChanged();
            }
        }
        private global::System.String _Name;
        partial void NameChanging(global::System.String value);
        partial void NameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Byte[] Password
        {
            get
            {
                // Only the Password getter passes its field through
                // StructuralObject.GetValidValue; every other getter in this class returns its
                // backing field directly.
                return StructuralObject.GetValidValue(_Password);
            }
            set
            {
                PasswordChanging(value);
                ReportPropertyChanging("Password");
                // Password is non-nullable, so assigning a null array is rejected by
                // SetValidValue.
                _Password = StructuralObject.SetValidValue(value, false, "Password");
                ReportPropertyChanged("Password");
                PasswordChanged();
            }
        }
        private global::System.Byte[] _Password;
        partial void PasswordChanging(global::System.Byte[] value);
        partial void PasswordChanged();

        /// <summary>
        /// Type, ActivityStatus and RoleID are plain Int32 values. The setters apply no range
        /// check, so any Int32 is stored and reported.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 Type
        {
            get
            {
                return _Type;
            }
            set
            {
                TypeChanging(value);
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value, "Type");
                ReportPropertyChanged("Type");
                TypeChanged();
            }
        }
        private global::System.Int32 _Type;
        partial void TypeChanging(global::System.Int32 value);
        partial void TypeChanged();

        /// <summary>
        /// ActivityStatus is kept as a raw int, not an enum, so this class never maps it to named
        /// states.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 ActivityStatus
        {
            get
            {
                return _ActivityStatus;
            }
            set
            {
                ActivityStatusChanging(value);
                ReportPropertyChanging("ActivityStatus");
                _ActivityStatus = StructuralObject.SetValidValue(value, "ActivityStatus");
                ReportPropertyChanged("ActivityStatus");
                ActivityStatusChanged();
            }
        }
        private global::System.Int32 _ActivityStatus;
        partial void ActivityStatusChanging(global::System.Int32 value);
        partial void ActivityStatusChanged();

        /// <summary>
        /// RoleID is a scalar value, while Role below reaches the related row through
        /// FK_UserEFT_Role. This class writes each by its own path and does not copy one into the
        /// other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                RoleIDChanging(value);
                ReportPropertyChanging("RoleID");
                _RoleID = StructuralObject.SetValidValue(value, "RoleID");
                ReportPropertyChanged("RoleID");
                RoleIDChanged();
            }
        }
        private global::System.Int32 _RoleID;
        partial void RoleIDChanging(global::System.Int32 value);
        partial void RoleIDChanged();

        /// <summary>
        /// BranchID is 64-bit, unlike the 32-bit RoleID, Type and ActivityStatus. Keep that width
        /// when moving ids between this class and others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int64 BranchID
        {
            get
            {
                return _BranchID;
            }
            set
            {
                BranchIDChanging(value);
                ReportPropertyChanging("BranchID");
                _BranchID = StructuralObject.SetValidValue(value, "BranchID");
                ReportPropertyChanged("BranchID");
                BranchIDChanged();
            }
        }
        private global::System.Int64 _BranchID;
        partial void BranchIDChanging(global::System.Int64 value);
        partial void BranchIDChanged();

        /// <summary>
        /// Unlike the computed FullName on ReturnReason, this FullName is a mapped, nullable
        /// column, and passing true lets it be set to null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String FullName
        {
            get
            {
                return _FullName;
            }
            set
            {
                FullNameChanging(value);
                ReportPropertyChanging("FullName");
                _FullName = StructuralObject.SetValidValue(value, true, "FullName");
                ReportPropertyChanged("FullName");
                FullNameChanged();
            }
        }
        private global::System.String _FullName;
        partial void FullNameChanging(global::System.String value);
        partial void FullNameChanged();

        /// <summary>
        /// PhoneNo is nullable in the model, so null is stored as is and never replaced by an empty
        /// string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String PhoneNo
        {
            get
            {
                return _PhoneNo;
            }
            set
            {
                PhoneNoChanging(value);
                ReportPropertyChanging("PhoneNo");
                _PhoneNo = StructuralObject.SetValidValue(value, true, "PhoneNo");
                ReportPropertyChanged("PhoneNo");
                PhoneNoChanged();
            }
        }
        private global::System.String _PhoneNo;
        partial void PhoneNoChanging(global::System.String value);
        partial void PhoneNoChanged();

        /// <summary>
        /// ExpiresOn is a non-nullable DateTime, so until assigned it holds default(DateTime),
        /// which is DateTime.MinValue. CreateUserEFT always supplies it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.DateTime ExpiresOn
        {
            get
            {
                return _ExpiresOn;
            }
            set
            {
                ExpiresOnChanging(value);
                ReportPropertyChanging("ExpiresOn");
                _ExpiresOn = StructuralObject.SetValidValue(value, "ExpiresOn");
                ReportPropertyChanged("ExpiresOn");
                ExpiresOnChanged();
            }
        }
        private global::System.DateTime _ExpiresOn;
        partial void ExpiresOnChanging(global::System.DateTime value);
        partial void ExpiresOnChanged();

        /// <summary>
        /// ModifiedBy and ApprovedBy are mandatory strings. A null is rejected, so callers must
        /// supply both names even when they create a new user.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                ModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = StructuralObject.SetValidValue(value, false, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                ModifiedByChanged();
            }
        }
        private global::System.String _ModifiedBy;
        partial void ModifiedByChanging(global::System.String value);
        partial void ModifiedByChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String ApprovedBy
        {
            get
            {
                return _ApprovedBy;
            }
            set
            {
                ApprovedByChanging(value);
                ReportPropertyChanging("ApprovedBy");
                _ApprovedBy = StructuralObject.SetValidValue(value, false, "ApprovedBy");
                ReportPropertyChanged("ApprovedBy");
                ApprovedByChanged();
            }
        }
        private global::System.String _ApprovedBy;
        partial void ApprovedByChanging(global::System.String value);
        partial void ApprovedByChanged();

        /// <summary>
        /// Code is nullable on a user, whereas on ReturnReason Code is the non-nullable entity key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                CodeChanging(value);
                ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
                CodeChanged();
            }
        }
        private global::System.String _Code;
        partial void CodeChanging(global::System.String value);
        partial void CodeChanged();

        /// <summary>
        /// LoginAttempt is nullable, so null and 0 are distinct. For example, with LoginAttempt
        /// null, LoginAttempt + 1 is still null under lifted arithmetic, so a counter must treat
        /// null as its own case.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LoginAttempt
        {
            get
            {
                return _LoginAttempt;
            }
            set
            {
                LoginAttemptChanging(value);
                ReportPropertyChanging("LoginAttempt");
                _LoginAttempt = StructuralObject.SetValidValue(value, "LoginAttempt");
                ReportPropertyChanged("LoginAttempt");
                LoginAttemptChanged();
            }
        }
        private Nullable<global::System.Int32> _LoginAttempt;
        partial void LoginAttemptChanging(Nullable<global::System.Int32> value);
        partial void LoginAttemptChanged();

        /// <summary>
        /// CreationDate and LastModificationDate are nullable and are not set by CreateUserEFT.
        /// This class never sets them automatically; only an assignment through the setter changes
        /// them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreationDate
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                CreationDateChanging(value);
                ReportPropertyChanging("CreationDate");
                _CreationDate = StructuralObject.SetValidValue(value, "CreationDate");
                ReportPropertyChanged("CreationDate");
                CreationDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreationDate;
        partial void CreationDateChanging(Nullable<global::System.DateTime> value);
        partial void CreationDateChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastModificationDate
        {
            get
            {
                return _LastModificationDate;
            }
            set
            {
                LastModificationDateChanging(value);
                ReportPropertyChanging("LastModificationDate");
                _LastModificationDate = StructuralObject.SetValidValue(value, "LastModificationDate");
                ReportPropertyChanged("LastModificationDate");
                LastModificationDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastModificationDate;
        partial void LastModificationDateChanging(Nullable<global::System.DateTime> value);
        partial void LastModificationDateChanged();

        #endregion

        /// <summary>
        /// BranchNameExt reads through the Branch navigation property, so a Branch must be related
        /// first. If the reference Value is null, reading BranchName throws a
        /// NullReferenceException. Without mapping or DataMember attributes, it is neither
        /// persisted nor serialized.
        /// </summary>
        public String BranchNameExt
        {
            get { return Branch.BranchName; }
        }

        #region Navigation Properties

        /// <summary>
        /// Branch gets or sets the Value of the FK_UserEFT_Branch reference. XmlIgnore and
        /// SoapIgnore keep it out of XML and SOAP serialization. DataMember still includes it in
        /// DataContract serialization, where IsReference on the class keeps shared and cyclic
        /// references intact.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_UserEFT_Branch", "Branch")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public Branch Branch
        {
            get
            {
                // The relationship and role names must match the EDM model exactly, or the
                // relationship manager cannot resolve the reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Branch>("EFT_NewModel.FK_UserEFT_Branch", "Branch").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Branch>("EFT_NewModel.FK_UserEFT_Branch", "Branch").Value = value;
            }
        }

        /// <summary>
        /// BranchReference exposes the EntityReference object itself, for loading or attaching the
        /// related Branch. BrowsableAttribute(false) hides it from designers and property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember]
        public EntityReference<Branch> BranchReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Branch>("EFT_NewModel.FK_UserEFT_Branch", "Branch");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place. A
                // non-null one is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Branch>("EFT_NewModel.FK_UserEFT_Branch", "Branch", value);
                }
            }
        }

        /// <summary>
        /// The getter returns the live related collection for FK_password_history_UserEFT. Adding a
        /// password_history entity to it relates that row to this user in the object graph.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_password_history_UserEFT", "password_history")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public EntityCollection<password_history> password_history
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<password_history>("EFT_NewModel.FK_password_history_UserEFT", "password_history");
            }
            set
            {
                // As with the references, assigning null is ignored. A non-null collection goes to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<password_history>("EFT_NewModel.FK_password_history_UserEFT", "password_history", value);
                }
            }
        }

        /// <summary>
        /// Role works like Branch, but over FK_UserEFT_Role. It reads or replaces the Value of that
        /// single-valued reference.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_UserEFT_Role", "Role")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public Role Role
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("EFT_NewModel.FK_UserEFT_Role", "Role").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("EFT_NewModel.FK_UserEFT_Role", "Role").Value = value;
            }
        }

        /// <summary>
        /// RoleReference is hidden from designers and gives access to the reference object for
        /// loading or attaching the Role. A null assignment is ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember]
        public EntityReference<Role> RoleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("EFT_NewModel.FK_UserEFT_Role", "Role");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Role>("EFT_NewModel.FK_UserEFT_Role", "Role", value);
                }
            }
        }

        /// <summary>
        /// UserLimits is the related collection over FK_UserLimit_UserEFT. It is excluded from XML
        /// and SOAP serialization but kept for DataContract serialization.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_UserLimit_UserEFT", "UserLimit")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public EntityCollection<UserLimit> UserLimits
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserLimit>("EFT_NewModel.FK_UserLimit_UserEFT", "UserLimit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserLimit>("EFT_NewModel.FK_UserLimit_UserEFT", "UserLimit", value);
                }
            }
        }

        /// <summary>
        /// EdrOutExtraDatas follows FK_EdrOutExtraData_Checker, and EdrOutExtraDatas1 below follows
        /// FK_EdrOutExtraData_Maker. Both hold EdrOutExtraData, so choose by relationship, since
        /// the property names do not say which is which.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrOutExtraData_Checker", "EdrOutExtraData")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public EntityCollection<EdrOutExtraData> EdrOutExtraDatas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EdrOutExtraData>("EFT_NewModel.FK_EdrOutExtraData_Checker", "EdrOutExtraData");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EdrOutExtraData>("EFT_NewModel.FK_EdrOutExtraData_Checker", "EdrOutExtraData", value);
                }
            }
        }

        /// <summary>
        /// This collection is the Maker side. An EdrOutExtraData row can appear here and in the
        /// Checker collection above when the same user fills both roles.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrOutExtraData_Maker", "EdrOutExtraData")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public EntityCollection<EdrOutExtraData> EdrOutExtraDatas1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EdrOutExtraData>("EFT_NewModel.FK_EdrOutExtraData_Maker", "EdrOutExtraData");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EdrOutExtraData>("EFT_NewModel.FK_EdrOutExtraData_Maker", "EdrOutExtraData", value);
                }
            }
        }

        /// <summary>
        /// RTGSMails is the related collection over FK_RTGSMail_UserEFT. Like the other
        /// collections, it ignores a null assignment and otherwise initializes through the
        /// relationship manager.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_RTGSMail_UserEFT", "RTGSMail")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public EntityCollection<RTGSMail> RTGSMails
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RTGSMail>("EFT_NewModel.FK_RTGSMail_UserEFT", "RTGSMail");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RTGSMail>("EFT_NewModel.FK_RTGSMail_UserEFT", "RTGSMail", value);
                }
            }
        }

        #endregion
    }
}
