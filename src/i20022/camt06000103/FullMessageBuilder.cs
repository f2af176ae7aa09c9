using System;
using System.Security.Cryptography.X509Certificates;
using Core.i20022.head00100101;
using Core.main;
using Core.Utilities;

namespace Core.i20022.camt06000103
{
    /// <summary>
    /// Builds the signed camt.060 full message: the header, then the document. Failures are
    /// reported through IsError and Message.
    /// </summary>
    public class FullMessageBuilder
    {
        private Document _document;
        private BusinessApplicationHeaderV01 _head;
        private bool _possibleDuplicate;

        /// <summary>
        /// possibleDuplicate goes into the header's PssblDplct: true only when the message is sent
        /// again.
        /// </summary>
        public FullMessageBuilder(Document document, BusinessApplicationHeaderV01 head, bool possibleDuplicate)
        {
            _document = document;
            _head = head;
            _possibleDuplicate = possibleDuplicate;
        }

        public bool IsError { get; set; }
        public string Message { get; set; }

        public string BuildFullMessage(X509Certificate2 cert)
        {
            try
            {
                var text = FullMessage.Build(_head, _document, _possibleDuplicate, cert);
                IsError = false;
                Message = "OK";
                return text;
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
