using System;
using System.Xml.Serialization;

namespace Core.i20022.camt05400104
{
    /// <summary>
    /// Bank to customer debit credit notification (camt.054.001.04).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "urn:iso:std:iso:20022:tech:xsd:camt.054.001.04")]
    [XmlRoot("Document", Namespace = "urn:iso:std:iso:20022:tech:xsd:camt.054.001.04", IsNullable = false)]
    public class Document
    {
    }
}
