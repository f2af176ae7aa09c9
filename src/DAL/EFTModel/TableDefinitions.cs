/*
 * Defines Entity Framework entity classes, derived from EntityObject, for the EFT_NewModel
 * conceptual model: mail records, named sequences, settlement responses with their events, a
 * settlement record keyed on seven properties, Sm records and a single-key test type. Every scalar
 * setter runs a partial Changing hook, then ReportPropertyChanging, then
 * StructuralObject.SetValidValue, then ReportPropertyChanged, then a partial Changed hook, so the
 * change tracker and any listeners see each edit in a fixed order. Key setters skip that whole
 * sequence when the new value equals the stored one. Relationships are not held in fields; they
 * are resolved through the RelationshipManager by association and role name. Each static Create
 * method assigns only the non-nullable properties, through the same setters.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Core.DAL.EFTModel
{
    #region RTGSMail
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="EFT_NewModel", Name="RTGSMail")]
    public partial class RTGSMail : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new RTGSMail object.
        /// </summary>
        /// <param name="mailId">Initial value of the MailId property.</param>
        /// <param name="subject">Initial value of the Subject property.</param>
        /// <param name="body">Initial value of the Body property.</param>
        /// <param name="receiverAccount">Initial value of the ReceiverAccount property.</param>
        /// <param name="receiverEmail">Initial value of the ReceiverEmail property.</param>
        /// <param name="senderEmail">Initial value of the SenderEmail property.</param>
        /// <param name="sendingTime">Initial value of the SendingTime property.</param>
        /// <param name="sendingSuccess">Initial value of the SendingSuccess property.</param>
        /// <param name="mailType">Initial value of the MailType property.</param>
        public static RTGSMail CreateRTGSMail(global::System.Int64 mailId, global::System.String subject, global::System.String body, global::System.String receiverAccount, global::System.String receiverEmail, global::System.String senderEmail, global::System.DateTime sendingTime, global::System.Boolean sendingSuccess, global::System.Byte mailType)
        {
            // The entity is built through its public setters rather than its backing fields, so
            // each argument passes the same SetValidValue checks as any later edit; a null
            // subject, body, receiver account, receiver email or sender email makes that setter
            // throw before anything is returned.
            RTGSMail rTGSMail = new RTGSMail();
            // On a fresh object _MailId is already 0, so a mailId of 0 leaves the key guard false
            // and nothing is reported; a mailId of 42 instead runs the full changing/changed
            // sequence once.
            rTGSMail.MailId = mailId;
            rTGSMail.Subject = subject;
            rTGSMail.Body = body;
            rTGSMail.ReceiverAccount = receiverAccount;
            rTGSMail.ReceiverEmail = receiverEmail;
            rTGSMail.SenderEmail = senderEmail;
            rTGSMail.SendingTime = sendingTime;
            rTGSMail.SendingSuccess = sendingSuccess;
            // ReceiverName and SenderUserId are not parameters, so they stay null until assigned;
            // both are declared IsNullable=true, which permits that.
            rTGSMail.MailType = mailType;
            // The object is returned unattached; nothing here adds it to a context, so no tracking
            // happens until the caller attaches or adds it.
            return rTGSMail;
        }

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 MailId
        {
            get
            {
                return _MailId;
            }
            set
            {
                // Equality guard on the key: assigning the current value skips all reporting, so
                // re-setting the same key on a tracked entity avoids the error Entity Framework
                // raises when a key property of a tracked object is modified. A different value on
                // a tracked entity still reaches ReportPropertyChanging and fails there.
                if (_MailId != value)
                {
                    // The Changing hook runs before the tracker is told, so a body supplied in
                    // another part of this partial class can inspect the incoming value, or throw
                    // to reject it, before any state changes.
                    OnMailIdChanging(value);
                    // Must come before the field write: it lets the change tracker record the
                    // original value and raises PropertyChanging while the old value is still in
                    // place.
                    ReportPropertyChanging("MailId");
                    // For Int64, SetValidValue does no conversion or null check and returns the
                    // value unchanged, so in effect this is a plain assignment.
                    _MailId = StructuralObject.SetValidValue(value, "MailId");
                    // Marks the property modified when the entity is attached and raises
                    // PropertyChanged; Entity Framework expects this call to be paired with the
                    // ReportPropertyChanging above, so the two must stay together and in this
                    // order.
                    ReportPropertyChanged("MailId");
                    // Runs last, after the new value is stored and both notifications have gone
                    // out, so a hook body here sees the updated MailId.
                    OnMailIdChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 0 and is written only through the MailId setter in the shown code.
        /// </summary>
        private global::System.Int64 _MailId;
        /// <summary>
        /// This hook and its Changed partner have no body here; unless another part of the partial
        /// class implements them, calls to them do nothing. The same holds for every hook pair
        /// below.
        /// </summary>
        partial void OnMailIdChanging(global::System.Int64 value);
        partial void OnMailIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                // Non-key setters have no equality guard, so assigning the same text again still
                // runs both hooks and both notifications.
                OnSubjectChanging(value);
                ReportPropertyChanging("Subject");
                // With isNullable false, SetValidValue throws a ConstraintException on null and
                // the field keeps its old value; because ReportPropertyChanging has already run,
                // the changing notification has been raised by then. An empty string passes this
                // check and is stored.
                _Subject = StructuralObject.SetValidValue(value, false, "Subject");
                ReportPropertyChanged("Subject");
                OnSubjectChanged();
            }
        }
        private global::System.String _Subject;
        partial void OnSubjectChanging(global::System.String value);
        partial void OnSubjectChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Body
        {
            get
            {
                return _Body;
            }
            set
            {
                OnBodyChanging(value);
                ReportPropertyChanging("Body");
                // Same non-null rule as Subject: null throws, while an empty or whitespace body is
                // stored unchanged, since only null is tested.
                _Body = StructuralObject.SetValidValue(value, false, "Body");
                ReportPropertyChanged("Body");
                OnBodyChanged();
            }
        }
        private global::System.String _Body;
        partial void OnBodyChanging(global::System.String value);
        partial void OnBodyChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ReceiverAccount
        {
            get
            {
                return _ReceiverAccount;
            }
            set
            {
                OnReceiverAccountChanging(value);
                ReportPropertyChanging("ReceiverAccount");
                // Required like the other mail strings; the content is not validated as an account
                // format here, only checked for null.
                _ReceiverAccount = StructuralObject.SetValidValue(value, false, "ReceiverAccount");
                ReportPropertyChanged("ReceiverAccount");
                OnReceiverAccountChanged();
            }
        }
        private global::System.String _ReceiverAccount;
        partial void OnReceiverAccountChanging(global::System.String value);
        partial void OnReceiverAccountChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            set
            {
                OnReceiverNameChanging(value);
                ReportPropertyChanging("ReceiverName");
                // isNullable true: null is accepted and stored, matching IsNullable=true on the
                // attribute and its absence from CreateRTGSMail.
                _ReceiverName = StructuralObject.SetValidValue(value, true, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
                OnReceiverNameChanged();
            }
        }
        private global::System.String _ReceiverName;
        partial void OnReceiverNameChanging(global::System.String value);
        partial void OnReceiverNameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ReceiverEmail
        {
            get
            {
                return _ReceiverEmail;
            }
            set
            {
                OnReceiverEmailChanging(value);
                ReportPropertyChanging("ReceiverEmail");
                // Null throws; the text is not checked as an email address, so any non-null
                // string, including an empty one, is stored.
                _ReceiverEmail = StructuralObject.SetValidValue(value, false, "ReceiverEmail");
                ReportPropertyChanged("ReceiverEmail");
                OnReceiverEmailChanged();
            }
        }
        private global::System.String _ReceiverEmail;
        partial void OnReceiverEmailChanging(global::System.String value);
        partial void OnReceiverEmailChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String SenderEmail
        {
            get
            {
                return _SenderEmail;
            }
            set
            {
                OnSenderEmailChanging(value);
                ReportPropertyChanging("SenderEmail");
                // Same rule as ReceiverEmail: only null is rejected.
                _SenderEmail = StructuralObject.SetValidValue(value, false, "SenderEmail");
                ReportPropertyChanged("SenderEmail");
                OnSenderEmailChanged();
            }
        }
        private global::System.String _SenderEmail;
        partial void OnSenderEmailChanging(global::System.String value);
        partial void OnSenderEmailChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime SendingTime
        {
            get
            {
                return _SendingTime;
            }
            set
            {
                OnSendingTimeChanging(value);
                ReportPropertyChanging("SendingTime");
                // For DateTime, SetValidValue returns the value unchanged; no Kind conversion or
                // range check is done, so default(DateTime), year 1, is stored as given.
                _SendingTime = StructuralObject.SetValidValue(value, "SendingTime");
                ReportPropertyChanged("SendingTime");
                OnSendingTimeChanged();
            }
        }
        private global::System.DateTime _SendingTime;
        partial void OnSendingTimeChanging(global::System.DateTime value);
        partial void OnSendingTimeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean SendingSuccess
        {
            get
            {
                return _SendingSuccess;
            }
            set
            {
                OnSendingSuccessChanging(value);
                ReportPropertyChanging("SendingSuccess");
                // A bool cannot be null, so SetValidValue only passes the value through; false and
                // true both go through the full notification sequence.
                _SendingSuccess = StructuralObject.SetValidValue(value, "SendingSuccess");
                ReportPropertyChanged("SendingSuccess");
                OnSendingSuccessChanged();
            }
        }
        private global::System.Boolean _SendingSuccess;
        partial void OnSendingSuccessChanging(global::System.Boolean value);
        partial void OnSendingSuccessChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> SenderUserId
        {
            get
            {
                return _SenderUserId;
            }
            set
            {
                OnSenderUserIdChanging(value);
                ReportPropertyChanging("SenderUserId");
                // The nullable overload passes null through unchanged, so clearing SenderUserId is
                // allowed and reported like any other edit.
                _SenderUserId = StructuralObject.SetValidValue(value, "SenderUserId");
                ReportPropertyChanged("SenderUserId");
                OnSenderUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _SenderUserId;
        partial void OnSenderUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnSenderUserIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte MailType
        {
            get
            {
                return _MailType;
            }
            set
            {
                OnMailTypeChanging(value);
                ReportPropertyChanging("MailType");
                // The Byte type alone limits values to 0 through 255; no further range check is
                // made before storing.
                _MailType = StructuralObject.SetValidValue(value, "MailType");
                ReportPropertyChanged("MailType");
                OnMailTypeChanged();
            }
        }
        private global::System.Byte _MailType;
        partial void OnMailTypeChanging(global::System.Byte value);
        partial void OnMailTypeChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("EFT_NewModel", "FK_RTGSMail_UserEFT", "UserEFT")]
        public UserEFT UserEFT
        {
            get
            {
                // Reads the single related UserEFT through the RelationshipManager, using the
                // qualified association name and the UserEFT role; no field caches it, so each
                // read asks the relationship manager again.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEFT>("EFT_NewModel.FK_RTGSMail_UserEFT", "UserEFT").Value;
            }
            // Assigning Value on the reference sets the related UserEFT, or clears the
            // relationship when given null, through the relationship manager rather than a field.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEFT>("EFT_NewModel.FK_RTGSMail_UserEFT", "UserEFT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<UserEFT> UserEFTReference
        {
            get
            {
                // Exposes the EntityReference itself, which offers Load for explicit loading and
                // an EntityKey, so the relationship can be handled without reading the UserEFT
                // object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEFT>("EFT_NewModel.FK_RTGSMail_UserEFT", "UserEFT");
            }
            set
            {
                // Null is ignored instead of clearing anything; a non-null reference is passed to
                // InitializeRelatedReference for the same association and role used by the getter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UserEFT>("EFT_NewModel.FK_RTGSMail_UserEFT", "UserEFT", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

    #region Sequence
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="EFT_NewModel", Name="Sequence")]
    public partial class Sequence : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Sequence object.
        /// </summary>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="value">Initial value of the Value property.</param>
        /// <param name="maxValue">Initial value of the MaxValue property.</param>
        public static Sequence CreateSequence(global::System.String name, global::System.Int64 value, global::System.Int64 maxValue)
        {
            // Name is the key, so its guard applies here: _Name starts null, so a null name makes
            // the guard false, SetValidValue is never reached, and the sequence is returned with
            // Name still null instead of throwing.
            Sequence sequence = new Sequence();
            sequence.Name = name;
            // Value and MaxValue are stored as given; this factory does not compare them, so for
            // example Value 10 with MaxValue 5 is accepted.
            sequence.Value = value;
            sequence.MaxValue = maxValue;
            return sequence;
        }

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // String inequality is an ordinal value comparison, so changing "ABC" to "abc"
                // counts as a change and goes through reporting, while assigning an equal string
                // skips it.
                if (_Name != value)
                {
                    OnNameChanging(value);
                    ReportPropertyChanging("Name");
                    // Reached only when the name differs, so null is rejected only when a name is
                    // already set: changing "x" to null throws a ConstraintException, while null
                    // on a fresh object is silently kept.
                    _Name = StructuralObject.SetValidValue(value, false, "Name");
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
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 Value
        {
            get
            {
                return _Value;
            }
            set
            {
                OnValueChanging(value);
                ReportPropertyChanging("Value");
                // Int64 passes through SetValidValue unchanged; nothing here keeps Value within
                // MaxValue or stops it from going negative.
                _Value = StructuralObject.SetValidValue(value, "Value");
                ReportPropertyChanged("Value");
                OnValueChanged();
            }
        }
        private global::System.Int64 _Value;
        partial void OnValueChanging(global::System.Int64 value);
        partial void OnValueChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 MaxValue
        {
            get
            {
                return _MaxValue;
            }
            set
            {
                OnMaxValueChanging(value);
                ReportPropertyChanging("MaxValue");
                // Stored unchanged with no guard, so lowering MaxValue below the current Value is
                // not prevented in this class.
                _MaxValue = StructuralObject.SetValidValue(value, "MaxValue");
                ReportPropertyChanged("MaxValue");
                OnMaxValueChanged();
            }
        }
        private global::System.Int64 _MaxValue;
        partial void OnMaxValueChanging(global::System.Int64 value);
        partial void OnMaxValueChanged();

        #endregion

    
    }
    
    #endregion

    #region SettEvent
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="EFT_NewModel", Name="SettEvent")]
    public partial class SettEvent : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SettEvent object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="scheduled">Initial value of the Scheduled property.</param>
        /// <param name="settResponseId">Initial value of the SettResponseId property.</param>
        public static SettEvent CreateSettEvent(global::System.Int64 id, global::System.String name, global::System.DateTime scheduled, global::System.Int64 settResponseId)
        {
            // Id, Name, Scheduled and SettResponseId are required; Started and Ended are left
            // null, so a new event has a schedule but no start or end time.
            SettEvent settEvent = new SettEvent();
            settEvent.Id = id;
            settEvent.Name = name;
            settEvent.Scheduled = scheduled;
            // Only the scalar SettResponseId is set; the SettResponse navigation property is not
            // touched by this factory.
            settEvent.SettResponseId = settResponseId;
            return settEvent;
        }

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Key guard: an Id of 0 on a fresh object leaves the guard false and nothing is
                // reported, because the field already holds 0.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int64 _Id;
        partial void OnIdChanging(global::System.Int64 value);
        partial void OnIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // Null is rejected by SetValidValue with a ConstraintException; empty strings are
                // kept.
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Scheduled
        {
            get
            {
                return _Scheduled;
            }
            set
            {
                OnScheduledChanging(value);
                ReportPropertyChanging("Scheduled");
                // Passed through unchanged, with no Kind conversion and no comparison against
                // Started or Ended.
                _Scheduled = StructuralObject.SetValidValue(value, "Scheduled");
                ReportPropertyChanged("Scheduled");
                OnScheduledChanged();
            }
        }
        private global::System.DateTime _Scheduled;
        partial void OnScheduledChanging(global::System.DateTime value);
        partial void OnScheduledChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> Started
        {
            get
            {
                return _Started;
            }
            set
            {
                OnStartedChanging(value);
                ReportPropertyChanging("Started");
                // Nullable DateTime, so null is stored unchanged; nothing orders Started relative
                // to Scheduled or Ended.
                _Started = StructuralObject.SetValidValue(value, "Started");
                ReportPropertyChanged("Started");
                OnStartedChanged();
            }
        }
        private Nullable<global::System.DateTime> _Started;
        partial void OnStartedChanging(Nullable<global::System.DateTime> value);
        partial void OnStartedChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> Ended
        {
            get
            {
                return _Ended;
            }
            set
            {
                OnEndedChanging(value);
                ReportPropertyChanging("Ended");
                // May be set or cleared independently of Started; no check requires Started to be
                // set first.
                _Ended = StructuralObject.SetValidValue(value, "Ended");
                ReportPropertyChanged("Ended");
                OnEndedChanged();
            }
        }
        private Nullable<global::System.DateTime> _Ended;
        partial void OnEndedChanging(Nullable<global::System.DateTime> value);
        partial void OnEndedChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 SettResponseId
        {
            get
            {
                return _SettResponseId;
            }
            set
            {
                OnSettResponseIdChanging(value);
                ReportPropertyChanging("SettResponseId");
                // Required Int64 with no guard; assigning the same id again still runs the full
                // notification sequence.
                _SettResponseId = StructuralObject.SetValidValue(value, "SettResponseId");
                ReportPropertyChanged("SettResponseId");
                OnSettResponseIdChanged();
            }
        }
        private global::System.Int64 _SettResponseId;
        partial void OnSettResponseIdChanging(global::System.Int64 value);
        partial void OnSettResponseIdChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("EFT_NewModel", "FK_SettEvent_SettResponse", "SettResponse")]
        public SettResponse SettResponse
        {
            get
            {
                // The many-to-one end of FK_SettEvent_SettResponse; SettResponse.SettEvents uses
                // the same association name with the SettEvent role, so both properties address
                // one relationship. XmlIgnore and SoapIgnore leave it out of XML and SOAP
                // serialization, while DataMember with IsReference=true lets DataContract
                // serialization write such a cycle once.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SettResponse>("EFT_NewModel.FK_SettEvent_SettResponse", "SettResponse").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SettResponse>("EFT_NewModel.FK_SettEvent_SettResponse", "SettResponse").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<SettResponse> SettResponseReference
        {
            get
            {
                // Returns the EntityReference for this role, giving access to Load and to the
                // related EntityKey without reading the SettResponse object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SettResponse>("EFT_NewModel.FK_SettEvent_SettResponse", "SettResponse");
            }
            set
            {
                // A null value is ignored; only a non-null reference is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SettResponse>("EFT_NewModel.FK_SettEvent_SettResponse", "SettResponse", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

    #region SettResponse
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="EFT_NewModel", Name="SettResponse")]
    public partial class SettResponse : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SettResponse object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="settDate">Initial value of the SettDate property.</param>
        /// <param name="responseMsgId">Initial value of the ResponseMsgId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static SettResponse CreateSettResponse(global::System.Int64 id, global::System.DateTime settDate, global::System.String responseMsgId, global::System.DateTime creationTime)
        {
            // Only Id is a key; SettDate, ResponseMsgId and CreationTime are required non-key
            // values, and the SettEvents collection starts empty.
            SettResponse settResponse = new SettResponse();
            settResponse.Id = id;
            settResponse.SettDate = settDate;
            settResponse.ResponseMsgId = responseMsgId;
            settResponse.CreationTime = creationTime;
            return settResponse;
        }

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Key guard: re-assigning the current Id does nothing, so only a different value
                // reaches the tracker.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int64 _Id;
        partial void OnIdChanging(global::System.Int64 value);
        partial void OnIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime SettDate
        {
            get
            {
                return _SettDate;
            }
            set
            {
                OnSettDateChanging(value);
                ReportPropertyChanging("SettDate");
                // Passed through unchanged, with no time-of-day truncation, so a SettDate keeps
                // whatever time component it is given.
                _SettDate = StructuralObject.SetValidValue(value, "SettDate");
                ReportPropertyChanged("SettDate");
                OnSettDateChanged();
            }
        }
        private global::System.DateTime _SettDate;
        partial void OnSettDateChanging(global::System.DateTime value);
        partial void OnSettDateChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ResponseMsgId
        {
            get
            {
                return _ResponseMsgId;
            }
            set
            {
                OnResponseMsgIdChanging(value);
                ReportPropertyChanging("ResponseMsgId");
                // Null throws a ConstraintException; the value is not checked for uniqueness or
                // format here.
                _ResponseMsgId = StructuralObject.SetValidValue(value, false, "ResponseMsgId");
                ReportPropertyChanged("ResponseMsgId");
                OnResponseMsgIdChanged();
            }
        }
        private global::System.String _ResponseMsgId;
        partial void OnResponseMsgIdChanging(global::System.String value);
        partial void OnResponseMsgIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                // Stored as given; it is not set automatically from the clock, so callers must
                // supply it, including through CreateSettResponse.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("EFT_NewModel", "FK_SettEvent_SettResponse", "SettEvent")]
        public EntityCollection<SettEvent> SettEvents
        {
            get
            {
                // Returns the EntityCollection for the SettEvent role of the association that
                // SettEvent.SettResponse also uses; adding to or removing from it changes the
                // relationship itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SettEvent>("EFT_NewModel.FK_SettEvent_SettResponse", "SettEvent");
            }
            set
            {
                // Null is ignored; a non-null collection is handed to InitializeRelatedCollection
                // for this association and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SettEvent>("EFT_NewModel.FK_SettEvent_SettResponse", "SettEvent", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

    #region SettResponseView
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="EFT_NewModel", Name="SettResponseView")]
    public partial class SettResponseView : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SettResponseView object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="settDate">Initial value of the SettDate property.</param>
        /// <param name="responseMsgId">Initial value of the ResponseMsgId property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="scheduled">Initial value of the Scheduled property.</param>
        /// <param name="evtId">Initial value of the EvtId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static SettResponseView CreateSettResponseView(global::System.Int64 id, global::System.DateTime settDate, global::System.String responseMsgId, global::System.String name, global::System.DateTime scheduled, global::System.Int64 evtId, global::System.DateTime creationTime)
        {
            // All seven arguments are key properties, so each assignment passes its equality
            // guard; for example an evtId of 0 or a default DateTime leaves the guard false and is
            // skipped, because the field already holds that value.
            SettResponseView settResponseView = new SettResponseView();
            settResponseView.Id = id;
            settResponseView.SettDate = settDate;
            settResponseView.ResponseMsgId = responseMsgId;
            settResponseView.Name = name;
            settResponseView.Scheduled = scheduled;
            settResponseView.EvtId = evtId;
            settResponseView.CreationTime = creationTime;
            return settResponseView;
        }

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Id is one of seven key properties here, so a row is identified only by the full
                // combination, not by Id alone.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int64 _Id;
        partial void OnIdChanging(global::System.Int64 value);
        partial void OnIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime SettDate
        {
            get
            {
                return _SettDate;
            }
            set
            {
                // DateTime inequality compares ticks and ignores Kind, so a Utc and a Local value
                // with the same ticks count as equal and the setter does nothing.
                if (_SettDate != value)
                {
                    OnSettDateChanging(value);
                    ReportPropertyChanging("SettDate");
                    _SettDate = StructuralObject.SetValidValue(value, "SettDate");
                    ReportPropertyChanged("SettDate");
                    OnSettDateChanged();
                }
            }
        }
        private global::System.DateTime _SettDate;
        partial void OnSettDateChanging(global::System.DateTime value);
        partial void OnSettDateChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ResponseMsgId
        {
            get
            {
                return _ResponseMsgId;
            }
            set
            {
                // Key string guard: an equal string skips reporting; a new non-null value is
                // reported, and null throws only when the current value is non-null.
                if (_ResponseMsgId != value)
                {
                    OnResponseMsgIdChanging(value);
                    ReportPropertyChanging("ResponseMsgId");
                    _ResponseMsgId = StructuralObject.SetValidValue(value, false, "ResponseMsgId");
                    ReportPropertyChanged("ResponseMsgId");
                    OnResponseMsgIdChanged();
                }
            }
        }
        private global::System.String _ResponseMsgId;
        partial void OnResponseMsgIdChanging(global::System.String value);
        partial void OnResponseMsgIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Name is also part of the key here, unlike SettEvent.Name, so it gets the
                // equality guard.
                if (_Name != value)
                {
                    OnNameChanging(value);
                    ReportPropertyChanging("Name");
                    _Name = StructuralObject.SetValidValue(value, false, "Name");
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
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime Scheduled
        {
            get
            {
                return _Scheduled;
            }
            set
            {
                // Same tick-based comparison as SettDate: only a change in ticks reaches the
                // tracker.
                if (_Scheduled != value)
                {
                    OnScheduledChanging(value);
                    ReportPropertyChanging("Scheduled");
                    _Scheduled = StructuralObject.SetValidValue(value, "Scheduled");
                    ReportPropertyChanged("Scheduled");
                    OnScheduledChanged();
                }
            }
        }
        private global::System.DateTime _Scheduled;
        partial void OnScheduledChanging(global::System.DateTime value);
        partial void OnScheduledChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> Started
        {
            get
            {
                return _Started;
            }
            set
            {
                // Started and Ended are the only non-key properties of this type, so they have no
                // guard and may be null.
                OnStartedChanging(value);
                ReportPropertyChanging("Started");
                _Started = StructuralObject.SetValidValue(value, "Started");
                ReportPropertyChanged("Started");
                OnStartedChanged();
            }
        }
        private Nullable<global::System.DateTime> _Started;
        partial void OnStartedChanging(Nullable<global::System.DateTime> value);
        partial void OnStartedChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> Ended
        {
            get
            {
                return _Ended;
            }
            set
            {
                // Null is accepted and stored unchanged; nothing here ties it to Started.
                OnEndedChanging(value);
                ReportPropertyChanging("Ended");
                _Ended = StructuralObject.SetValidValue(value, "Ended");
                ReportPropertyChanged("Ended");
                OnEndedChanged();
            }
        }
        private Nullable<global::System.DateTime> _Ended;
        partial void OnEndedChanging(Nullable<global::System.DateTime> value);
        partial void OnEndedChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 EvtId
        {
            get
            {
                return _EvtId;
            }
            set
            {
                // Key guard on an Int64: assigning the current EvtId does nothing.
                if (_EvtId != value)
                {
                    OnEvtIdChanging(value);
                    ReportPropertyChanging("EvtId");
                    _EvtId = StructuralObject.SetValidValue(value, "EvtId");
                    ReportPropertyChanged("EvtId");
                    OnEvtIdChanged();
                }
            }
        }
        private global::System.Int64 _EvtId;
        partial void OnEvtIdChanging(global::System.Int64 value);
        partial void OnEvtIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                // The last of the seven key properties; its guard works like the other DateTime
                // keys, by ticks, ignoring Kind.
                if (_CreationTime != value)
                {
                    OnCreationTimeChanging(value);
                    ReportPropertyChanging("CreationTime");
                    _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                    ReportPropertyChanged("CreationTime");
                    OnCreationTimeChanged();
                }
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();

        #endregion

    
    }
    
    #endregion

    #region Sm
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="EFT_NewModel", Name="Sm")]
    public partial class Sm : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Sm object.
        /// </summary>
        /// <param name="requestId">Initial value of the RequestId property.</param>
        /// <param name="receiver">Initial value of the Receiver property.</param>
        /// <param name="text">Initial value of the Text property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="insertionTime">Initial value of the InsertionTime property.</param>
        /// <param name="sendingTime">Initial value of the SendingTime property.</param>
        public static Sm CreateSm(global::System.String requestId, global::System.String receiver, global::System.String text, global::System.Int16 status, global::System.DateTime insertionTime, global::System.DateTime sendingTime)
        {
            // RequestId is the key and required; ResponseId, StatusPrime, ErrorCode and Channel
            // are nullable and left null by this factory.
            Sm sm = new Sm();
            sm.RequestId = requestId;
            sm.Receiver = receiver;
            sm.Text = text;
            // Status is an Int16, so it is limited to -32768 through 32767 by its type; no other
            // range check is made.
            sm.Status = status;
            sm.InsertionTime = insertionTime;
            // InsertionTime and SendingTime are both required and stored as given; nothing checks
            // their order.
            sm.SendingTime = sendingTime;
            return sm;
        }

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String RequestId
        {
            get
            {
                return _RequestId;
            }
            set
            {
                // String key guard: an ordinal-equal RequestId skips reporting, and a null
                // RequestId on a fresh object is kept without a ConstraintException.
                if (_RequestId != value)
                {
                    OnRequestIdChanging(value);
                    ReportPropertyChanging("RequestId");
                    _RequestId = StructuralObject.SetValidValue(value, false, "RequestId");
                    ReportPropertyChanged("RequestId");
                    OnRequestIdChanged();
                }
            }
        }
        private global::System.String _RequestId;
        partial void OnRequestIdChanging(global::System.String value);
        partial void OnRequestIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Receiver
        {
            get
            {
                return _Receiver;
            }
            set
            {
                OnReceiverChanging(value);
                ReportPropertyChanging("Receiver");
                // Null throws a ConstraintException; the content is not otherwise validated.
                _Receiver = StructuralObject.SetValidValue(value, false, "Receiver");
                ReportPropertyChanged("Receiver");
                OnReceiverChanged();
            }
        }
        private global::System.String _Receiver;
        partial void OnReceiverChanging(global::System.String value);
        partial void OnReceiverChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Text
        {
            get
            {
                return _Text;
            }
            set
            {
                OnTextChanging(value);
                ReportPropertyChanging("Text");
                // Same rule: only null is rejected, so an empty text is stored.
                _Text = StructuralObject.SetValidValue(value, false, "Text");
                ReportPropertyChanged("Text");
                OnTextChanged();
            }
        }
        private global::System.String _Text;
        partial void OnTextChanging(global::System.String value);
        partial void OnTextChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                // Int16 passes through SetValidValue unchanged, and assigning the same status
                // still reports a change.
                _Status = StructuralObject.SetValidValue(value, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private global::System.Int16 _Status;
        partial void OnStatusChanging(global::System.Int16 value);
        partial void OnStatusChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ResponseId
        {
            get
            {
                return _ResponseId;
            }
            set
            {
                OnResponseIdChanging(value);
                ReportPropertyChanging("ResponseId");
                // isNullable true: null is stored, which is the state left by CreateSm.
                _ResponseId = StructuralObject.SetValidValue(value, true, "ResponseId");
                ReportPropertyChanged("ResponseId");
                OnResponseIdChanged();
            }
        }
        private global::System.String _ResponseId;
        partial void OnResponseIdChanging(global::System.String value);
        partial void OnResponseIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String StatusPrime
        {
            get
            {
                return _StatusPrime;
            }
            set
            {
                OnStatusPrimeChanging(value);
                ReportPropertyChanging("StatusPrime");
                // Nullable string; null and empty values are both stored as given.
                _StatusPrime = StructuralObject.SetValidValue(value, true, "StatusPrime");
                ReportPropertyChanged("StatusPrime");
                OnStatusPrimeChanged();
            }
        }
        private global::System.String _StatusPrime;
        partial void OnStatusPrimeChanging(global::System.String value);
        partial void OnStatusPrimeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ErrorCode
        {
            get
            {
                return _ErrorCode;
            }
            set
            {
                OnErrorCodeChanging(value);
                ReportPropertyChanging("ErrorCode");
                // Nullable string; it is set independently of Status, and nothing here keeps the
                // two consistent.
                _ErrorCode = StructuralObject.SetValidValue(value, true, "ErrorCode");
                ReportPropertyChanged("ErrorCode");
                OnErrorCodeChanged();
            }
        }
        private global::System.String _ErrorCode;
        partial void OnErrorCodeChanging(global::System.String value);
        partial void OnErrorCodeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Channel
        {
            get
            {
                return _Channel;
            }
            set
            {
                OnChannelChanging(value);
                ReportPropertyChanging("Channel");
                // Nullable string, stored as given.
                _Channel = StructuralObject.SetValidValue(value, true, "Channel");
                ReportPropertyChanged("Channel");
                OnChannelChanged();
            }
        }
        private global::System.String _Channel;
        partial void OnChannelChanging(global::System.String value);
        partial void OnChannelChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime InsertionTime
        {
            get
            {
                return _InsertionTime;
            }
            set
            {
                OnInsertionTimeChanging(value);
                ReportPropertyChanging("InsertionTime");
                // Required DateTime passed through unchanged, with no Kind conversion.
                _InsertionTime = StructuralObject.SetValidValue(value, "InsertionTime");
                ReportPropertyChanged("InsertionTime");
                OnInsertionTimeChanged();
            }
        }
        private global::System.DateTime _InsertionTime;
        partial void OnInsertionTimeChanging(global::System.DateTime value);
        partial void OnInsertionTimeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime SendingTime
        {
            get
            {
                return _SendingTime;
            }
            set
            {
                OnSendingTimeChanging(value);
                ReportPropertyChanging("SendingTime");
                // Required, so a value must be supplied even before anything is sent; CreateSm
                // takes it as a parameter.
                _SendingTime = StructuralObject.SetValidValue(value, "SendingTime");
                ReportPropertyChanged("SendingTime");
                OnSendingTimeChanged();
            }
        }
        private global::System.DateTime _SendingTime;
        partial void OnSendingTimeChanging(global::System.DateTime value);
        partial void OnSendingTimeChanged();

        #endregion

    
    }
    
    #endregion

    #region test
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="EFT_NewModel", Name="test")]
    public partial class test : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new test object.
        /// </summary>
        /// <param name="swift">Initial value of the swift property.</param>
        public static test Createtest(global::System.String swift)
        {
            // swift is both the only property and the key, so passing null leaves the guard false
            // and the object is returned with swift still null.
            test test = new test();
            test.swift = swift;
            return test;
        }

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String swift
        {
            get
            {
                return _swift;
            }
            set
            {
                // Key guard: assigning an equal string does nothing, so only a different value
                // reaches the tracker.
                if (_swift != value)
                {
                    OnswiftChanging(value);
                    ReportPropertyChanging("swift");
                    // Reached only when the value differs; null then throws a ConstraintException
                    // because isNullable is false.
                    _swift = StructuralObject.SetValidValue(value, false, "swift");
                    ReportPropertyChanged("swift");
                    OnswiftChanged();
                }
            }
        }
        private global::System.String _swift;
        partial void OnswiftChanging(global::System.String value);
        partial void OnswiftChanged();

        #endregion

    
    }
    
    #endregion

}
