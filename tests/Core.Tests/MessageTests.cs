/*
 * Tests parsing of ISO 20022 messages that combine an application header with a camt.054 or
 * pacs.008 document. FullMessageParser takes the combined text, extracts the header and the
 * document, picks the document type from its namespace, and reports failures through IsError and
 * Message instead of throwing. The Class1 helpers write to the console, so their output is
 * captured by temporarily redirecting Console.Out. The XML constants are minimal messages that
 * hold only the fields the assertions read.
 */
using System;
using System.IO;
using Core.i20022.head00100101;
using Core.xml;
using Xunit;
using Camt054 = Core.i20022.camt05400104;
using Pacs008 = Core.i20022.pacs00800104;

namespace Core.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// Header using the default head.001.001.01 namespace, with From and To BICs, message id
        /// MSG-1 and a UTC creation time.
        /// </summary>
        private const string Header =
            "<AppHdr xmlns=\"urn:iso:std:iso:20022:tech:xsd:head.001.001.01\">\r\n" +
            "  <Fr><FIId><FinInstnId><BICFI>OWNBBDDH</BICFI></FinInstnId></FIId></Fr>\r\n" +
            "  <To><FIId><FinInstnId><BICFI>BBHOBDDH</BICFI></FinInstnId></FIId></To>\r\n" +
            "  <BizMsgIdr>MSG-1</BizMsgIdr>\r\n  <MsgDefIdr>camt.054.001.04</MsgDefIdr>\r\n  <BizSvc>RTGS</BizSvc>\r\n" +
            "  <CreDt>2024-03-05T10:20:30Z</CreDt>\r\n</AppHdr>";

        /// <summary>
        /// A camt.054 document that holds only a group header message id.
        /// </summary>
        private const string Notification =
            "<Document xmlns=\"urn:iso:std:iso:20022:tech:xsd:camt.054.001.04\">\r\n" +
            "  <BkToCstmrDbtCdtNtfctn><GrpHdr><MsgId>N-1</MsgId></GrpHdr></BkToCstmrDbtCdtNtfctn>\r\n</Document>";

        /// <summary>
        /// A pacs.008 document with an XML declaration and no line breaks.
        /// </summary>
        private const string Transfer =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><Document xmlns=\"urn:iso:std:iso:20022:tech:xsd:pacs.008.001.04\">" +
            "<FIToFICstmrCdtTrf><GrpHdr><MsgId>PACS-42</MsgId><CreDtTm>2024-03-05T10:20:30</CreDtTm></GrpHdr></FIToFICstmrCdtTrf></Document>";

        /// <summary>
        /// Captures console output of the action; the finally block restores Console.Out even when
        /// the action throws, as the camt.054 case below does.
        /// </summary>
        private static string Printed(Action action)
        {
            var original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(original);
            }
            return output.ToString();
        }

        [Fact]
        public void Class1PrintsAPacs008BackAsXml()
        {
            var printed = Printed(() => Class1.Test(Transfer));
            Assert.StartsWith("<Document xmlns=\"urn:iso:std:iso:20022:tech:xsd:pacs.008.001.04\">", printed);
            Assert.Contains("<MsgId>PACS-42</MsgId>", printed);
            // Class1.Test is expected to work only on pacs.008; given a camt.054 it throws
            // InvalidCastException.
            Assert.Throws<InvalidCastException>(() => Class1.Test(Notification));
        }

        [Fact]
        public void Class1PrintsTheHeaderTimeAndTheDocumentType()
        {
            var printed = Printed(() => Class1.TestRtgs("<Message>" + Header + Notification + "</Message>"));
            // DateTime.Parse turns the Z time into local time, so the expected text follows the
            // machine's time zone instead of being hard-coded.
            var time = DateTime.Parse("2024-03-05T10:20:30Z").ToString("dd-MM-yyyy HH:mm:ss");
            // The output is exactly two lines: the formatted header time, then the full type name
            // of the parsed document.
            Assert.Equal(time + Environment.NewLine + typeof(Camt054.Document) + Environment.NewLine, printed);
        }

        [Fact]
        public void ParserReadsHeaderAndDocumentOfAFullMessage()
        {
            // Header and document are joined by a line break; the parser finds each one on its
            // own.
            var parser = new FullMessageParser(Header + "\r\n" + Notification);
            var header = parser.GetHeader();
            Assert.False(parser.IsError);
            // On success Message holds "OK".
            Assert.Equal("OK", parser.Message);
            Assert.Equal("MSG-1", header.BizMsgIdr);
            // Fr.Item holds the financial-institution choice of the header, so it is cast before
            // reading the BIC.
            Assert.Equal("OWNBBDDH", ((BranchAndFinancialInstitutionIdentification5)header.Fr.Item).FinInstnId.BICFI);
            Assert.Equal("BBHOBDDH", ((BranchAndFinancialInstitutionIdentification5)header.To.Item).FinInstnId.BICFI);
            Assert.Equal("camt.054.001.04", header.MsgDefIdr);
            // The untyped GetDocument picks the camt.054 class from the document's namespace.
            Assert.IsType<Camt054.Document>(parser.GetDocument());
            Assert.NotNull(parser.GetDocument<Camt054.Document>());
            Assert.False(parser.IsError);
        }

        [Fact]
        public void ParserReadsPrefixedHeaderAndDocument()
        {
            // The same parts with namespace prefixes on every element instead of default
            // namespaces; both getters must still match them.
            var prefixed = "<AppHdr:AppHdr xmlns:AppHdr=\"urn:iso:std:iso:20022:tech:xsd:head.001.001.01\"><AppHdr:BizMsgIdr>P-1</AppHdr:BizMsgIdr>" +
                "<AppHdr:CreDt>2024-03-05T10:20:30Z</AppHdr:CreDt></AppHdr:AppHdr>" +
                "<Document:Document xmlns:Document=\"urn:iso:std:iso:20022:tech:xsd:pacs.008.001.04\"><Document:FIToFICstmrCdtTrf>" +
                "<Document:GrpHdr><Document:MsgId>PACS-7</Document:MsgId></Document:GrpHdr></Document:FIToFICstmrCdtTrf></Document:Document>";
            var parser = new FullMessageParser(prefixed);
            Assert.Equal("P-1", parser.GetHeader().BizMsgIdr);
            Assert.Equal("PACS-7", parser.GetDocument<Pacs008.Document>().FIToFICstmrCdtTrf.GrpHdr.MsgId);
            Assert.Equal("PACS-7", ((Pacs008.Document)parser.GetDocument()).FIToFICstmrCdtTrf.GrpHdr.MsgId);
        }

        [Fact]
        public void ParserReportsMissingPartsAndWrongTypes()
        {
            // Document without a header: GetHeader returns null and sets the error.
            var noHeader = new FullMessageParser(Notification);
            Assert.Null(noHeader.GetHeader());
            Assert.True(noHeader.IsError);
            Assert.Equal("Header not matched", noHeader.Message);

            // Header without a document: both getters return null with the same message.
            var noDocument = new FullMessageParser(Header);
            Assert.Null(noDocument.GetDocument());
            Assert.Equal("Document not matched", noDocument.Message);
            Assert.Null(noDocument.GetDocument<Camt054.Document>());
            Assert.Equal("Document not matched", noDocument.Message);

            var parser = new FullMessageParser(Header + Notification);
            // Asking for pacs.008 when the text holds a camt.054 returns null and sets an error
            // whose exact wording is not checked.
            Assert.Null(parser.GetDocument<Pacs008.Document>());
            Assert.True(parser.IsError);
            Assert.NotEqual("OK", parser.Message);

            // A namespace with no known document class is reported with the element name and its
            // namespace.
            var unknown = new FullMessageParser("<Document xmlns=\"urn:iso:std:iso:20022:tech:xsd:pain.001.001.03\"><X/></Document>");
            Assert.Null(unknown.GetDocument());
            Assert.Equal("Unknown message: Document urn:iso:std:iso:20022:tech:xsd:pain.001.001.03", unknown.Message);

            // An opening tag followed only by spaces; running it as a task with a 10-second wait
            // makes the test fail if parsing never returns instead of hanging the run.
            var truncated = new FullMessageParser("<Document xmlns=\"urn:iso:std:iso:20022:tech:xsd:camt.054.001.04\">" + new string(' ', 40));
            Assert.True(System.Threading.Tasks.Task.Run(() => truncated.GetDocument()).Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal("Document not matched", truncated.Message);
        }
    }
}
