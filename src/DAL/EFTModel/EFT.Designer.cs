using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Core.DAL.EFTModel
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="PageE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PageE : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PageE object.
        /// </summary>
        /// <param name="pageID">Initial value of the PageID property.</param>
        /// <param name="pageName">Initial value of the PageName property.</param>
        /// <param name="pageLink">Initial value of the PageLink property.</param>
        public static PageE CreatePageE(global::System.Int32 pageID, global::System.String pageName, global::System.String pageLink)
        {
            PageE pageE = new PageE();
            pageE.PageID = pageID;
            pageE.PageName = pageName;
            pageE.PageLink = pageLink;
            return pageE;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PageID
        {
            get
            {
                return _PageID;
            }
            set
            {
                if (_PageID != value)
                {
                    ReportPropertyChanging("PageID");
                    _PageID = StructuralObject.SetValidValue(value, "PageID");
                    ReportPropertyChanged("PageID");
                }
            }
        }
        private global::System.Int32 _PageID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String PageName
        {
            get
            {
                return _PageName;
            }
            set
            {
                ReportPropertyChanging("PageName");
                _PageName = StructuralObject.SetValidValue(value, false, "PageName");
                ReportPropertyChanged("PageName");
            }
        }
        private global::System.String _PageName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String PageLink
        {
            get
            {
                return _PageLink;
            }
            set
            {
                ReportPropertyChanging("PageLink");
                _PageLink = StructuralObject.SetValidValue(value, false, "PageLink");
                ReportPropertyChanged("PageLink");
            }
        }
        private global::System.String _PageLink;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ParentPageID
        {
            get
            {
                return _ParentPageID;
            }
            set
            {
                ReportPropertyChanging("ParentPageID");
                _ParentPageID = StructuralObject.SetValidValue(value, "ParentPageID");
                ReportPropertyChanged("ParentPageID");
            }
        }
        private Nullable<global::System.Int32> _ParentPageID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String HelpText
        {
            get
            {
                return _HelpText;
            }
            set
            {
                ReportPropertyChanging("HelpText");
                _HelpText = StructuralObject.SetValidValue(value, true, "HelpText");
                ReportPropertyChanged("HelpText");
            }
        }
        private global::System.String _HelpText;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Type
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
        private Nullable<global::System.Int32> _Type;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_PageE_PageE", "PageE1")]
        public EntityCollection<PageE> PageE1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PageE>("EFT_NewModel.FK_PageE_PageE", "PageE1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PageE>("EFT_NewModel.FK_PageE_PageE", "PageE1", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_PageE_PageE", "PageE")]
        public PageE PageE2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PageE>("EFT_NewModel.FK_PageE_PageE", "PageE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PageE>("EFT_NewModel.FK_PageE_PageE", "PageE").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PageE> PageE2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PageE>("EFT_NewModel.FK_PageE_PageE", "PageE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PageE>("EFT_NewModel.FK_PageE_PageE", "PageE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_PagesInRole_PageE", "PagesInRole")]
        public EntityCollection<PagesInRole> PagesInRoles
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagesInRole>("EFT_NewModel.FK_PagesInRole_PageE", "PagesInRole");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagesInRole>("EFT_NewModel.FK_PagesInRole_PageE", "PagesInRole", value);
                }
            }
        }

        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="PagesInRole")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PagesInRole : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PagesInRole object.
        /// </summary>
        /// <param name="pkID">Initial value of the pkID property.</param>
        /// <param name="roleID">Initial value of the RoleID property.</param>
        /// <param name="pageID">Initial value of the PageID property.</param>
        public static PagesInRole CreatePagesInRole(global::System.Int32 pkID, global::System.Int32 roleID, global::System.Int32 pageID)
        {
            PagesInRole pagesInRole = new PagesInRole();
            pagesInRole.pkID = pkID;
            pagesInRole.RoleID = roleID;
            pagesInRole.PageID = pageID;
            return pagesInRole;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 pkID
        {
            get
            {
                return _pkID;
            }
            set
            {
                if (_pkID != value)
                {
                    ReportPropertyChanging("pkID");
                    _pkID = StructuralObject.SetValidValue(value, "pkID");
                    ReportPropertyChanged("pkID");
                }
            }
        }
        private global::System.Int32 _pkID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                ReportPropertyChanging("RoleID");
                _RoleID = StructuralObject.SetValidValue(value, "RoleID");
                ReportPropertyChanged("RoleID");
            }
        }
        private global::System.Int32 _RoleID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PageID
        {
            get
            {
                return _PageID;
            }
            set
            {
                ReportPropertyChanging("PageID");
                _PageID = StructuralObject.SetValidValue(value, "PageID");
                ReportPropertyChanged("PageID");
            }
        }
        private global::System.Int32 _PageID;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_PagesInRole_PageE", "PageE")]
        public PageE PageE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PageE>("EFT_NewModel.FK_PagesInRole_PageE", "PageE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PageE>("EFT_NewModel.FK_PagesInRole_PageE", "PageE").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PageE> PageEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PageE>("EFT_NewModel.FK_PagesInRole_PageE", "PageE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PageE>("EFT_NewModel.FK_PagesInRole_PageE", "PageE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_PagesInRole_Role", "Role")]
        public Role Role
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("EFT_NewModel.FK_PagesInRole_Role", "Role").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("EFT_NewModel.FK_PagesInRole_Role", "Role").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Role> RoleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Role>("EFT_NewModel.FK_PagesInRole_Role", "Role");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Role>("EFT_NewModel.FK_PagesInRole_Role", "Role", value);
                }
            }
        }

        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="password_history")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class password_history : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new password_history object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="changeDate">Initial value of the ChangeDate property.</param>
        /// <param name="changeBy">Initial value of the ChangeBy property.</param>
        public static password_history Createpassword_history(global::System.Int64 id, global::System.Int64 userId, global::System.Byte[] password, global::System.DateTime changeDate, global::System.String changeBy)
        {
            password_history password_history = new password_history();
            password_history.Id = id;
            password_history.UserId = userId;
            password_history.Password = password;
            password_history.ChangeDate = changeDate;
            password_history.ChangeBy = changeBy;
            return password_history;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int64 _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
            }
        }
        private global::System.Int64 _UserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte[] Password
        {
            get
            {
                return StructuralObject.GetValidValue(_Password);
            }
            set
            {
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, false, "Password");
                ReportPropertyChanged("Password");
            }
        }
        private global::System.Byte[] _Password;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime ChangeDate
        {
            get
            {
                return _ChangeDate;
            }
            set
            {
                ReportPropertyChanging("ChangeDate");
                _ChangeDate = StructuralObject.SetValidValue(value, "ChangeDate");
                ReportPropertyChanged("ChangeDate");
            }
        }
        private global::System.DateTime _ChangeDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ChangeBy
        {
            get
            {
                return _ChangeBy;
            }
            set
            {
                ReportPropertyChanging("ChangeBy");
                _ChangeBy = StructuralObject.SetValidValue(value, false, "ChangeBy");
                ReportPropertyChanged("ChangeBy");
            }
        }
        private global::System.String _ChangeBy;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_password_history_UserEFT", "UserEFT")]
        public UserEFT UserEFT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEFT>("EFT_NewModel.FK_password_history_UserEFT", "UserEFT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEFT>("EFT_NewModel.FK_password_history_UserEFT", "UserEFT").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UserEFT> UserEFTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEFT>("EFT_NewModel.FK_password_history_UserEFT", "UserEFT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UserEFT>("EFT_NewModel.FK_password_history_UserEFT", "UserEFT", value);
                }
            }
        }

        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="RequestAndResponse")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class RequestAndResponse : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new RequestAndResponse object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="reqType">Initial value of the ReqType property.</param>
        /// <param name="messageId">Initial value of the MessageId property.</param>
        /// <param name="sentTime">Initial value of the SentTime property.</param>
        /// <param name="responseCode">Initial value of the ResponseCode property.</param>
        /// <param name="responseMessage">Initial value of the ResponseMessage property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        public static RequestAndResponse CreateRequestAndResponse(global::System.Int64 id, global::System.Int16 reqType, global::System.String messageId, global::System.DateTime sentTime, global::System.String responseCode, global::System.String responseMessage, global::System.Int16 status)
        {
            RequestAndResponse requestAndResponse = new RequestAndResponse();
            requestAndResponse.Id = id;
            requestAndResponse.ReqType = reqType;
            requestAndResponse.MessageId = messageId;
            requestAndResponse.SentTime = sentTime;
            requestAndResponse.ResponseCode = responseCode;
            requestAndResponse.ResponseMessage = responseMessage;
            requestAndResponse.Status = status;
            return requestAndResponse;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int64 _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 ReqType
        {
            get
            {
                return _ReqType;
            }
            set
            {
                ReportPropertyChanging("ReqType");
                _ReqType = StructuralObject.SetValidValue(value, "ReqType");
                ReportPropertyChanged("ReqType");
            }
        }
        private global::System.Int16 _ReqType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String MessageId
        {
            get
            {
                return _MessageId;
            }
            set
            {
                ReportPropertyChanging("MessageId");
                _MessageId = StructuralObject.SetValidValue(value, false, "MessageId");
                ReportPropertyChanged("MessageId");
            }
        }
        private global::System.String _MessageId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime SentTime
        {
            get
            {
                return _SentTime;
            }
            set
            {
                ReportPropertyChanging("SentTime");
                _SentTime = StructuralObject.SetValidValue(value, "SentTime");
                ReportPropertyChanged("SentTime");
            }
        }
        private global::System.DateTime _SentTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ResponseCode
        {
            get
            {
                return _ResponseCode;
            }
            set
            {
                ReportPropertyChanging("ResponseCode");
                _ResponseCode = StructuralObject.SetValidValue(value, false, "ResponseCode");
                ReportPropertyChanged("ResponseCode");
            }
        }
        private global::System.String _ResponseCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ResponseMessage
        {
            get
            {
                return _ResponseMessage;
            }
            set
            {
                ReportPropertyChanging("ResponseMessage");
                _ResponseMessage = StructuralObject.SetValidValue(value, false, "ResponseMessage");
                ReportPropertyChanged("ResponseMessage");
            }
        }
        private global::System.String _ResponseMessage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ResponseReceived
        {
            get
            {
                return _ResponseReceived;
            }
            set
            {
                ReportPropertyChanging("ResponseReceived");
                _ResponseReceived = StructuralObject.SetValidValue(value, "ResponseReceived");
                ReportPropertyChanged("ResponseReceived");
            }
        }
        private Nullable<global::System.DateTime> _ResponseReceived;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, "Status");
                ReportPropertyChanged("Status");
            }
        }
        private global::System.Int16 _Status;

        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="Role")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Role : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Role object.
        /// </summary>
        /// <param name="roleID">Initial value of the RoleID property.</param>
        /// <param name="roleName">Initial value of the RoleName property.</param>
        public static Role CreateRole(global::System.Int32 roleID, global::System.String roleName)
        {
            Role role = new Role();
            role.RoleID = roleID;
            role.RoleName = roleName;
            return role;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                if (_RoleID != value)
                {
                    ReportPropertyChanging("RoleID");
                    _RoleID = StructuralObject.SetValidValue(value, "RoleID");
                    ReportPropertyChanged("RoleID");
                }
            }
        }
        private global::System.Int32 _RoleID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String RoleName
        {
            get
            {
                return _RoleName;
            }
            set
            {
                ReportPropertyChanging("RoleName");
                _RoleName = StructuralObject.SetValidValue(value, false, "RoleName");
                ReportPropertyChanged("RoleName");
            }
        }
        private global::System.String _RoleName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_PagesInRole_Role", "PagesInRole")]
        public EntityCollection<PagesInRole> PagesInRoles
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagesInRole>("EFT_NewModel.FK_PagesInRole_Role", "PagesInRole");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagesInRole>("EFT_NewModel.FK_PagesInRole_Role", "PagesInRole", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_UserEFT_Role", "UserEFT")]
        public EntityCollection<UserEFT> UserEFTs
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UserEFT>("EFT_NewModel.FK_UserEFT_Role", "UserEFT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UserEFT>("EFT_NewModel.FK_UserEFT_Role", "UserEFT", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
