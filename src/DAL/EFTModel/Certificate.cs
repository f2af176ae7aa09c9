/*
 * Defines the Certificate entity of the EFT_NewModel model, with an Int32 key Id, a required CN
 * string and a required ExpiresOn date. Setters report each change to the tracker; the key setter
 * does so only when the value differs. CN rejects null through SetValidValue. The type has no
 * navigation properties, so a certificate is not linked to any other entity through it.
 */
namespace Core.DAL.EFTModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="Certificate")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Certificate : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Certificate object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="cN">Initial value of the CN property.</param>
        /// <param name="expiresOn">Initial value of the ExpiresOn property.</param>
        public static Certificate CreateCertificate(global::System.Int32 id, global::System.String cN, global::System.DateTime expiresOn)
        {
            // Creates a detached certificate from its three required values. If cN is null, the CN
            // setter throws ConstraintException after Id has already been assigned, and no object
            // is returned.
            Certificate certificate = new Certificate();
            certificate.Id = id;
            certificate.CN = cN;
            certificate.ExpiresOn = expiresOn;
            return certificate;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The guard skips notification when Id is unchanged, so reassigning the same key
                // to a tracked certificate does not raise the key-change error.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CN
        {
            get
            {
                return _CN;
            }
            set
            {
                // CN accepts any non-null string, including an empty one. It is stored as given,
                // with no parsing or format check in this type.
                ReportPropertyChanging("CN");
                _CN = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CN");
                ReportPropertyChanged("CN");
            }
        }
        private global::System.String _CN;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime ExpiresOn
        {
            get
            {
                return _ExpiresOn;
            }
            set
            {
                // ExpiresOn is stored as supplied. Nothing here compares it with the current time
                // or normalises its DateTimeKind.
                ReportPropertyChanging("ExpiresOn");
                _ExpiresOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ExpiresOn");
                ReportPropertyChanged("ExpiresOn");
            }
        }
        private global::System.DateTime _ExpiresOn;

        #endregion
    }
    
    #endregion
}
