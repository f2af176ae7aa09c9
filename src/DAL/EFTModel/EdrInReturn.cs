/*
 * Maps the EdrInReturn entity of EFT_NewModel, keyed by Parent, with an optional Child number, a
 * required return code, return message and maker name, and an optional MessageCbs string. Setters
 * follow the same tracked pattern as EdrIn: ReportPropertyChanging, then SetValidValue, then
 * ReportPropertyChanged. Only the key setter skips unchanged values. EdrIn and EdrIn1 are the
 * single-valued ends of the two associations whose other ends are EdrIn.EdrInReturn and
 * EdrIn.EdrInReturns.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Core.DAL.EFTModel
{
    #region Entities
        /// <summary>
        /// IsReference=true matters here because an EdrInReturn and its EdrIn refer to each other.
        /// Without it, DataContract serialization would fail on the cycle.
        /// </summary>
        [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="EdrInReturn")]
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        public class EdrInReturn : EntityObject
        {
            #region Factory Method
        
            /// <summary>
            /// Create a new EdrInReturn object.
            /// </summary>
            /// <param name="parent">Initial value of the Parent property.</param>
            /// <param name="returnCode">Initial value of the ReturnCode property.</param>
            /// <param name="returnMessage">Initial value of the ReturnMessage property.</param>
            /// <param name="makerName">Initial value of the MakerName property.</param>
            public static EdrInReturn CreateEdrInReturn(global::System.Int64 parent, global::System.String returnCode, global::System.String returnMessage, global::System.String makerName)
            {
                // Sets the key and the three required strings, leaving Child and MessageCbs null.
                // A null returnCode, returnMessage or makerName throws ConstraintException from
                // its setter. Neither EdrIn reference is set, so both must be assigned afterwards.
                EdrInReturn edrInReturn = new EdrInReturn();
                edrInReturn.Parent = parent;
                edrInReturn.ReturnCode = returnCode;
                edrInReturn.ReturnMessage = returnMessage;
                edrInReturn.MakerName = makerName;
                return edrInReturn;
            }

            #endregion

            #region Primitive Properties
            /// <summary>
            /// Parent is the only key member, so a context holds at most one tracked EdrInReturn
            /// per Parent value.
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
                    // Reassigning 7 when Parent is already 7 passes silently, while changing 7 to
                    // 8 on a tracked entity reaches the change tracker's key-change check.
                    if (_Parent != value)
                    {
                        ReportPropertyChanging("Parent");
                        _Parent = StructuralObject.SetValidValue(value, "Parent");
                        ReportPropertyChanged("Parent");
                    }
                }
            }
            private global::System.Int64 _Parent;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.Nullable<global::System.Int64> Child
            {
                get
                {
                    return _Child;
                }
                set
                {
                    ReportPropertyChanging("Child");
                    // The value is a Nullable<Int64>, so SetValidValue accepts null and Child can
                    // be cleared, whereas Parent must always hold a number.
                    _Child = StructuralObject.SetValidValue(value, "Child");
                    ReportPropertyChanged("Child");
                }
            }
            private global::System.Nullable<global::System.Int64> _Child;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String ReturnCode
            {
                get
                {
                    return _ReturnCode;
                }
                set
                {
                    ReportPropertyChanging("ReturnCode");
                    // ReturnCode, ReturnMessage and MakerName share the non-null rule. The false
                    // flag makes a null throw and leaves the old value in place.
                    _ReturnCode = StructuralObject.SetValidValue(value, false, "ReturnCode");
                    ReportPropertyChanged("ReturnCode");
                }
            }
            private global::System.String _ReturnCode;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String ReturnMessage
            {
                get
                {
                    return _ReturnMessage;
                }
                set
                {
                    ReportPropertyChanging("ReturnMessage");
                    _ReturnMessage = StructuralObject.SetValidValue(value, false, "ReturnMessage");
                    ReportPropertyChanged("ReturnMessage");
                }
            }
            private global::System.String _ReturnMessage;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String MakerName
            {
                get
                {
                    return _MakerName;
                }
                set
                {
                    ReportPropertyChanging("MakerName");
                    _MakerName = StructuralObject.SetValidValue(value, false, "MakerName");
                    ReportPropertyChanged("MakerName");
                }
            }
            private global::System.String _MakerName;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String MessageCbs
            {
                get
                {
                    return _MessageCbs;
                }
                set
                {
                    ReportPropertyChanging("MessageCbs");
                    // MessageCbs is the only nullable string in this class and the one scalar
                    // column, besides Child, that the factory does not take.
                    _MessageCbs = StructuralObject.SetValidValue(value, true, "MessageCbs");
                    ReportPropertyChanged("MessageCbs");
                }
            }
            private global::System.String _MessageCbs;

            #endregion

            #region Navigation Properties
            
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrInReturn_EdrIn", "EdrIn")]
            public EdrIn EdrIn
            {
                get
                {
                    // Reads the EdrIn end of FK_EdrInReturn_EdrIn. Assigning it updates the same
                    // relationship that EdrIn.EdrInReturn reads, so the context shows the link
                    // from both sides.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrIn>("EFT_NewModel.FK_EdrInReturn_EdrIn", "EdrIn").Value;
                }
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrIn>("EFT_NewModel.FK_EdrInReturn_EdrIn", "EdrIn").Value = value;
                }
            }
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<EdrIn> EdrInReference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrIn>("EFT_NewModel.FK_EdrInReturn_EdrIn", "EdrIn");
                }
                set
                {
                    // A null is ignored and a non-null reference is initialized onto this entity,
                    // as in the EdrIn class.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EdrIn>("EFT_NewModel.FK_EdrInReturn_EdrIn", "EdrIn", value);
                    }
                }
            }

            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrInReturn_EdrIn1", "EdrIn")]
            public EdrIn EdrIn1
            {
                get
                {
                    // This is the opposite end of FK_EdrInReturn_EdrIn1. Setting EdrIn1 puts this
                    // object into that EdrIn's EdrInReturns collection, and clearing it takes the
                    // object out.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrIn>("EFT_NewModel.FK_EdrInReturn_EdrIn1", "EdrIn").Value;
                }
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrIn>("EFT_NewModel.FK_EdrInReturn_EdrIn1", "EdrIn").Value = value;
                }
            }
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<EdrIn> EdrIn1Reference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrIn>("EFT_NewModel.FK_EdrInReturn_EdrIn1", "EdrIn");
                }
                set
                {
                    // The same null-skipping initialization applies to the second association's
                    // reference.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EdrIn>("EFT_NewModel.FK_EdrInReturn_EdrIn1", "EdrIn", value);
                    }
                }
            }

            #endregion
        }
    #endregion
    
}
