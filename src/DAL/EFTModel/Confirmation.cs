/*
 * Defines the Confirmation entity, which holds only its Int64 key Id and has no other columns or
 * relationships in this model.
 */
namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="Confirmation")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Confirmation : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Confirmation object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static Confirmation CreateConfirmation(global::System.Int64 id)
        {
            // Id is the only required value, so the factory takes just that and returns a detached
            // entity.
            Confirmation confirmation = new Confirmation();
            confirmation.Id = id;
            return confirmation;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Notifications fire only when Id actually changes, which keeps same-value
                // assignments to a tracked key harmless.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int64 _Id;

        #endregion
    }
    
    #endregion
}
