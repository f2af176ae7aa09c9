/*
 * Classes that XmlSerializer maps to the head.001 business application header, written as AppHdr
 * ahead of each document. FullMessage.Build fills PssblDplct and Sgntr just before writing the
 * header. Sender and receiver are each an object-typed choice holding a BIC.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Core.i20022.head00100101
{
    /// <summary>
    /// Business application header (head.001.001.01) that travels in front of every message.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:head.001.001.01")]
    [XmlRoot("AppHdr", Namespace = "urn:iso:std:iso:20022:tech:xsd:head.001.001.01", IsNullable = false)]
    public class BusinessApplicationHeaderV01
    {
        public Party9Choice Fr { get; set; }
        public Party9Choice To { get; set; }
        public string BizMsgIdr { get; set; }
        public string MsgDefIdr { get; set; }
        public string BizSvc { get; set; }
        /// <summary>
        /// Always written, as CreDt is not nullable.
        /// </summary>
        public DateTime CreDt { get; set; }
        /// <summary>
        /// Overwritten by FullMessage.Build with the builder's possibleDuplicate flag.
        /// </summary>
        public bool PssblDplct { get; set; }
        /// <summary>
        /// Receives the document's signature from FullMessage.Build, after the document has been
        /// signed.
        /// </summary>
        public SignatureEnvelope Sgntr { get; set; }
    }

    /// <summary>
    /// Holds the XML signature of the message.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:head.001.001.01")]
    public class SignatureEnvelope
    {
        /// <summary>
        /// The signature element is written out as it is, keeping its own namespace and prefixes.
        /// </summary>
        [XmlAnyElement]
        public XmlElement Any { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:head.001.001.01")]
    public class Party9Choice
    {
        /// <summary>
        /// FIId is the only accepted element; Program casts Item back to this class to read the
        /// BIC.
        /// </summary>
        [XmlElement("FIId", typeof(BranchAndFinancialInstitutionIdentification5))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:head.001.001.01")]
    public class BranchAndFinancialInstitutionIdentification5
    {
        public FinancialInstitutionIdentification8 FinInstnId { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:head.001.001.01")]
    public class FinancialInstitutionIdentification8
    {
        public string BICFI { get; set; }
    }
}
