using System;

namespace Core.DAL.EFTModel
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="UserView")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class UserView : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UserView object.
        /// </summary>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="activityStatus">Initial value of the ActivityStatus property.</param>
        /// <param name="branchID">Initial value of the BranchID property.</param>
        /// <param name="expiresOn">Initial value of the ExpiresOn property.</param>
        /// <param name="modifiedBy">Initial value of the ModifiedBy property.</param>
        /// <param name="approvedBy">Initial value of the ApprovedBy property.</param>
        public static UserView CreateUserView(global::System.Int64 userID, global::System.String name, global::System.Int32 activityStatus, global::System.Int64 branchID, global::System.DateTime expiresOn, global::System.String modifiedBy, global::System.String approvedBy)
        {
            UserView userView = new UserView();
            userView.UserID = userID;
            userView.Name = name;
            userView.ActivityStatus = activityStatus;
            userView.BranchID = branchID;
            userView.ExpiresOn = expiresOn;
            userView.ModifiedBy = modifiedBy;
            userView.ApprovedBy = approvedBy;
            return userView;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnUserIDChanging(value);
                    ReportPropertyChanging("UserID");
                    _UserID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UserID");
                    ReportPropertyChanged("UserID");
                    OnUserIDChanged();
                }
            }
        }
        private global::System.Int64 _UserID;
        partial void OnUserIDChanging(global::System.Int64 value);
        partial void OnUserIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (_Name != value)
                {
                    OnNameChanging(value);
                    ReportPropertyChanging("Name");
                    _Name = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Name");
                    ReportPropertyChanged("Name");
                    OnNameChanged();
                }
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ActivityStatus
        {
            get
            {
                return _ActivityStatus;
            }
            set
            {
                if (_ActivityStatus != value)
                {
                    OnActivityStatusChanging(value);
                    ReportPropertyChanging("ActivityStatus");
                    _ActivityStatus = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ActivityStatus");
                    ReportPropertyChanged("ActivityStatus");
                    OnActivityStatusChanged();
                }
            }
        }
        private global::System.Int32 _ActivityStatus;
        partial void OnActivityStatusChanging(global::System.Int32 value);
        partial void OnActivityStatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 BranchID
        {
            get
            {
                return _BranchID;
            }
            set
            {
                if (_BranchID != value)
                {
                    OnBranchIDChanging(value);
                    ReportPropertyChanging("BranchID");
                    _BranchID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BranchID");
                    ReportPropertyChanged("BranchID");
                    OnBranchIDChanged();
                }
            }
        }
        private global::System.Int64 _BranchID;
        partial void OnBranchIDChanging(global::System.Int64 value);
        partial void OnBranchIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FullName
        {
            get
            {
                return _FullName;
            }
            set
            {
                OnFullNameChanging(value);
                ReportPropertyChanging("FullName");
                _FullName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FullName");
                ReportPropertyChanged("FullName");
                OnFullNameChanged();
            }
        }
        private global::System.String _FullName;
        partial void OnFullNameChanging(global::System.String value);
        partial void OnFullNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PhoneNo
        {
            get
            {
                return _PhoneNo;
            }
            set
            {
                OnPhoneNoChanging(value);
                ReportPropertyChanging("PhoneNo");
                _PhoneNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PhoneNo");
                ReportPropertyChanged("PhoneNo");
                OnPhoneNoChanged();
            }
        }
        private global::System.String _PhoneNo;
        partial void OnPhoneNoChanging(global::System.String value);
        partial void OnPhoneNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ExpiresOn
        {
            get
            {
                return _ExpiresOn;
            }
            set
            {
                if (_ExpiresOn != value)
                {
                    OnExpiresOnChanging(value);
                    ReportPropertyChanging("ExpiresOn");
                    _ExpiresOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ExpiresOn");
                    ReportPropertyChanged("ExpiresOn");
                    OnExpiresOnChanged();
                }
            }
        }
        private global::System.DateTime _ExpiresOn;
        partial void OnExpiresOnChanging(global::System.DateTime value);
        partial void OnExpiresOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Make_BDT
        {
            get
            {
                return _Make_BDT;
            }
            set
            {
                OnMake_BDTChanging(value);
                ReportPropertyChanging("Make_BDT");
                _Make_BDT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Make_BDT");
                ReportPropertyChanged("Make_BDT");
                OnMake_BDTChanged();
            }
        }
        private Nullable<global::System.Decimal> _Make_BDT;
        partial void OnMake_BDTChanging(Nullable<global::System.Decimal> value);
        partial void OnMake_BDTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Check_BDT
        {
            get
            {
                return _Check_BDT;
            }
            set
            {
                OnCheck_BDTChanging(value);
                ReportPropertyChanging("Check_BDT");
                _Check_BDT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Check_BDT");
                ReportPropertyChanged("Check_BDT");
                OnCheck_BDTChanged();
            }
        }
        private Nullable<global::System.Decimal> _Check_BDT;
        partial void OnCheck_BDTChanging(Nullable<global::System.Decimal> value);
        partial void OnCheck_BDTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Send_BDT
        {
            get
            {
                return _Send_BDT;
            }
            set
            {
                OnSend_BDTChanging(value);
                ReportPropertyChanging("Send_BDT");
                _Send_BDT = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Send_BDT");
                ReportPropertyChanged("Send_BDT");
                OnSend_BDTChanged();
            }
        }
        private Nullable<global::System.Decimal> _Send_BDT;
        partial void OnSend_BDTChanging(Nullable<global::System.Decimal> value);
        partial void OnSend_BDTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Make_USD
        {
            get
            {
                return _Make_USD;
            }
            set
            {
                OnMake_USDChanging(value);
                ReportPropertyChanging("Make_USD");
                _Make_USD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Make_USD");
                ReportPropertyChanged("Make_USD");
                OnMake_USDChanged();
            }
        }
        private Nullable<global::System.Decimal> _Make_USD;
        partial void OnMake_USDChanging(Nullable<global::System.Decimal> value);
        partial void OnMake_USDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Check_USD
        {
            get
            {
                return _Check_USD;
            }
            set
            {
                OnCheck_USDChanging(value);
                ReportPropertyChanging("Check_USD");
                _Check_USD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Check_USD");
                ReportPropertyChanged("Check_USD");
                OnCheck_USDChanged();
            }
        }
        private Nullable<global::System.Decimal> _Check_USD;
        partial void OnCheck_USDChanging(Nullable<global::System.Decimal> value);
        partial void OnCheck_USDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Send_USD
        {
            get
            {
                return _Send_USD;
            }
            set
            {
                OnSend_USDChanging(value);
                ReportPropertyChanging("Send_USD");
                _Send_USD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Send_USD");
                ReportPropertyChanged("Send_USD");
                OnSend_USDChanged();
            }
        }
        private Nullable<global::System.Decimal> _Send_USD;
        partial void OnSend_USDChanging(Nullable<global::System.Decimal> value);
        partial void OnSend_USDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Make_EUR
        {
            get
            {
                return _Make_EUR;
            }
            set
            {
                OnMake_EURChanging(value);
                ReportPropertyChanging("Make_EUR");
                _Make_EUR = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Make_EUR");
                ReportPropertyChanged("Make_EUR");
                OnMake_EURChanged();
            }
        }
        private Nullable<global::System.Decimal> _Make_EUR;
        partial void OnMake_EURChanging(Nullable<global::System.Decimal> value);
        partial void OnMake_EURChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Check_EUR
        {
            get
            {
                return _Check_EUR;
            }
            set
            {
                OnCheck_EURChanging(value);
                ReportPropertyChanging("Check_EUR");
                _Check_EUR = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Check_EUR");
                ReportPropertyChanged("Check_EUR");
                OnCheck_EURChanged();
            }
        }
        private Nullable<global::System.Decimal> _Check_EUR;
        partial void OnCheck_EURChanging(Nullable<global::System.Decimal> value);
        partial void OnCheck_EURChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Send_EUR
        {
            get
            {
                return _Send_EUR;
            }
            set
            {
                OnSend_EURChanging(value);
                ReportPropertyChanging("Send_EUR");
                _Send_EUR = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Send_EUR");
                ReportPropertyChanged("Send_EUR");
                OnSend_EURChanged();
            }
        }
        private Nullable<global::System.Decimal> _Send_EUR;
        partial void OnSend_EURChanging(Nullable<global::System.Decimal> value);
        partial void OnSend_EURChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Make_JPY
        {
            get
            {
                return _Make_JPY;
            }
            set
            {
                OnMake_JPYChanging(value);
                ReportPropertyChanging("Make_JPY");
                _Make_JPY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Make_JPY");
                ReportPropertyChanged("Make_JPY");
                OnMake_JPYChanged();
            }
        }
        private Nullable<global::System.Decimal> _Make_JPY;
        partial void OnMake_JPYChanging(Nullable<global::System.Decimal> value);
        partial void OnMake_JPYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Check_JPY
        {
            get
            {
                return _Check_JPY;
            }
            set
            {
                OnCheck_JPYChanging(value);
                ReportPropertyChanging("Check_JPY");
                _Check_JPY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Check_JPY");
                ReportPropertyChanged("Check_JPY");
                OnCheck_JPYChanged();
            }
        }
        private Nullable<global::System.Decimal> _Check_JPY;
        partial void OnCheck_JPYChanging(Nullable<global::System.Decimal> value);
        partial void OnCheck_JPYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Send_JPY
        {
            get
            {
                return _Send_JPY;
            }
            set
            {
                OnSend_JPYChanging(value);
                ReportPropertyChanging("Send_JPY");
                _Send_JPY = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Send_JPY");
                ReportPropertyChanged("Send_JPY");
                OnSend_JPYChanged();
            }
        }
        private Nullable<global::System.Decimal> _Send_JPY;
        partial void OnSend_JPYChanging(Nullable<global::System.Decimal> value);
        partial void OnSend_JPYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Make_GBP
        {
            get
            {
                return _Make_GBP;
            }
            set
            {
                OnMake_GBPChanging(value);
                ReportPropertyChanging("Make_GBP");
                _Make_GBP = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Make_GBP");
                ReportPropertyChanged("Make_GBP");
                OnMake_GBPChanged();
            }
        }
        private Nullable<global::System.Decimal> _Make_GBP;
        partial void OnMake_GBPChanging(Nullable<global::System.Decimal> value);
        partial void OnMake_GBPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Check_GBP
        {
            get
            {
                return _Check_GBP;
            }
            set
            {
                OnCheck_GBPChanging(value);
                ReportPropertyChanging("Check_GBP");
                _Check_GBP = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Check_GBP");
                ReportPropertyChanged("Check_GBP");
                OnCheck_GBPChanged();
            }
        }
        private Nullable<global::System.Decimal> _Check_GBP;
        partial void OnCheck_GBPChanging(Nullable<global::System.Decimal> value);
        partial void OnCheck_GBPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Send_GBP
        {
            get
            {
                return _Send_GBP;
            }
            set
            {
                OnSend_GBPChanging(value);
                ReportPropertyChanging("Send_GBP");
                _Send_GBP = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Send_GBP");
                ReportPropertyChanged("Send_GBP");
                OnSend_GBPChanged();
            }
        }
        private Nullable<global::System.Decimal> _Send_GBP;
        partial void OnSend_GBPChanging(Nullable<global::System.Decimal> value);
        partial void OnSend_GBPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                if (_ModifiedBy != value)
                {
                    OnModifiedByChanging(value);
                    ReportPropertyChanging("ModifiedBy");
                    _ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedBy");
                    ReportPropertyChanged("ModifiedBy");
                    OnModifiedByChanged();
                }
            }
        }
        private global::System.String _ModifiedBy;
        partial void OnModifiedByChanging(global::System.String value);
        partial void OnModifiedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ApprovedBy
        {
            get
            {
                return _ApprovedBy;
            }
            set
            {
                if (_ApprovedBy != value)
                {
                    OnApprovedByChanging(value);
                    ReportPropertyChanging("ApprovedBy");
                    _ApprovedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ApprovedBy");
                    ReportPropertyChanged("ApprovedBy");
                    OnApprovedByChanged();
                }
            }
        }
        private global::System.String _ApprovedBy;
        partial void OnApprovedByChanging(global::System.String value);
        partial void OnApprovedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                _Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="XmlProblem")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class XmlProblem : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new XmlProblem object.
        /// </summary>
        /// <param name="xmlProblemId">Initial value of the XmlProblemId property.</param>
        /// <param name="xmlName">Initial value of the XmlName property.</param>
        /// <param name="filename">Initial value of the Filename property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        /// <param name="settlementDate">Initial value of the SettlementDate property.</param>
        /// <param name="xmlPath">Initial value of the XmlPath property.</param>
        public static XmlProblem CreateXmlProblem(global::System.Int64 xmlProblemId, global::System.String xmlName, global::System.String filename, global::System.String message, global::System.DateTime settlementDate, global::System.String xmlPath)
        {
            XmlProblem xmlProblem = new XmlProblem();
            xmlProblem.XmlProblemId = xmlProblemId;
            xmlProblem.XmlName = xmlName;
            xmlProblem.Filename = filename;
            xmlProblem.Message = message;
            xmlProblem.SettlementDate = settlementDate;
            xmlProblem.XmlPath = xmlPath;
            return xmlProblem;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 XmlProblemId
        {
            get
            {
                return _XmlProblemId;
            }
            set
            {
                if (_XmlProblemId != value)
                {
                    OnXmlProblemIdChanging(value);
                    ReportPropertyChanging("XmlProblemId");
                    _XmlProblemId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "XmlProblemId");
                    ReportPropertyChanged("XmlProblemId");
                    OnXmlProblemIdChanged();
                }
            }
        }
        private global::System.Int64 _XmlProblemId;
        partial void OnXmlProblemIdChanging(global::System.Int64 value);
        partial void OnXmlProblemIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XmlName
        {
            get
            {
                return _XmlName;
            }
            set
            {
                OnXmlNameChanging(value);
                ReportPropertyChanging("XmlName");
                _XmlName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "XmlName");
                ReportPropertyChanged("XmlName");
                OnXmlNameChanged();
            }
        }
        private global::System.String _XmlName;
        partial void OnXmlNameChanging(global::System.String value);
        partial void OnXmlNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Filename
        {
            get
            {
                return _Filename;
            }
            set
            {
                OnFilenameChanging(value);
                ReportPropertyChanging("Filename");
                _Filename = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Filename");
                ReportPropertyChanged("Filename");
                OnFilenameChanged();
            }
        }
        private global::System.String _Filename;
        partial void OnFilenameChanging(global::System.String value);
        partial void OnFilenameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Message
        {
            get
            {
                return _Message;
            }
            set
            {
                OnMessageChanging(value);
                ReportPropertyChanging("Message");
                _Message = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Message");
                ReportPropertyChanged("Message");
                OnMessageChanged();
            }
        }
        private global::System.String _Message;
        partial void OnMessageChanging(global::System.String value);
        partial void OnMessageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime SettlementDate
        {
            get
            {
                return _SettlementDate;
            }
            set
            {
                OnSettlementDateChanging(value);
                ReportPropertyChanging("SettlementDate");
                _SettlementDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SettlementDate");
                ReportPropertyChanged("SettlementDate");
                OnSettlementDateChanged();
            }
        }
        private global::System.DateTime _SettlementDate;
        partial void OnSettlementDateChanging(global::System.DateTime value);
        partial void OnSettlementDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XmlPath
        {
            get
            {
                return _XmlPath;
            }
            set
            {
                OnXmlPathChanging(value);
                ReportPropertyChanging("XmlPath");
                _XmlPath = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "XmlPath");
                ReportPropertyChanged("XmlPath");
                OnXmlPathChanged();
            }
        }
        private global::System.String _XmlPath;
        partial void OnXmlPathChanging(global::System.String value);
        partial void OnXmlPathChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="Zone")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Zone : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Zone object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="districtCode">Initial value of the DistrictCode property.</param>
        /// <param name="districtName">Initial value of the DistrictName property.</param>
        public static Zone CreateZone(global::System.Int32 id, global::System.String districtCode, global::System.String districtName)
        {
            Zone zone = new Zone();
            zone.Id = id;
            zone.DistrictCode = districtCode;
            zone.DistrictName = districtName;
            return zone;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DistrictCode
        {
            get
            {
                return _DistrictCode;
            }
            set
            {
                OnDistrictCodeChanging(value);
                ReportPropertyChanging("DistrictCode");
                _DistrictCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DistrictCode");
                ReportPropertyChanged("DistrictCode");
                OnDistrictCodeChanged();
            }
        }
        private global::System.String _DistrictCode;
        partial void OnDistrictCodeChanging(global::System.String value);
        partial void OnDistrictCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> OperatingBranchId
        {
            get
            {
                return _OperatingBranchId;
            }
            set
            {
                OnOperatingBranchIdChanging(value);
                ReportPropertyChanging("OperatingBranchId");
                _OperatingBranchId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OperatingBranchId");
                ReportPropertyChanged("OperatingBranchId");
                OnOperatingBranchIdChanged();
            }
        }
        private Nullable<global::System.Int64> _OperatingBranchId;
        partial void OnOperatingBranchIdChanging(Nullable<global::System.Int64> value);
        partial void OnOperatingBranchIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DistrictName
        {
            get
            {
                return _DistrictName;
            }
            set
            {
                OnDistrictNameChanging(value);
                ReportPropertyChanging("DistrictName");
                _DistrictName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DistrictName");
                ReportPropertyChanged("DistrictName");
                OnDistrictNameChanged();
            }
        }
        private global::System.String _DistrictName;
        partial void OnDistrictNameChanging(global::System.String value);
        partial void OnDistrictNameChanged();

        #endregion

    }

    #endregion

    #region ComplexTypes
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="EFT_NewModel", Name="SettlementByBank_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SettlementByBank_Result : global::System.Data.Entity.Core.Objects.DataClasses.ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SettlementByBank_Result object.
        /// </summary>
        /// <param name="nameStr">Initial value of the NameStr property.</param>
        /// <param name="code">Initial value of the code property.</param>
        public static SettlementByBank_Result CreateSettlementByBank_Result(global::System.String nameStr, global::System.String code)
        {
            SettlementByBank_Result settlementByBank_Result = new SettlementByBank_Result();
            settlementByBank_Result.NameStr = nameStr;
            settlementByBank_Result.code = code;
            return settlementByBank_Result;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NameStr
        {
            get
            {
                return _NameStr;
            }
            set
            {
                OnNameStrChanging(value);
                ReportPropertyChanging("NameStr");
                _NameStr = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "NameStr");
                ReportPropertyChanged("NameStr");
                OnNameStrChanged();
            }
        }
        private global::System.String _NameStr;
        partial void OnNameStrChanging(global::System.String value);
        partial void OnNameStrChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String code
        {
            get
            {
                return _code;
            }
            set
            {
                OncodeChanging(value);
                ReportPropertyChanging("code");
                _code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "code");
                ReportPropertyChanged("code");
                OncodeChanged();
            }
        }
        private global::System.String _code;
        partial void OncodeChanging(global::System.String value);
        partial void OncodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> OriginCrItem
        {
            get
            {
                return _OriginCrItem;
            }
            set
            {
                OnOriginCrItemChanging(value);
                ReportPropertyChanging("OriginCrItem");
                _OriginCrItem = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OriginCrItem");
                ReportPropertyChanged("OriginCrItem");
                OnOriginCrItemChanged();
            }
        }
        private Nullable<global::System.Int32> _OriginCrItem;
        partial void OnOriginCrItemChanging(Nullable<global::System.Int32> value);
        partial void OnOriginCrItemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> OriginCrAmount
        {
            get
            {
                return _OriginCrAmount;
            }
            set
            {
                OnOriginCrAmountChanging(value);
                ReportPropertyChanging("OriginCrAmount");
                _OriginCrAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OriginCrAmount");
                ReportPropertyChanged("OriginCrAmount");
                OnOriginCrAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _OriginCrAmount;
        partial void OnOriginCrAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnOriginCrAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> RecptCrItem
        {
            get
            {
                return _RecptCrItem;
            }
            set
            {
                OnRecptCrItemChanging(value);
                ReportPropertyChanging("RecptCrItem");
                _RecptCrItem = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecptCrItem");
                ReportPropertyChanged("RecptCrItem");
                OnRecptCrItemChanged();
            }
        }
        private Nullable<global::System.Int32> _RecptCrItem;
        partial void OnRecptCrItemChanging(Nullable<global::System.Int32> value);
        partial void OnRecptCrItemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> RecptCrAmount
        {
            get
            {
                return _RecptCrAmount;
            }
            set
            {
                OnRecptCrAmountChanging(value);
                ReportPropertyChanging("RecptCrAmount");
                _RecptCrAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecptCrAmount");
                ReportPropertyChanged("RecptCrAmount");
                OnRecptCrAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _RecptCrAmount;
        partial void OnRecptCrAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnRecptCrAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> RecptDrItem
        {
            get
            {
                return _RecptDrItem;
            }
            set
            {
                OnRecptDrItemChanging(value);
                ReportPropertyChanging("RecptDrItem");
                _RecptDrItem = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecptDrItem");
                ReportPropertyChanged("RecptDrItem");
                OnRecptDrItemChanged();
            }
        }
        private Nullable<global::System.Int32> _RecptDrItem;
        partial void OnRecptDrItemChanging(Nullable<global::System.Int32> value);
        partial void OnRecptDrItemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> RecptDrAmount
        {
            get
            {
                return _RecptDrAmount;
            }
            set
            {
                OnRecptDrAmountChanging(value);
                ReportPropertyChanging("RecptDrAmount");
                _RecptDrAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecptDrAmount");
                ReportPropertyChanged("RecptDrAmount");
                OnRecptDrAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _RecptDrAmount;
        partial void OnRecptDrAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnRecptDrAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> NetAmount
        {
            get
            {
                return _NetAmount;
            }
            set
            {
                OnNetAmountChanging(value);
                ReportPropertyChanging("NetAmount");
                _NetAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "NetAmount");
                ReportPropertyChanged("NetAmount");
                OnNetAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _NetAmount;
        partial void OnNetAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnNetAmountChanged();

        #endregion

    }

    #endregion

}
