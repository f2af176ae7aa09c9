/*
 * Pulls the application header or the document element out of a raw ISO 20022 message string and
 * turns it into an object through MessageDocument. Each getter first removes the prefix from the
 * outer element's tags, then cuts the first match of a lazy regex and deserializes that fragment.
 * The outcome goes into IsError and Message, which every call overwrites. On failure the getter
 * returns null instead of throwing.
 */
using System;
using System.Xml.Serialization;
using Core.i20022.head00100101;
using Core.main;
using System.Text.RegularExpressions;
using Core.Utilities;

namespace Core.xml
{
    public class FullMessageParser
    {
        private string _xml;

        public FullMessageParser(string xml)
        {
            _xml = xml;
        }

        public string Message { get; set; }
        public bool IsError { get; set; }

        public BusinessApplicationHeaderV01 GetHeader()
        {
            // Turns "<AppHdr:AppHdr" into "<AppHdr" and "</AppHdr:AppHdr>" into "</AppHdr>", so
            // the regex finds one name whether or not the prefix is used.
            string full = _xml.Replace("<AppHdr:AppHdr", "<AppHdr").Replace("AppHdr:AppHdr>", "AppHdr>");

            // '.' does not match '\n', so this spans lines only when they break with "\r\n". The
            // lazy quantifier stops at the first "AppHdr>".
            Regex rHeader = new Regex(@"<AppHdr(.|\r\n)*?AppHdr>");

            try
            {
                Match mHeader = rHeader.Match(full);
                if (mHeader.Success)
                {
                    string AppHdr = mHeader.Value;
                    MessageDocument mdHeader = new MessageDocument(AppHdr);
                    // A fragment that deserializes to another type makes the cast throw, and the
                    // catch reports it.
                    BusinessApplicationHeaderV01 obHeader = (BusinessApplicationHeaderV01)mdHeader.ToObject();
                    IsError = false;
                    Message = "OK";
                    return obHeader;
                }
                else
                {
                    throw new Exception("Header not matched");
                }
            }
            catch (Exception ex)
            {
                IsError = true;
                Message = ex.FullMessage();

                return null;
            }
        }

        public T GetDocument<T>() where T : class
        {
            string full = _xml.Replace("<Document:Document", "<Document").Replace("Document:Document>", "Document>");
            Regex rDocument = new Regex(@"<Document(.|\r\n)*?Document>");
            try
            {
                Match mDocument = rDocument.Match(full);
                if (mDocument.Success)
                {
                    string Document = mDocument.Value;
                    MessageDocument mdDocument = new MessageDocument(Document);

                    // The cast runs before ErrorText is checked, so a type mismatch is reported as
                    // a cast error.
                    T obDocument = (T)mdDocument.ToObject();
                    // MessageDocument reports parse problems in ErrorText; raising it here lets
                    // the catch fill Message with that text.
                    if (!string.IsNullOrEmpty(mdDocument.ErrorText))
                    {
                        throw new Exception(mdDocument.ErrorText);
                    }

                    IsError = false;
                    Message = "OK";
                    return obDocument;
                }
                else
                {
                    throw new Exception("Document not matched");
                }
            }
            catch (Exception ex)
            {
                IsError = true;
                Message = ex.FullMessage();

                return null;
            }
        }

        public object GetDocument()
        {
            string full = _xml.Replace("<Document:Document", "<Document").Replace("Document:Document>", "Document>");
            // Unlike the typed overload, this also accepts a bare "\n" line break.
            Regex rDocument = new Regex(@"<Document[\s\S]*?Document>");
            try
            {
                Match mDocument = rDocument.Match(full);
                if (mDocument.Success)
                {
                    string Document = mDocument.Value;
                    MessageDocument mdDocument = new MessageDocument(Document);

                    // The object comes back untyped, so the caller must cast it.
                    object obDocument = mdDocument.ToObject();
                    if (!string.IsNullOrEmpty(mdDocument.ErrorText))
                    {
                        throw new Exception(mdDocument.ErrorText);
                    }

                    IsError = false;
                    Message = "OK";
                    return obDocument;
                }
                else
                {
                    throw new Exception("Document not matched");
                }
            }
            catch (Exception ex)
            {
                IsError = true;
                Message = ex.FullMessage(); 

                return null;
            }
        }
    }
}
