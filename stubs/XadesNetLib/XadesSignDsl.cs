// Stand-in for XadesNetLib, a XAdES signing library that the package registry does not serve: only
// the members that Core's XmlSigner calls. It signs for real with System.Security.Cryptography.Xml:
// RSA-SHA256 over the whole document (enveloped, exclusive canonicalization) and over the XAdES
// signed properties (signing time and the certificate's SHA-256 digest).
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using XadesNetLib.Xades.Dsl;

namespace XadesNetLib.XAdES
{
    public static class XadesHelper
    {
        public static XadesSignDsl Sign(XmlDocument document)
        {
            return new XadesSignDsl(document);
        }
    }
}

namespace XadesNetLib.Xades.Dsl
{
    public class XadesSignDsl
    {
        private const string XadesNamespace = "http://uri.etsi.org/01903/v1.3.2#";
        private readonly XmlDocument _document;
        private X509Certificate2 _certificate;
        private bool _includeCertificate;

        public XadesSignDsl(XmlDocument document)
        {
            _document = document;
        }

        public XadesSignDsl Using(X509Certificate2 certificate)
        {
            _certificate = certificate;
            return this;
        }

        public XadesSignDsl IncludingCertificateInSignature()
        {
            _includeCertificate = true;
            return this;
        }

        /// <summary>
        /// The ds:Signature element of the document; the document itself is left as it is.
        /// </summary>
        public XmlElement SignAndGetXmlRtgs()
        {
            var id = "Signature-" + Guid.NewGuid().ToString("N");
            var qualifying = QualifyingProperties(id);
            var properties = (XmlElement)qualifying.FirstChild;
            var signer = new PropertiesSignedXml(_document, properties) { SigningKey = _certificate.GetRSAPrivateKey() };
            signer.Signature.Id = id;
            signer.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            signer.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;

            var document = new Reference("") { DigestMethod = SignedXml.XmlDsigSHA256Url };
            document.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            document.AddTransform(new XmlDsigExcC14NTransform());
            signer.AddReference(document);

            var signedProperties = new Reference("#" + properties.GetAttribute("Id"))
            {
                Type = "http://uri.etsi.org/01903#SignedProperties",
                DigestMethod = SignedXml.XmlDsigSHA256Url
            };
            signedProperties.AddTransform(new XmlDsigExcC14NTransform());
            signer.AddReference(signedProperties);
            signer.AddObject(new DataObject { Data = qualifying.SelectNodes(".") });

            if (_includeCertificate)
            {
                signer.KeyInfo = new KeyInfo();
                signer.KeyInfo.AddClause(new KeyInfoX509Data(_certificate));
            }
            signer.ComputeSignature();
            return signer.GetXml();
        }

        private XmlElement QualifyingProperties(string signatureId)
        {
            var qualifying = Xades("QualifyingProperties");
            qualifying.SetAttribute("Target", "#" + signatureId);
            var properties = (XmlElement)qualifying.AppendChild(Xades("SignedProperties"));
            properties.SetAttribute("Id", signatureId + "-SignedProperties");
            var signature = properties.AppendChild(Xades("SignedSignatureProperties"));
            signature.AppendChild(Xades("SigningTime")).InnerText = XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc);

            var digest = signature.AppendChild(Xades("SigningCertificate")).AppendChild(Xades("Cert")).AppendChild(Xades("CertDigest"));
            var method = (XmlElement)digest.AppendChild(_document.CreateElement("ds", "DigestMethod", SignedXml.XmlDsigNamespaceUrl));
            method.SetAttribute("Algorithm", SignedXml.XmlDsigSHA256Url);
            using (var sha = SHA256.Create())
            {
                digest.AppendChild(_document.CreateElement("ds", "DigestValue", SignedXml.XmlDsigNamespaceUrl)).InnerText =
                    Convert.ToBase64String(sha.ComputeHash(_certificate.RawData));
            }
            return qualifying;
        }

        private XmlElement Xades(string name)
        {
            return _document.CreateElement("xades", name, XadesNamespace);
        }

        /// <summary>
        /// Finds the signed properties, which are not yet part of any document while they are signed.
        /// </summary>
        private class PropertiesSignedXml : SignedXml
        {
            private readonly XmlElement _properties;

            public PropertiesSignedXml(XmlDocument document, XmlElement properties) : base(document)
            {
                _properties = properties;
            }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                return idValue == _properties.GetAttribute("Id") ? _properties : base.GetIdElement(document, idValue);
            }
        }
    }
}
