/*
 * Classes that XmlSerializer maps to the camt.003 Get Account document, one class per element
 * level, each property becoming a child element of the same name. All of them use the namespace
 * urn:swift:xsd:DRAFT1camt.003.001.05 rather than the ISO urn of the other messages.
 * MessageDocument matches on that namespace, so incoming text must carry exactly this one to be
 * read as this class. FullMessageBuilder fills the one path from MsgHdr down to the account id and
 * the owner BIC.
 */
using System;
using System.Xml.Serialization;

namespace Core.i20022.camt00300105
{
    /// <summary>
    /// Get account (camt.003.001.05): asks for the balances of the accounts that the search
    /// criteria name.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "urn:swift:xsd:DRAFT1camt.003.001.05")]
    [XmlRoot("Document", Namespace = "urn:swift:xsd:DRAFT1camt.003.001.05", IsNullable = false)]
    public class Document
    {
        /// <summary>
        /// The single child of the Document root; it has to be set, or the serializer writes an
        /// empty root.
        /// </summary>
        public GetAccountV05 GetAcct { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:swift:xsd:DRAFT1camt.003.001.05")]
    public class GetAccountV05
    {
        public MessageHeader9 MsgHdr { get; set; }
        public AccountQuery2 AcctQryDef { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:swift:xsd:DRAFT1camt.003.001.05")]
    public class MessageHeader9
    {
        public string MsgId { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:swift:xsd:DRAFT1camt.003.001.05")]
    public class AccountQuery2
    {
        public AccountCriteria2Choice AcctCrit { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:swift:xsd:DRAFT1camt.003.001.05")]
    public class AccountCriteria2Choice
    {
        /// <summary>
        /// NewCrit is the one criterion this class carries, written as an ordinary child element
        /// rather than an object-typed choice.
        /// </summary>
        public AccountCriteria2 NewCrit { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:swift:xsd:DRAFT1camt.003.001.05")]
    public class AccountCriteria2
    {
        public CashAccountSearchCriteria5 SchCrit { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:swift:xsd:DRAFT1camt.003.001.05")]
    public class CashAccountSearchCriteria5
    {
        /// <summary>
        /// The account is searched for by equality (EQ), and its owner bank is given by BIC.
        /// </summary>
        public AccountIdentificationSearchCriteria2Choice AcctId { get; set; }
        public BranchAndFinancialInstitutionIdentification5 AcctOwnr { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:swift:xsd:DRAFT1camt.003.001.05")]
    public class AccountIdentificationSearchCriteria2Choice
    {
        public AccountIdentification4Choice EQ { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:swift:xsd:DRAFT1camt.003.001.05")]
    public class AccountIdentification4Choice
    {
        /// <summary>
        /// Othr holds the account id as free text, which FullMessageBuilder sets from accId.
        /// </summary>
        public GenericAccountIdentification1 Othr { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:swift:xsd:DRAFT1camt.003.001.05")]
    public class GenericAccountIdentification1
    {
        public string Id { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:swift:xsd:DRAFT1camt.003.001.05")]
    public class BranchAndFinancialInstitutionIdentification5
    {
        public FinancialInstitutionIdentification8 FinInstnId { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "urn:swift:xsd:DRAFT1camt.003.001.05")]
    public class FinancialInstitutionIdentification8
    {
        /// <summary>
        /// The owner's BIC, set from the bic argument of BuildFullMessage.
        /// </summary>
        public string BICFI { get; set; }
    }
}
