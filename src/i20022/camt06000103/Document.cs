/*
 * Classes that XmlSerializer maps to the camt.060 account reporting request in the ISO
 * camt.060.001.03 namespace, from the Document root through the group header to each reporting
 * request. Choices are object-typed Item properties whose XmlElement attribute names the one
 * element and class they accept. MessageDocument picks Document by its root name and namespace,
 * and Program reads the first request back from a built message.
 */
using System;
using System.Xml.Serialization;

namespace Core.i20022.camt06000103
{
    /// <summary>
    /// Account reporting request (camt.060.001.03): asks for a report message on an account.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:camt.060.001.03")]
    [XmlRoot("Document", Namespace = "urn:iso:std:iso:20022:tech:xsd:camt.060.001.03", IsNullable = false)]
    public class Document
    {
        public AccountReportingRequestV03 AcctRptgReq { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:camt.060.001.03")]
    public class AccountReportingRequestV03
    {
        public GroupHeader59 GrpHdr { get; set; }

        /// <summary>
        /// Each request is written as a repeated RptgReq element directly under AcctRptgReq, with
        /// no wrapping element; a null array writes none.
        /// </summary>
        [XmlElement("RptgReq")]
        public ReportingRequest3[] RptgReq { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:camt.060.001.03")]
    public class GroupHeader59
    {
        public string MsgId { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so it is always written; an unset value comes out as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CreDtTm { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:camt.060.001.03")]
    public class ReportingRequest3
    {
        public string Id { get; set; }
        /// <summary>
        /// The message name that Program prints after reading the request back.
        /// </summary>
        public string ReqdMsgNmId { get; set; }
        public CashAccount24 Acct { get; set; }
        public Party12Choice AcctOwnr { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:camt.060.001.03")]
    public class CashAccount24
    {
        public AccountIdentification4Choice Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:camt.060.001.03")]
    public class AccountIdentification4Choice
    {
        /// <summary>
        /// Only GenericAccountIdentification1 is mapped, as Othr; the serializer fails on any other
        /// object placed in Item.
        /// </summary>
        [XmlElement("Othr", typeof(GenericAccountIdentification1))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:camt.060.001.03")]
    public class GenericAccountIdentification1
    {
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:camt.060.001.03")]
    public class Party12Choice
    {
        /// <summary>
        /// Likewise only a financial institution, as Agt, is accepted as the account owner.
        /// </summary>
        [XmlElement("Agt", typeof(BranchAndFinancialInstitutionIdentification5))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:camt.060.001.03")]
    public class BranchAndFinancialInstitutionIdentification5
    {
        public FinancialInstitutionIdentification8 FinInstnId { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:camt.060.001.03")]
    public class FinancialInstitutionIdentification8
    {
        public string BICFI { get; set; }
    }
}
