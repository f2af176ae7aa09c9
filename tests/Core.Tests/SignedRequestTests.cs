/*
 * Builds signed camt.060 and camt.003 request messages, parses each one back with
 * FullMessageParser, and checks the header signature against the document. A self-signed
 * certificate is made with the openssl command line and shared through a static Lazy, so it is
 * created once, on first use. SignatureHolds rebuilds the signed document from the message text
 * and can change the text first, so one test shows both a valid signature and one broken by an
 * edit. The store test adds a certificate to the LocalMachine "MY" store and removes it in a
 * finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text.RegularExpressions;
using System.Xml;
using Core.Builder;
using Core.DAL.Entities;
using Core.i20022.head00100101;
using Core.Utilities;
using Core.xml;
using Xunit;
using Camt003 = Core.i20022.camt00300105;
using Camt060 = Core.i20022.camt06000103;

namespace Core.Tests
{
    public class SignedRequestTests
    {
        /// <summary>
        /// Lazy, so openssl runs only when a test first needs the signer.
        /// </summary>
        private static readonly Lazy<X509Certificate2> Signer = new Lazy<X509Certificate2>(() => MakeCertificate("RTGS Test Signer"));
        private static readonly BankDetail BangladeshBank = new BankDetail { Name = "Bangladesh Bank", RoutingNo = "025000001", SwiftCode = "BBHOBDDH" };
        /// <summary>
        /// Own is always the sender (Fr) and Bangladesh Bank the receiver (To), as the header
        /// assertions expect.
        /// </summary>
        private static readonly BankDetail Own = new BankDetail { Name = "Own Bank", RoutingNo = "123450001", SwiftCode = "OWNBBDDH" };

        /// <summary>
        /// A self-signed certificate with its key, made with openssl as the README says, in a
        /// PKCS#12 file that Mono reads.
        /// </summary>
        public static X509Certificate2 MakeCertificate(string cn)
        {
            // A unique folder keeps concurrent runs apart. It can be deleted once the PFX is
            // loaded, because the certificate and key are then held in memory.
            var folder = Path.Combine(Path.GetTempPath(), "core-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The certificate is valid for 30 days from now, which the store test's dates depend
            // on.
            Run(folder, "req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 30 -subj \"/CN=" + cn + "\"");
            Run(folder, "pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -in cert.pem -inkey key.pem -out cert.pfx -passout pass:test");
            // The password must match the "pass:test" given to openssl.
            var cert = new X509Certificate2(Path.Combine(folder, "cert.pfx"), "test", X509KeyStorageFlags.Exportable);
            Directory.Delete(folder, true);
            return cert;
        }

        private static void Run(string folder, string arguments)
        {
            var start = new ProcessStartInfo("openssl", arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true };
            using (var process = Process.Start(start))
            {
                // Standard error is read to the end before WaitForExit, so a full pipe cannot
                // stall openssl. A nonzero exit code fails the test.
                process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }

        /// <summary>
        /// Checks the header's signature against the document of the full message, changed or not,
        /// both loaded with their whitespace kept as a receiving system loads the text it was sent.
        /// </summary>
        private static bool SignatureHolds(string fullMessage, Func<string, string> change)
        {
            var signature = new XmlDocument { PreserveWhitespace = true };
            // The lazy [\s\S]*? pattern spans line breaks and stops at the first closing tag.
            signature.LoadXml(Regex.Match(fullMessage, @"<Signature[\s\S]*?</Signature>").Value);
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(change(Regex.Match(fullMessage, @"<Document[\s\S]*?</Document>").Value));
            // The signature is appended as the document's last child, where the LoadXml call below
            // looks for it.
            document.DocumentElement.AppendChild(document.ImportNode(signature.DocumentElement, true));
            var signed = new SignedXml(document);
            signed.LoadXml((XmlElement)document.DocumentElement.LastChild);
            // Passing true checks only the signature value against the certificate's key, not the
            // certificate's chain.
            return signed.CheckSignature(Signer.Value, true);
        }

        private static string Bic(Party9Choice party)
        {
            // The cast assumes the party holds a financial-institution identification.
            return ((BranchAndFinancialInstitutionIdentification5)party.Item).FinInstnId.BICFI;
        }

        [Fact]
        public void BuildsASignedAccountReportingRequest()
        {
            var text = XmlBuilderCamt060.GenerateXml("REQ-1", "BDT", "SET-1", BangladeshBank, Own, Signer.Value);

            var parser = new FullMessageParser(text);
            var header = parser.GetHeader();
            Assert.Equal(new[] { "OWNBBDDH", "BBHOBDDH", "REQ-1", "camt.060.001.03", "RTGS" },
                new[] { Bic(header.Fr), Bic(header.To), header.BizMsgIdr, header.MsgDefIdr, header.BizSvc });
            Assert.False(header.PssblDplct);
            var request = parser.GetDocument<Camt060.Document>().AcctRptgReq;
            Assert.Equal("REQ-1", request.GrpHdr.MsgId);
            // The camt.060 request asks for a camt.052 account report.
            Assert.Equal("camt.052.001.04", request.RptgReq[0].ReqdMsgNmId);
            Assert.Equal("SET-1", ((Camt060.GenericAccountIdentification1)request.RptgReq[0].Acct.Id.Item).Id);
            Assert.Equal("OWNBBDDH", ((Camt060.BranchAndFinancialInstitutionIdentification5)request.RptgReq[0].AcctOwnr.Item).FinInstnId.BICFI);

            Assert.True(SignatureHolds(text, document => document));
            // Changing the account number inside the Document breaks the digest, so the signature
            // covers the document's content.
            Assert.False(SignatureHolds(text, document => document.Replace("SET-1", "SET-2")));
        }

        [Fact]
        public void BuildsASignedGetAccountRequest()
        {
            var text = XmlBuilderCamt003.GenerateXml("ACC-1", "SET-1", BangladeshBank, Own, Signer.Value);

            var parser = new FullMessageParser(text);
            var header = parser.GetHeader();
            Assert.Equal(new[] { "OWNBBDDH", "BBHOBDDH", "ACC-1", "camt.003.001.05" }, new[] { Bic(header.Fr), Bic(header.To), header.BizMsgIdr, header.MsgDefIdr });
            var query = parser.GetDocument<Camt003.Document>().GetAcct;
            Assert.Equal("ACC-1", query.MsgHdr.MsgId);
            Assert.Equal("SET-1", query.AcctQryDef.AcctCrit.NewCrit.SchCrit.AcctId.EQ.Othr.Id);
            Assert.Equal("OWNBBDDH", query.AcctQryDef.AcctCrit.NewCrit.SchCrit.AcctOwnr.FinInstnId.BICFI);

            Assert.True(SignatureHolds(text, document => document));
            Assert.False(SignatureHolds(text, document => document.Replace("ACC-1", "ACC-2")));
        }

        [Fact]
        public void RefusesToBuildWithoutACertificate()
        {
            // XmlSigner.Sign returns null without a certificate, while both builders throw instead
            // of sending an unsigned message.
            Assert.Null(XmlSigner.Sign("<a/>", null));
            var ex = Assert.Throws<Exception>(() => XmlBuilderCamt060.GenerateXml("REQ-1", "BDT", "SET-1", BangladeshBank, Own, null));
            Assert.Equal("Message not signed: no certificate", ex.Message);
            Assert.Throws<Exception>(() => XmlBuilderCamt003.GenerateXml("ACC-1", "SET-1", BangladeshBank, Own, null));
        }

        [Fact]
        public void FindsTheSigningCertificateInTheMachineStore()
        {
            var cert = MakeCertificate("RTGS Store Signer");
            var store = new X509Store("MY", StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            store.Add(cert);
            try
            {
                // The lookup matches the subject name regardless of case. It finds the certificate
                // for a time before expiry, and returns null for a day after NotAfter or for an
                // unknown name.
                Assert.Equal(cert.Thumbprint, DALUtilities.GetCertFromWinKeyStore("rtgs store signer", cert.NotAfter.Date.AddHours(1)).Thumbprint);
                Assert.Null(DALUtilities.GetCertFromWinKeyStore("RTGS Store Signer", cert.NotAfter.AddDays(1)));
                Assert.Null(DALUtilities.GetCertFromWinKeyStore("Nobody", cert.NotAfter));
            }
            finally
            {
                store.Remove(cert);
                store.Close();
            }
        }
    }
}
