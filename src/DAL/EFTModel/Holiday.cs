/*
 * Stores one date under a 64-bit Id as a tracked entity with no relationships. The factory sets
 * both required values, and the setters report changes to the base EntityObject.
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
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="Holiday")]
    [DataContractAttribute(IsReference=true)]
    public class Holiday : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Holiday object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="dateOff">Initial value of the DateOff property.</param>
        public static Holiday CreateHoliday(global::System.Int64 id, global::System.DateTime dateOff)
        {
            // For example, CreateHoliday(3, d) stores d as given. Nothing here strips the time of
            // day, so a value with a time part keeps it.
            Holiday holiday = new Holiday();
            holiday.Id = id;
            holiday.DateOff = dateOff;
            return holiday;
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
                // Id reports a change only when the new key differs from the stored one, so
                // setting the same Id twice raises no notifications.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int64 _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DateOff
        {
            get
            {
                return _DateOff;
            }
            set
            {
                // DateOff is a required DateTime and reports on every assignment, including one
                // that repeats the current value.
                this.ReportPropertyChanging("DateOff");
                _DateOff = StructuralObject.SetValidValue(value, "DateOff");
                this.ReportPropertyChanged("DateOff");
            }
        }
        private global::System.DateTime _DateOff;

        #endregion
    }
}
