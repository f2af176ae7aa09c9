/*
 * Maps the EdrIn entity of the EFT_NewModel model onto an Entity Framework EntityObject, holding
 * its scalar columns and its links to Bank, Branch and EdrInReturn. Every scalar setter wraps the
 * store in ReportPropertyChanging and ReportPropertyChanged so that an attached context's change
 * tracker and any PropertyChanging/PropertyChanged listeners see the edit. Each setter also passes
 * the value through StructuralObject.SetValidValue, which throws for a null string on a column
 * marked non-nullable. CreateEdrIn fills all sixteen non-nullable columns, and the eleven nullable
 * strings stay null until assigned. Navigation properties keep no fields of their own and read and
 * write through the relationship manager.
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
        /// EdmEntityType ties the class to the EdrIn type of the EFT_NewModel conceptual model, so
        /// the class and property names must match that model. DataContract with IsReference=true
        /// makes DataContractSerializer write references rather than copies. This lets EdrIn and
        /// EdrInReturn, which point at each other, serialize without looping. Serializable covers
        /// binary serialization.
        /// </summary>
        [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="EdrIn")]
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        public class EdrIn : EntityObject
        {
            #region Factory Method
        
            /// <summary>
            /// Create a new EdrIn object.
            /// </summary>
            /// <param name="edrInId">Initial value of the EdrInId property.</param>
            /// <param name="ownBranch">Initial value of the OwnBranch property.</param>
            /// <param name="itemType">Initial value of the ItemType property.</param>
            /// <param name="status">Initial value of the Status property.</param>
            /// <param name="settlementDate">Initial value of the SettlementDate property.</param>
            /// <param name="messageId">Initial value of the MessageId property.</param>
            /// <param name="transactionId">Initial value of the TransactionId property.</param>
            /// <param name="endToEndId">Initial value of the EndToEndId property.</param>
            /// <param name="instructionId">Initial value of the InstructionId property.</param>
            /// <param name="amount">Initial value of the Amount property.</param>
            /// <param name="currency">Initial value of the Currency property.</param>
            /// <param name="otherBank">Initial value of the OtherBank property.</param>
            /// <param name="creationDate">Initial value of the CreationDate property.</param>
            /// <param name="adviceNo">Initial value of the AdviceNo property.</param>
            /// <param name="localInstrument">Initial value of the LocalInstrument property.</param>
            /// <param name="categoryPurpose">Initial value of the CategoryPurpose property.</param>
            public static EdrIn CreateEdrIn(global::System.Int64 edrInId, global::System.Int64 ownBranch, global::System.Int32 itemType, global::System.Int32 status, global::System.DateTime settlementDate, global::System.String messageId, global::System.String transactionId, global::System.String endToEndId, global::System.String instructionId, global::System.Decimal amount, global::System.String currency, global::System.String otherBank, global::System.DateTime creationDate, global::System.Int32 adviceNo, global::System.Int32 localInstrument, global::System.String categoryPurpose)
            {
                // The factory builds through the public setters rather than the fields, so every
                // value passes SetValidValue. A null messageId, transactionId, endToEndId,
                // instructionId, currency, otherBank or categoryPurpose throws ConstraintException
                // here, before the object is returned. The new object is detached, so the change
                // notifications have no tracker yet, and it must be added to a context to be
                // inserted. With edrInId 0, the key setter's guard skips the store, which still
                // leaves the default 0.
                EdrIn edrIn = new EdrIn();
                edrIn.EdrInId = edrInId;
                edrIn.OwnBranch = ownBranch;
                edrIn.ItemType = itemType;
                edrIn.Status = status;
                edrIn.SettlementDate = settlementDate;
                edrIn.MessageId = messageId;
                edrIn.TransactionId = transactionId;
                edrIn.EndToEndId = endToEndId;
                edrIn.InstructionId = instructionId;
                edrIn.Amount = amount;
                edrIn.Currency = currency;
                edrIn.OtherBank = otherBank;
                edrIn.CreationDate = creationDate;
                edrIn.AdviceNo = adviceNo;
                edrIn.LocalInstrument = localInstrument;
                edrIn.CategoryPurpose = categoryPurpose;
                return edrIn;
            }

            #endregion

            #region Primitive Properties
            /// <summary>
            /// EntityKeyProperty=true makes EdrInId the entity key. The context identifies tracked
            /// EdrIn objects by this value, so it will not attach two objects with the same
            /// EdrInId.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int64 EdrInId
            {
                get
                {
                    return _EdrInId;
                }
                set
                {
                    // Only the key setter compares before reporting, because the change tracker
                    // rejects a change to a key member of a tracked entity. With this guard,
                    // reassigning 42 to an entity already holding 42 is a silent no-op, while 42
                    // to 43 still reaches ReportPropertyChanging.
                    if (_EdrInId != value)
                    {
                        ReportPropertyChanging("EdrInId");
                        // For Int64, SetValidValue hands its argument back unchanged; only the
                        // string overload performs a null check.
                        _EdrInId = StructuralObject.SetValidValue(value, "EdrInId");
                        ReportPropertyChanged("EdrInId");
                    }
                }
            }
            /// <summary>
            /// Backing store for the key. Writing any backing field directly bypasses the change
            /// tracker, so the context would not record the edit; assign through the property
            /// instead.
            /// </summary>
            private global::System.Int64 _EdrInId;
            /// <summary>
            /// Backing store for OwnBranch, declared ahead of its property as the remaining fields
            /// are.
            /// </summary>
            private global::System.Int64 _OwnBranch;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int64 OwnBranch
            {
                get
                {
                    return _OwnBranch;
                }
                set
                {
                    // Unlike the key, non-key setters notify even when the value is unchanged.
                    // Assigning OwnBranch its current value still raises both PropertyChanging and
                    // PropertyChanged.
                    ReportPropertyChanging("OwnBranch");
                    _OwnBranch = StructuralObject.SetValidValue(value, "OwnBranch");
                    ReportPropertyChanged("OwnBranch");
                }
            }
            private global::System.Int32 _ItemType;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 ItemType
            {
                get
                {
                    return _ItemType;
                }
                set
                {
                    // ItemType and Status are plain Int32 columns, and their setters apply no
                    // range check. Any int, negative values included, is stored as given.
                    ReportPropertyChanging("ItemType");
                    _ItemType = StructuralObject.SetValidValue(value, "ItemType");
                    ReportPropertyChanged("ItemType");
                }
            }
            private global::System.Int32 _Status;
            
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
                    ReportPropertyChanging("Status");
                    _Status = StructuralObject.SetValidValue(value, "Status");
                    ReportPropertyChanged("Status");
                }
            }
            private global::System.DateTime _SettlementDate;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.DateTime SettlementDate
            {
                get
                {
                    return _SettlementDate;
                }
                set
                {
                    ReportPropertyChanging("SettlementDate");
                    // The DateTime overload of SetValidValue returns the value untouched, so its
                    // Kind and any time of day are kept exactly as assigned.
                    _SettlementDate = StructuralObject.SetValidValue(value, "SettlementDate");
                    ReportPropertyChanged("SettlementDate");
                }
            }
            private global::System.String _MessageId;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String MessageId
            {
                get
                {
                    return _MessageId;
                }
                set
                {
                    ReportPropertyChanging("MessageId");
                    // The false argument marks the column non-nullable, so SetValidValue throws
                    // ConstraintException for null. Because the assignment never completes,
                    // _MessageId keeps its previous value.
                    _MessageId = StructuralObject.SetValidValue(value, false, "MessageId");
                    ReportPropertyChanged("MessageId");
                }
            }
            private global::System.String _TransactionId;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String TransactionId
            {
                get
                {
                    return _TransactionId;
                }
                set
                {
                    ReportPropertyChanging("TransactionId");
                    // TransactionId follows the same non-null rule as MessageId, and this setter
                    // enforces no length limit.
                    _TransactionId = StructuralObject.SetValidValue(value, false, "TransactionId");
                    ReportPropertyChanged("TransactionId");
                }
            }
            private global::System.String _EndToEndId;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String EndToEndId
            {
                get
                {
                    return _EndToEndId;
                }
                set
                {
                    ReportPropertyChanging("EndToEndId");
                    // EndToEndId, like the other identifier strings, is required both by this
                    // setter and by CreateEdrIn.
                    _EndToEndId = StructuralObject.SetValidValue(value, false, "EndToEndId");
                    ReportPropertyChanged("EndToEndId");
                }
            }
            private global::System.String _InstructionId;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String InstructionId
            {
                get
                {
                    return _InstructionId;
                }
                set
                {
                    ReportPropertyChanging("InstructionId");
                    _InstructionId = StructuralObject.SetValidValue(value, false, "InstructionId");
                    ReportPropertyChanged("InstructionId");
                }
            }
            private global::System.Decimal _Amount;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Decimal Amount
            {
                get
                {
                    return _Amount;
                }
                set
                {
                    ReportPropertyChanging("Amount");
                    // The decimal is stored with its full scale and the setter does no rounding.
                    // For example, 12.345 stays 12.345 in memory.
                    _Amount = StructuralObject.SetValidValue(value, "Amount");
                    ReportPropertyChanged("Amount");
                }
            }
            private global::System.String _Currency;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String Currency
            {
                get
                {
                    return _Currency;
                }
                set
                {
                    ReportPropertyChanging("Currency");
                    // Currency is non-nullable like the identifiers: setting it to null throws, so
                    // a currency value must exist before the entity can be created through the
                    // factory.
                    _Currency = StructuralObject.SetValidValue(value, false, "Currency");
                    ReportPropertyChanged("Currency");
                }
            }
            private global::System.String _OtherBank;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String OtherBank
            {
                get
                {
                    return _OtherBank;
                }
                set
                {
                    ReportPropertyChanging("OtherBank");
                    // OtherBank is a required string column; its setter touches only this field
                    // and does not read or change the Bank navigation property.
                    _OtherBank = StructuralObject.SetValidValue(value, false, "OtherBank");
                    ReportPropertyChanged("OtherBank");
                }
            }
            private global::System.String _SenderAccount;
            
            /// <summary>
            /// IsNullable=true here, together with the true argument to SetValidValue, lets null
            /// through. SenderAccount is the first of the optional columns that CreateEdrIn leaves
            /// unset.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String SenderAccount
            {
                get
                {
                    return _SenderAccount;
                }
                set
                {
                    ReportPropertyChanging("SenderAccount");
                    _SenderAccount = StructuralObject.SetValidValue(value, true, "SenderAccount");
                    ReportPropertyChanged("SenderAccount");
                }
            }
            private global::System.String _SenderName;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String SenderName
            {
                get
                {
                    return _SenderName;
                }
                set
                {
                    ReportPropertyChanging("SenderName");
                    // SenderName and the receiver columns accept null and store it as is, so code
                    // reading them must handle a missing value.
                    _SenderName = StructuralObject.SetValidValue(value, true, "SenderName");
                    ReportPropertyChanged("SenderName");
                }
            }
            private global::System.String _ReceiverAccount;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String ReceiverAccount
            {
                get
                {
                    return _ReceiverAccount;
                }
                set
                {
                    ReportPropertyChanging("ReceiverAccount");
                    // ReceiverAccount is an optional string, like SenderAccount, with no format or
                    // length check in the setter.
                    _ReceiverAccount = StructuralObject.SetValidValue(value, true, "ReceiverAccount");
                    ReportPropertyChanged("ReceiverAccount");
                }
            }
            private global::System.String _ReceiverName;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String ReceiverName
            {
                get
                {
                    return _ReceiverName;
                }
                set
                {
                    ReportPropertyChanging("ReceiverName");
                    _ReceiverName = StructuralObject.SetValidValue(value, true, "ReceiverName");
                    ReportPropertyChanged("ReceiverName");
                }
            }
            private global::System.DateTime _CreationDate;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.DateTime CreationDate
            {
                get
                {
                    return _CreationDate;
                }
                set
                {
                    ReportPropertyChanging("CreationDate");
                    // CreationDate is required by the factory along with SettlementDate. Neither
                    // setter compares the two dates, so a creation date later than the settlement
                    // date is accepted.
                    _CreationDate = StructuralObject.SetValidValue(value, "CreationDate");
                    ReportPropertyChanged("CreationDate");
                }
            }
            private global::System.String _FilenameItem;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String FilenameItem
            {
                get
                {
                    return _FilenameItem;
                }
                set
                {
                    ReportPropertyChanging("FilenameItem");
                    // FilenameItem and FileNameCrConf are optional strings. The setters do not
                    // check path characters or length.
                    _FilenameItem = StructuralObject.SetValidValue(value, true, "FilenameItem");
                    ReportPropertyChanged("FilenameItem");
                }
            }
            private global::System.String _FileNameCrConf;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String FileNameCrConf
            {
                get
                {
                    return _FileNameCrConf;
                }
                set
                {
                    ReportPropertyChanging("FileNameCrConf");
                    _FileNameCrConf = StructuralObject.SetValidValue(value, true, "FileNameCrConf");
                    ReportPropertyChanged("FileNameCrConf");
                }
            }
            private global::System.Int32 _AdviceNo;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 AdviceNo
            {
                get
                {
                    return _AdviceNo;
                }
                set
                {
                    ReportPropertyChanging("AdviceNo");
                    // AdviceNo is a non-nullable Int32, so an EdrIn built with new rather than the
                    // factory holds 0, not null, until it is assigned.
                    _AdviceNo = StructuralObject.SetValidValue(value, "AdviceNo");
                    ReportPropertyChanged("AdviceNo");
                }
            }
            private global::System.String _ServiceLevel;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String ServiceLevel
            {
                get
                {
                    return _ServiceLevel;
                }
                set
                {
                    ReportPropertyChanging("ServiceLevel");
                    // ServiceLevel is an optional string, whereas the LocalInstrument column next
                    // to it is a required int.
                    _ServiceLevel = StructuralObject.SetValidValue(value, true, "ServiceLevel");
                    ReportPropertyChanged("ServiceLevel");
                }
            }
            private global::System.Int32 _LocalInstrument;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 LocalInstrument
            {
                get
                {
                    return _LocalInstrument;
                }
                set
                {
                    ReportPropertyChanging("LocalInstrument");
                    // LocalInstrument is an int, unlike the string ServiceLevel and
                    // CategoryPurpose beside it, and the factory requires a value for it.
                    _LocalInstrument = StructuralObject.SetValidValue(value, "LocalInstrument");
                    ReportPropertyChanged("LocalInstrument");
                }
            }
            private global::System.String _CategoryPurpose;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String CategoryPurpose
            {
                get
                {
                    return _CategoryPurpose;
                }
                set
                {
                    ReportPropertyChanging("CategoryPurpose");
                    // CategoryPurpose is declared among nullable neighbours but is itself
                    // non-nullable. The false flag makes null throw, and CreateEdrIn demands the
                    // value.
                    _CategoryPurpose = StructuralObject.SetValidValue(value, false, "CategoryPurpose");
                    ReportPropertyChanged("CategoryPurpose");
                }
            }
            private global::System.String _OtherRtNo;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String OtherRtNo
            {
                get
                {
                    return _OtherRtNo;
                }
                set
                {
                    ReportPropertyChanging("OtherRtNo");
                    // OtherRtNo and the three string columns after it are optional. None of them
                    // is a factory parameter, so they are filled only by assigning them after
                    // creation.
                    _OtherRtNo = StructuralObject.SetValidValue(value, true, "OtherRtNo");
                    ReportPropertyChanged("OtherRtNo");
                }
            }
            private global::System.String _CbsTxId;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String CbsTxId
            {
                get
                {
                    return _CbsTxId;
                }
                set
                {
                    ReportPropertyChanging("CbsTxId");
                    _CbsTxId = StructuralObject.SetValidValue(value, true, "CbsTxId");
                    ReportPropertyChanged("CbsTxId");
                }
            }
            private global::System.String _BbMessage;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String BbMessage
            {
                get
                {
                    return _BbMessage;
                }
                set
                {
                    ReportPropertyChanging("BbMessage");
                    // BbMessage accepts null, and its setter imposes no length bound.
                    _BbMessage = StructuralObject.SetValidValue(value, true, "BbMessage");
                    ReportPropertyChanged("BbMessage");
                }
            }
            private global::System.String _Purpose;
            
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String Purpose
            {
                get
                {
                    return _Purpose;
                }
                set
                {
                    ReportPropertyChanging("Purpose");
                    // Purpose is the last scalar column. Like the other optional strings it
                    // reports changes even when assigned null twice in a row.
                    _Purpose = StructuralObject.SetValidValue(value, true, "Purpose");
                    ReportPropertyChanged("Purpose");
                }
            }

            #endregion

            #region Navigation Properties
            
            /// <summary>
            /// XmlIgnore and SoapIgnore leave the related Bank out of XML and SOAP output.
            /// DataMember keeps it in DataContract output, where IsReference handles shared and
            /// cyclic references.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrIn_Bank", "Bank")]
            public Bank Bank
            {
                get
                {
                    // Reads the Bank end of FK_EdrIn_Bank. Value can be null until the Bank is
                    // assigned or loaded, either through BankReference.Load or by the context's
                    // lazy loading.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("EFT_NewModel.FK_EdrIn_Bank", "Bank").Value;
                }
                // Assigning null removes the relationship between the two entities; it does not
                // delete the Bank.
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("EFT_NewModel.FK_EdrIn_Bank", "Bank").Value = value;
                }
            }
            /// <summary>
            /// Exposes the EntityReference itself, so callers can Load it, check IsLoaded or set
            /// its EntityKey without going through Value.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<Bank> BankReference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Bank>("EFT_NewModel.FK_EdrIn_Bank", "Bank");
                }
                set
                {
                    // A null assignment is ignored, so a deserializer passing null leaves the
                    // current reference in place. A non-null reference is wired in through
                    // InitializeRelatedReference, which expects a reference not already tied to
                    // another entity.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Bank>("EFT_NewModel.FK_EdrIn_Bank", "Bank", value);
                    }
                }
            }
            
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrIn_Branch", "Branch")]
            public Branch Branch
            {
                get
                {
                    // Branch goes through FK_EdrIn_Branch just as Bank goes through FK_EdrIn_Bank.
                    // Both are single-valued, so each EdrIn has at most one Bank and one Branch.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Branch>("EFT_NewModel.FK_EdrIn_Branch", "Branch").Value;
                }
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Branch>("EFT_NewModel.FK_EdrIn_Branch", "Branch").Value = value;
                }
            }
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<Branch> BranchReference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Branch>("EFT_NewModel.FK_EdrIn_Branch", "Branch");
                }
                set
                {
                    // Same rule as BankReference: null is skipped, and a non-null reference is
                    // initialized onto this entity.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Branch>("EFT_NewModel.FK_EdrIn_Branch", "Branch", value);
                    }
                }
            }

            /// <summary>
            /// FK_EdrInReturn_EdrIn is one of two associations between EdrIn and EdrInReturn.
            /// Through this one an EdrIn sees at most one EdrInReturn, and the opposite end is
            /// EdrInReturn.EdrIn.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrInReturn_EdrIn", "EdrInReturn")]
            public EdrInReturn EdrInReturn
            {
                get
                {
                    // Reading this property follows FK_EdrInReturn_EdrIn only, so it does not show
                    // rows linked through the EdrInReturns collection.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrInReturn>("EFT_NewModel.FK_EdrInReturn_EdrIn", "EdrInReturn").Value;
                }
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrInReturn>("EFT_NewModel.FK_EdrInReturn_EdrIn", "EdrInReturn").Value = value;
                }
            }
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<EdrInReturn> EdrInReturnReference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EdrInReturn>("EFT_NewModel.FK_EdrInReturn_EdrIn", "EdrInReturn");
                }
                set
                {
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EdrInReturn>("EFT_NewModel.FK_EdrInReturn_EdrIn", "EdrInReturn", value);
                    }
                }
            }
            
            /// <summary>
            /// Through the second association, FK_EdrInReturn_EdrIn1, an EdrIn sees many
            /// EdrInReturn rows, and the opposite end is EdrInReturn.EdrIn1. Using EdrInReturn
            /// instead of this collection means reading the other association.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("EFT_NewModel", "FK_EdrInReturn_EdrIn1", "EdrInReturn")]
            public EntityCollection<EdrInReturn> EdrInReturns
            {
                get
                {
                    // The relationship manager creates the collection on first access, so the
                    // getter returns a collection object rather than null, though it may be empty
                    // until loaded.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EdrInReturn>("EFT_NewModel.FK_EdrInReturn_EdrIn1", "EdrInReturn");
                }
                set
                {
                    // A null assignment is ignored. A non-null collection is attached through
                    // InitializeRelatedCollection, which is how a deserialized collection is put
                    // back on its owner.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EdrInReturn>("EFT_NewModel.FK_EdrInReturn_EdrIn1", "EdrInReturn", value);
                    }
                }
            }

            #endregion
        }
    #endregion
    
}
