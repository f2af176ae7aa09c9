/*
 * Logs an uploaded file under a 64-bit key: its name, a numeric file type and the upload time.
 * There are no relationships. All four properties are required, and the setters report changes to
 * the base EntityObject so an attached context tracks them.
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
    [EdmEntityTypeAttribute(NamespaceName="EFT_NewModel", Name="FileLog")]
    [DataContractAttribute(IsReference=true)]
    public class FileLog : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FileLog object.
        /// </summary>
        /// <param name="fileLogId">Initial value of the FileLogId property.</param>
        /// <param name="fileName">Initial value of the FileName property.</param>
        /// <param name="fileType">Initial value of the FileType property.</param>
        /// <param name="uploadTime">Initial value of the UploadTime property.</param>
        public static FileLog CreateFileLog(global::System.Int64 fileLogId, global::System.String fileName, global::System.Int32 fileType, global::System.DateTime uploadTime)
        {
            // Properties are set in parameter order through their setters. For example,
            // CreateFileLog(7, null, 2, t) throws at FileName before FileType or UploadTime are
            // assigned. With fileLogId 0 the key setter reports nothing, because the field already
            // holds 0.
            FileLog fileLog = new FileLog();
            fileLog.FileLogId = fileLogId;
            fileLog.FileName = fileName;
            fileLog.FileType = fileType;
            fileLog.UploadTime = uploadTime;
            return fileLog;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 FileLogId
        {
            get
            {
                return _FileLogId;
            }
            set
            {
                // The key is only reported when it actually changes, so reassigning the current
                // FileLogId to a tracked entity does nothing.
                if (_FileLogId != value)
                {
                    this.ReportPropertyChanging("FileLogId");
                    _FileLogId = StructuralObject.SetValidValue(value, "FileLogId");
                    this.ReportPropertyChanged("FileLogId");
                }
            }
        }
        private global::System.Int64 _FileLogId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                this.ReportPropertyChanging("FileName");
                // FileName is non-nullable. Null raises a ConstraintException, while an empty
                // string is stored.
                _FileName = StructuralObject.SetValidValue(value, false, "FileName");
                this.ReportPropertyChanged("FileName");
            }
        }
        private string _FileName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FileType
        {
            get
            {
                return _FileType;
            }
            set
            {
                // FileType is any Int32. This setter does no validation, and nothing in this class
                // maps the numbers to meanings.
                this.ReportPropertyChanging("FileType");
                _FileType = StructuralObject.SetValidValue(value, "FileType");
                this.ReportPropertyChanged("FileType");
            }
        }
        private global::System.Int32 _FileType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime UploadTime
        {
            get
            {
                return _UploadTime;
            }
            set
            {
                // UploadTime is a non-nullable DateTime, so an instance made with new and never
                // set holds DateTime.MinValue. Every assignment is reported even if unchanged.
                this.ReportPropertyChanging("UploadTime");
                _UploadTime = StructuralObject.SetValidValue(value, "UploadTime");
                this.ReportPropertyChanged("UploadTime");
            }
        }
        private global::System.DateTime _UploadTime;

        #endregion
    }
}
