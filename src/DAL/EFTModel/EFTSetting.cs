/*
 * Stores a name and value pair as an Entity Framework entity with an integer key. The factory
 * fills every required column. Each setter goes through the EntityObject change-reporting calls,
 * so a context that has this object attached records the edit. Because of IsReference=true on the
 * data contract, DataContract serialization keeps object identity, so the same instance is written
 * only once.
 */
namespace Core.DAL.EFTModel
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="EFTSetting")]
    [DataContractAttribute(IsReference=true)]
    public class EFTSetting : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EFTSetting object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="value">Initial value of the Value property.</param>
        public static EFTSetting CreateEFTSetting(global::System.Int32 id, global::System.String name, global::System.String value)
        {
            // Values go through the property setters rather than the fields, so the factory gets
            // the same checks as any caller. CreateEFTSetting(5, "x", null) throws when Value is
            // set, because that property rejects null. With id 0 the ID setter sees no difference
            // from the field's default of 0, so it reports nothing.
            EFTSetting eFTSetting = new EFTSetting();
            eFTSetting.ID = id;
            eFTSetting.Name = name;
            eFTSetting.Value = value;
            return eFTSetting;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The key reports a change only when the value really differs. Assigning the
                // current ID again therefore raises no change notifications on a tracked entity.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // The false argument declares Name non-nullable. A null here raises a
                // ConstraintException instead of being stored, while an empty string passes.
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                // Unlike the key, Value reports a change on every assignment, even when the string
                // is the same. The base class therefore treats any set as an edit.
                this.ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value, false, "Value");
                this.ReportPropertyChanged("Value");
            }
        }
        private string _Value;

        #endregion
    }
}
