using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Core.i20022.head00100101;
using Core.xml;

namespace Core.main
{
    /// <summary>
    /// What every FullMessageBuilder does: the document signed with XmlSigner, the signature in the
    /// header, and the header followed by the document as the full message text.
    /// </summary>
    internal static class FullMessage
    {
        public static string Build(BusinessApplicationHeaderV01 head, object document, bool possibleDuplicate, X509Certificate2 cert)
        {
            var documentXml = new MessageObject(document).ToXml();
            XmlElement signature = XmlSigner.Sign(documentXml, cert);
            if (signature == null)
            {
                throw new Exception("Message not signed: no certificate");
            }
            head.PssblDplct = possibleDuplicate;
            head.Sgntr = new SignatureEnvelope { Any = signature };
            return new MessageObject(head).ToXml() + "\r\n" + documentXml;
        }
    }
}
