using System;
using System.Data.Entity;

namespace Core.DAL.Entities
{
    public class CbsEntityQuaneTec
    {
        public string Type { get; set; }
        public string Acc { get; set; }
        public string Amount { get; set; }
    }
}
namespace Core.DAL.Entities.QuaneTec
{
    public class ResponseBase
    {
        public bool Success { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class GetAccResponse : ResponseBase
    {
        public string AccNo { get; set; }
        public string Balance { get; set; }
        public string Status { get; set; }
        public string Name { get; set; }
        public byte[] Image { get; set; }
        public string OpMode { get; set; }
        public string Mobile { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class NewDataSet
    {

        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("ACCTINFO", typeof(NewDataSetACCTINFO), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("CIFNAME", typeof(NewDataSetCIFNAME), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("SIGNATURE", typeof(NewDataSetSIGNATURE), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class NewDataSetACCTINFO
    {

        private string cIFNAMEField;

        private decimal bALField;

        private bool bALFieldSpecified;

        private string oPMODEField;

        private string sTAField;

        private string sTADESRField;

        private string mOBField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CIFNAME
        {
            get
            {
                return this.cIFNAMEField;
            }
            set
            {
                this.cIFNAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BAL
        {
            get
            {
                return this.bALField;
            }
            set
            {
                this.bALField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BALSpecified
        {
            get
            {
                return this.bALFieldSpecified;
            }
            set
            {
                this.bALFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OPMODE
        {
            get
            {
                return this.oPMODEField;
            }
            set
            {
                this.oPMODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string STA
        {
            get
            {
                return this.sTAField;
            }
            set
            {
                this.sTAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string STADESR
        {
            get
            {
                return this.sTADESRField;
            }
            set
            {
                this.sTADESRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MOB
        {
            get
            {
                return this.mOBField;
            }
            set
            {
                this.mOBField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class NewDataSetCIFNAME
    {

        private string nAMEField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NAME
        {
            get
            {
                return this.nAMEField;
            }
            set
            {
                this.nAMEField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class NewDataSetSIGNATURE
    {

        private string nAMEField;

        private string dESIGField;

        private byte[] iMG_CONTENTField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NAME
        {
            get
            {
                return this.nAMEField;
            }
            set
            {
                this.nAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DESIG
        {
            get
            {
                return this.dESIGField;
            }
            set
            {
                this.dESIGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "base64Binary")]
        public byte[] IMG_CONTENT
        {
            get
            {
                return this.iMG_CONTENTField;
            }
            set
            {
                this.iMG_CONTENTField = value;
            }
        }
    }
}
