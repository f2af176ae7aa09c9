/*
 * Records a return result keyed by a 64-bit Parent, with an optional Child, a required code,
 * message and status number, and a maker name. The key setter skips reporting when its value is
 * unchanged, while every other setter always reports to the base EntityObject. Two navigation
 * properties, EdrOut and EdrOut1, reach EdrOut entities through two separate associations, so one
 * return can relate to two EdrOut rows.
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
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="EdrOutReturn")]
    [DataContractAttribute(IsReference=true)]
    public class EdrOutReturn : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EdrOutReturn object.
        /// </summary>
        /// <param name="parent">Initial value of the Parent property.</param>
        /// <param name="returnCode">Initial value of the ReturnCode property.</param>
        /// <param name="returnMessage">Initial value of the ReturnMessage property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="makerName">Initial value of the MakerName property.</param>
        public static EdrOutReturn CreateEdrOutReturn(global::System.Int64 parent, global::System.String returnCode, global::System.String returnMessage, global::System.Int32 status, global::System.String makerName)
        {
            // The factory sets every non-nullable member. Passing null for returnCode,
            // returnMessage or makerName throws as soon as that setter runs, after the earlier
            // properties are already assigned. Child is not a parameter and stays null.
            EdrOutReturn edrOutReturn = new EdrOutReturn();
            edrOutReturn.Parent = parent;
            edrOutReturn.ReturnCode = returnCode;
            edrOutReturn.ReturnMessage = returnMessage;
            edrOutReturn.Status = status;
            edrOutReturn.MakerName = makerName;
            return edrOutReturn;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Parent
        {
            get
            {
                return _Parent;
            }
            set
            {
                // Parent is the entity key. The inequality check keeps an assignment of the same
                // value from being reported as a key change on a tracked entity.
                if (_Parent != value)
                {
                    this.ReportPropertyChanging("Parent");
                    _Parent = StructuralObject.SetValidValue(value, "Parent");
                    this.ReportPropertyChanged("Parent");
                }
            }
        }
        private global::System.Int64 _Parent;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Child
        {
            get
            {
                return _Child;
            }
            set
            {
                // Child is nullable, so null clears it. The change is reported even if Child was
                // already null.
                this.ReportPropertyChanging("Child");
                _Child = StructuralObject.SetValidValue(value, "Child");
                this.ReportPropertyChanged("Child");
            }
        }
        private Nullable<global::System.Int64> _Child;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ReturnCode
        {
            get
            {
                return _ReturnCode;
            }
            set
            {
                this.ReportPropertyChanging("ReturnCode");
                // ReturnCode is non-nullable. A null raises a ConstraintException, while an empty
                // string is accepted.
                _ReturnCode = StructuralObject.SetValidValue(value, false, "ReturnCode");
                this.ReportPropertyChanged("ReturnCode");
            }
        }
        private string _ReturnCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ReturnMessage
        {
            get
            {
                return _ReturnMessage;
            }
            set
            {
                this.ReportPropertyChanging("ReturnMessage");
                // ReturnMessage has the same rule as ReturnCode: null is rejected and any other
                // text is stored unchanged.
                _ReturnMessage = StructuralObject.SetValidValue(value, false, "ReturnMessage");
                this.ReportPropertyChanged("ReturnMessage");
            }
        }
        private string _ReturnMessage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Status
        {
            get
            {
                return _Status;
            }
            set
            {
                // Status is a plain Int32 with no range check in this setter, so any int is
                // stored.
                this.ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, "Status");
                this.ReportPropertyChanged("Status");
            }
        }
        private global::System.Int32 _Status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MakerName
        {
            get
            {
                return _MakerName;
            }
            set
            {
                this.ReportPropertyChanging("MakerName");
                // MakerName is required text. Null throws, and no length or content check happens
                // here.
                _MakerName = StructuralObject.SetValidValue(value, false, "MakerName");
                this.ReportPropertyChanged("MakerName");
            }
        }
        private string _MakerName;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrOutReturn_EdrOut", "EdrOut")]
        public EdrOut EdrOut
        {
            get
            {
                // EdrOut follows FK_EdrOutReturn_EdrOut. Value is null until a related entity is
                // set or loaded through EdrOutReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrOut>("EFT_NewModel.FK_EdrOutReturn_EdrOut", "EdrOut").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrOut>("EFT_NewModel.FK_EdrOutReturn_EdrOut", "EdrOut").Value = value;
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
                // The reference uses the first association's name. Its Load method fetches the
                // EdrOut reachable through EdrOut.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrOut>("EFT_NewModel.FK_EdrOutReturn_EdrOut", "EdrOut");
            }
            set
            {
                // A null reference is ignored. A non-null one initializes the first EdrOut
                // association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EdrOut>("EFT_NewModel.FK_EdrOutReturn_EdrOut", "EdrOut", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrOutReturn_EdrOut1", "EdrOut")]
        public EdrOut EdrOut1
        {
            get
            {
                // EdrOut1 follows FK_EdrOutReturn_EdrOut1. Both navigations use the role "EdrOut",
                // so the relationship name alone decides which related row is returned.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrOut>("EFT_NewModel.FK_EdrOutReturn_EdrOut1", "EdrOut").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrOut>("EFT_NewModel.FK_EdrOutReturn_EdrOut1", "EdrOut").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EdrOut> EdrOut1Reference
        {
            get
            {
                // Must carry the EdrOut1 relationship name. Using the first association's name
                // here would make both references address the same relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrOut>("EFT_NewModel.FK_EdrOutReturn_EdrOut1", "EdrOut");
            }
            set
            {
                // As with EdrOutReference, null is skipped and only a non-null reference is
                // initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EdrOut>("EFT_NewModel.FK_EdrOutReturn_EdrOut1", "EdrOut", value);
                }
            }
        }

        #endregion
    }
}
