/*
 * Console helpers that parse message XML and print a result. Test reads a pacs00800104 document
 * and writes it back out as XML. TestRtgs reads a full message and prints the header's creation
 * time, or the parser's error text.
 */
using System;
using Core.i20022.camt05400104;
using Core.i20022.head00100101;
using Core.main;
using Core.xml;

namespace Core
{
    public class Class1
    {
        public static void Test(string xmlText)
        {
            var parser = new MessageDocument(xmlText);

            // The cast throws InvalidCastException when the parsed XML holds any other message
            // type.
            var document = (Core.i20022.pacs00800104.Document)parser.ToObject();

            var msgID = document.FIToFICstmrCdtTrf.GrpHdr.MsgId.ToString();

            var msg = new MessageObject(document);

            msgID = msg.ToXml();

            Console.Out.Write(msgID);
        }

        public static void TestRtgs(string xml)
        {
            var parser = new FullMessageParser(xml);
            var header = parser.GetHeader();
            Console.Out.WriteLine(parser.IsError ? parser.Message : header.CreDt.ToString("dd-MM-yyyy HH:mm:ss"));

            var doc = parser.GetDocument();

            if (doc.GetType() == typeof(Document))
            {
                Console.Out.WriteLine(parser.IsError ? parser.Message : doc.GetType().ToString());
            }
        }
    }
}
