/*
 * Holds extra data for a record keyed by a 64-bit EdrOutId. It has nullable maker and checker IDs
 * and times, a required ReturnProcessed flag and two optional e-mail strings. Scalar setters
 * report each change to the base EntityObject so an attached context tracks it. Three navigation
 * properties reach related entities through the relationship manager: one EdrOut and two UserEFT
 * users. The two user properties differ only in the association they follow.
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
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="EdrOutExtraData")]
    [DataContractAttribute(IsReference=true)]
    public class EdrOutExtraData : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EdrOutExtraData object.
        /// </summary>
        /// <param name="edrOutId">Initial value of the EdrOutId property.</param>
        /// <param name="returnProcessed">Initial value of the ReturnProcessed property.</param>
        public static EdrOutExtraData CreateEdrOutExtraData(global::System.Int64 edrOutId, global::System.Boolean returnProcessed)
        {
            // Only the key and the one required value-type flag are set. The nullable IDs, times
            // and e-mail strings stay null. For example, CreateEdrOutExtraData(42, false) gives
            // EdrOutId 42 and ReturnProcessed false, with no related entities attached.
            EdrOutExtraData edrOutExtraData = new EdrOutExtraData();
            edrOutExtraData.EdrOutId = edrOutId;
            edrOutExtraData.ReturnProcessed = returnProcessed;
            return edrOutExtraData;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 EdrOutId
        {
            get
            {
                return _EdrOutId;
            }
            set
            {
                // Comparing first means that reassigning the same key raises no change
                // notifications on a tracked entity. Every other setter in this class reports
                // unconditionally.
                if (_EdrOutId != value)
                {
                    this.ReportPropertyChanging("EdrOutId");
                    _EdrOutId = StructuralObject.SetValidValue(value, "EdrOutId");
                    this.ReportPropertyChanged("EdrOutId");
                }
            }
        }
        private global::System.Int64 _EdrOutId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> MakerId
        {
            get
            {
                return _MakerId;
            }
            set
            {
                // The property is declared nullable, so assigning null is accepted and stored.
                // Both ReportPropertyChanging and ReportPropertyChanged still fire.
                this.ReportPropertyChanging("MakerId");
                _MakerId = StructuralObject.SetValidValue(value, "MakerId");
                this.ReportPropertyChanged("MakerId");
            }
        }
        private Nullable<global::System.Int64> _MakerId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CheckerId
        {
            get
            {
                return _CheckerId;
            }
            set
            {
                // CheckerId follows the same pattern as MakerId: nullable, stored as given and
                // reported on every set, with no link checked against the checker navigation in
                // this setter.
                this.ReportPropertyChanging("CheckerId");
                _CheckerId = StructuralObject.SetValidValue(value, "CheckerId");
                this.ReportPropertyChanged("CheckerId");
            }
        }
        private Nullable<global::System.Int64> _CheckerId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MakerTime
        {
            get
            {
                return _MakerTime;
            }
            set
            {
                // MakerTime and CheckerTime accept null or any DateTime. This setter does no range
                // or ordering check between the maker and checker times.
                this.ReportPropertyChanging("MakerTime");
                _MakerTime = StructuralObject.SetValidValue(value, "MakerTime");
                this.ReportPropertyChanged("MakerTime");
            }
        }
        private Nullable<global::System.DateTime> _MakerTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CheckerTime
        {
            get
            {
                return _CheckerTime;
            }
            set
            {
                this.ReportPropertyChanging("CheckerTime");
                _CheckerTime = StructuralObject.SetValidValue(value, "CheckerTime");
                this.ReportPropertyChanged("CheckerTime");
            }
        }
        private Nullable<global::System.DateTime> _CheckerTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ReturnProcessed
        {
            get
            {
                return _ReturnProcessed;
            }
            set
            {
                // ReturnProcessed is a non-nullable bool, so an instance made with new starts
                // false until it is set. Each assignment is reported even when the value does not
                // change.
                this.ReportPropertyChanging("ReturnProcessed");
                _ReturnProcessed = StructuralObject.SetValidValue(value, "ReturnProcessed");
                this.ReportPropertyChanged("ReturnProcessed");
            }
        }
        private global::System.Boolean _ReturnProcessed;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SenderEmail
        {
            get
            {
                return _SenderEmail;
            }
            set
            {
                this.ReportPropertyChanging("SenderEmail");
                // The true argument lets SenderEmail be null. No format check is made here, so any
                // text is stored as given.
                _SenderEmail = StructuralObject.SetValidValue(value, true, "SenderEmail");
                this.ReportPropertyChanged("SenderEmail");
            }
        }
        private string _SenderEmail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ReceiverEmail
        {
            get
            {
                return _ReceiverEmail;
            }
            set
            {
                this.ReportPropertyChanging("ReceiverEmail");
                // ReceiverEmail behaves like SenderEmail: null is allowed and the string is not
                // validated.
                _ReceiverEmail = StructuralObject.SetValidValue(value, true, "ReceiverEmail");
                this.ReportPropertyChanged("ReceiverEmail");
            }
        }
        private string _ReceiverEmail;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrOutExtraData_EdrOut", "EdrOut")]
        public EdrOut EdrOut
        {
            get
            {
                // Reads the related EdrOut through FK_EdrOutExtraData_EdrOut. Value is null when
                // nothing is related or the entity has not been loaded, so a caller may need
                // EdrOutReference.Load() first.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrOut>("EFT_NewModel.FK_EdrOutExtraData_EdrOut", "EdrOut").Value;
            }
            // Assigning an entity here changes the relationship held by the relationship manager.
            // Assigning null removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrOut>("EFT_NewModel.FK_EdrOutExtraData_EdrOut", "EdrOut").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EdrOut> EdrOutReference
        {
            get
            {
                // Returns the EntityReference object itself, whose Load and IsLoaded members let
                // callers fetch the EdrOut explicitly. The relationship name and role must agree
                // with the attribute on EdrOut.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrOut>("EFT_NewModel.FK_EdrOutExtraData_EdrOut", "EdrOut");
            }
            set
            {
                // A null reference is ignored without error. A non-null one is passed to
                // InitializeRelatedReference, which attaches a reference object such as one
                // rebuilt by deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EdrOut>("EFT_NewModel.FK_EdrOutExtraData_EdrOut", "EdrOut", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrOutExtraData_Checker", "UserEFT")]
        public UserEFT UserEFT
        {
            get
            {
                // Despite its plain name, UserEFT follows FK_EdrOutExtraData_Checker, so it
                // returns the user on the checker side of the model. The maker-side user is
                // UserEFT1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEFT>("EFT_NewModel.FK_EdrOutExtraData_Checker", "UserEFT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEFT>("EFT_NewModel.FK_EdrOutExtraData_Checker", "UserEFT").Value = value;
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
                // Same relationship and role strings as the UserEFT property. Keeping the two
                // identical ensures the reference and the navigation describe one association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEFT>("EFT_NewModel.FK_EdrOutExtraData_Checker", "UserEFT");
            }
            set
            {
                // A null value is skipped, as with EdrOutReference. Only a non-null reference
                // initializes the checker association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UserEFT>("EFT_NewModel.FK_EdrOutExtraData_Checker", "UserEFT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrOutExtraData_Maker", "UserEFT")]
        public UserEFT UserEFT1
        {
            get
            {
                // UserEFT1 follows FK_EdrOutExtraData_Maker. Both user navigations name the same
                // role, "UserEFT", so only the relationship name tells them apart. Swapping the
                // two strings would swap maker and checker.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEFT>("EFT_NewModel.FK_EdrOutExtraData_Maker", "UserEFT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEFT>("EFT_NewModel.FK_EdrOutExtraData_Maker", "UserEFT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UserEFT> UserEFT1Reference
        {
            get
            {
                // Must use the maker relationship name, matching UserEFT1, not the checker one
                // used by UserEFTReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEFT>("EFT_NewModel.FK_EdrOutExtraData_Maker", "UserEFT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UserEFT>("EFT_NewModel.FK_EdrOutExtraData_Maker", "UserEFT", value);
                }
            }
        }

        #endregion
    }
}
