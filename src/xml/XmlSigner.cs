/*
 * Loads an XML string and signs it through XadesNetLib with the given certificate, which is
 * embedded in the signature. A null certificate returns null without parsing.
 */
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Core.main;
using XadesNetLib.Xades.Dsl;
using XadesNetLib.XAdES;
using XadesNetLib;

namespace Core.xml
{
    public class XmlSigner
    {
        public static XmlElement Sign(string xmlStr, X509Certificate2 cert)
        {
            if (cert == null)
            {
                return null;
            }
            XmlDocument xmlDoc = new XmlDocument();
            
            // Malformed XML throws XmlException here, and nothing in this method catches it.
            xmlDoc.LoadXml(xmlStr);

            XadesSignDsl xades = XadesHelper.Sign(xmlDoc);
            xades = xades.Using(cert);
            xades = xades.IncludingCertificateInSignature();
            return xades.SignAndGetXmlRtgs();
        }
    }
}
