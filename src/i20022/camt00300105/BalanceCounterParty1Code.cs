using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;

namespace Core.i20022.camt00300105
{
    /// <summary>
    /// Description: Entity acting as an counterparty in the balance transaction.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:swift:xsd:DRAFT1camt.003.001.05")]
    public enum BalanceCounterparty1Code
    {

        /// <remarks/>
        MULT,
    }   
}
