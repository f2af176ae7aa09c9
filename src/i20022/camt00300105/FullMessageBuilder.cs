using System.Security.Cryptography.X509Certificates;
using Core.i20022.head00100101;
using Core.main;

namespace Core.i20022.camt00300105
{
    /// <summary>
    /// Builds the signed camt.003 full message for one account: the header, then the document.
    /// </summary>
    public class FullMessageBuilder
    {
        private BusinessApplicationHeaderV01 _head;
        private bool _possibleDuplicate;

        /// <summary>
        /// possibleDuplicate goes into the header's PssblDplct: true only when the message is sent
        /// again.
        /// </summary>
        public FullMessageBuilder(BusinessApplicationHeaderV01 head, bool possibleDuplicate)
        {
            _head = head;
            _possibleDuplicate = possibleDuplicate;
        }

        /// <summary>
        /// The account accId of the owner bic, asked for with message id msgId.
        /// </summary>
        public string BuildFullMessage(string accId, string msgId, string bic, X509Certificate2 cert)
        {
            var document = new Document
            {
                GetAcct = new GetAccountV05
                {
                    MsgHdr = new MessageHeader9 { MsgId = msgId },
                    AcctQryDef = new AccountQuery2
                    {
                        AcctCrit = new AccountCriteria2Choice
                        {
                            NewCrit = new AccountCriteria2
                            {
                                SchCrit = new CashAccountSearchCriteria5
                                {
                                    AcctId = new AccountIdentificationSearchCriteria2Choice
                                    {
                                        EQ = new AccountIdentification4Choice { Othr = new GenericAccountIdentification1 { Id = accId } }
                                    },
                                    AcctOwnr = new BranchAndFinancialInstitutionIdentification5
                                    {
                                        FinInstnId = new FinancialInstitutionIdentification8 { BICFI = bic }
                                    }
                                }
                            }
                        }
                    }
                }
            };
            return FullMessage.Build(_head, document, _possibleDuplicate, cert);
        }
    }
}
