/*
 * Classes that XmlSerializer maps to the pacs.008 credit transfer document; the root name and
 * namespace let MessageDocument pick this class. They carry only the group header's message id.
 */
using System;
using System.Xml.Serialization;

namespace Core.i20022.pacs00800104
{
    /// <summary>
    /// FI to FI customer credit transfer (pacs.008.001.04).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pacs.008.001.04")]
    [XmlRoot("Document", Namespace = "urn:iso:std:iso:20022:tech:xsd:pacs.008.001.04", IsNullable = false)]
    public class Document
    {
        public FIToFICustomerCreditTransferV04 FIToFICstmrCdtTrf { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pacs.008.001.04")]
    public class FIToFICustomerCreditTransferV04
    {
        public GroupHeader49 GrpHdr { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:pacs.008.001.04")]
    public class GroupHeader49
    {
        public string MsgId { get; set; }
    }
}
