/*
 * Maps one return reason row of the EFT_NewModel conceptual model as a change-tracked Entity
 * Framework EntityObject whose key is its Code string. Every mapped setter runs the same sequence:
 * the partial Changing hook, ReportPropertyChanging, validation through
 * StructuralObject.SetValidValue, the field write, ReportPropertyChanged, then the partial Changed
 * hook. CreateReturnReason fills the three non-nullable members through those setters. FullName
 * joins Code and Name and has no mapping attributes.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Core.DAL.EFTModel
{
    [Serializable]
    [EdmEntityTypeAttribute(NamespaceName = "EFT_NewModel", Name = "ReturnReason")]
    [DataContract(IsReference = true)]
    public partial class ReturnReason : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ReturnReason object.
        /// </summary>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        public static ReturnReason CreateReturnReason(global::System.String code, global::System.String message, global::System.Boolean isActive)
        {
            // Assigning through the setters rather than the fields runs validation and change
            // reporting. Group and Name are not parameters, so they stay null, which their
            // nullable mapping allows.
            ReturnReason returnReason = new ReturnReason();
            returnReason.Code = code;
            returnReason.Message = message;
            returnReason.IsActive = isActive;
            return returnReason;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// Code is the entity key. Its setter alone compares before writing, so assigning the
        /// current value again skips both hooks and both change notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                if (_Code != value)
                {
                    CodeChanging(value);
                    // The change is reported before the field write and confirmed after it, so the
                    // object context can see the old value before it is replaced.
                    ReportPropertyChanging("Code");
                    // Passing false marks Code as non-nullable, so SetValidValue throws on null
                    // before _Code is written.
                    _Code = StructuralObject.SetValidValue(value, false, "Code");
                    ReportPropertyChanged("Code");
                    CodeChanged();
                }
            }
        }
        private global::System.String _Code;
        /// <summary>
        /// A partial method with no implementation is removed by the compiler along with its calls,
        /// so these hooks cost nothing unless another part of the partial class implements them.
        /// </summary>
        partial void CodeChanging(global::System.String value);
        partial void CodeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Message
        {
            get
            {
                return _Message;
            }
            set
            {
                // Message has no equality guard, so assigning identical text still raises both
                // notifications and both hooks.
                MessageChanging(value);
                ReportPropertyChanging("Message");
                _Message = StructuralObject.SetValidValue(value, false, "Message");
                ReportPropertyChanged("Message");
                MessageChanged();
            }
        }
        private global::System.String _Message;
        partial void MessageChanging(global::System.String value);
        partial void MessageChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String Group
        {
            get
            {
                return _Group;
            }
            set
            {
                GroupChanging(value);
                ReportPropertyChanging("Group");
                // Passing true lets Group be set to null, in contrast to Code and Message.
                _Group = StructuralObject.SetValidValue(value, true, "Group");
                ReportPropertyChanged("Group");
                GroupChanged();
            }
        }
        private global::System.String _Group;
        partial void GroupChanging(global::System.String value);
        partial void GroupChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                IsActiveChanging(value);
                ReportPropertyChanging("IsActive");
                // The Boolean overload takes no nullability flag because a bool always has a
                // value.
                _IsActive = StructuralObject.SetValidValue(value, "IsActive");
                ReportPropertyChanged("IsActive");
                IsActiveChanged();
            }
        }
        private global::System.Boolean _IsActive;
        partial void IsActiveChanging(global::System.Boolean value);
        partial void IsActiveChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
                _Name = StructuralObject.SetValidValue(value, true, "Name");
                ReportPropertyChanged("Name");
                NameChanged();
            }
        }
        private global::System.String _Name;
        partial void NameChanging(global::System.String value);
        partial void NameChanged();

        #endregion

        /// <summary>
        /// No Edm or DataMember attribute is present, so FullName is neither mapped to a column nor
        /// written by DataContract serialization.
        /// </summary>
        public String FullName
        {
            // For Code "R01" and Name "Late" this yields "R01 : Late". A null Name gives "R01 : "
            // because string concatenation treats null as empty.
            get { return this.Code + " : " + this.Name; }
        }
    }
}
