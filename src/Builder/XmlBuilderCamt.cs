/*
 * Builds ISO 20022 request messages as XML strings: a camt.003.001.05 request tied to an account
 * id, and a camt.060.001.03 request asking for an account report. Each method first assembles a
 * business application header that names the own bank as sender and the counterparty bank as
 * receiver by BIC. It then hands that header, together with the certificate, to a message-specific
 * FullMessageBuilder, which returns the finished text. The camt.060 path builds its document body
 * here and turns a builder error into an exception. The camt.003 path passes raw values and leaves
 * the body to its builder.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using Core.DAL.Entities;
using Core.DAL.Repo;
using Core.i20022.head00100101;
using Core.Utilities;
using Camt003 = Core.i20022.camt00300105;
using Camt060 = Core.i20022.camt06000103;

namespace Core.Builder
{
    public class XmlBuilderCamt003
    {
        /// <summary>
        /// bb supplies the receiving BIC and own the sending BIC. own.SwiftCode is also handed to
        /// BuildFullMessage along with accId and msgId.
        /// </summary>
        public static string GenerateXml(string msgId, string accId, BankDetail bb, BankDetail own, X509Certificate2 cert)
        {
            var participant = new FinancialInstitutionIdentification8()
            {
                BICFI = bb.SwiftCode
            };

            var toParticipantIdentification = new BranchAndFinancialInstitutionIdentification5()
            {
                FinInstnId = participant
            };

            var owner = new FinancialInstitutionIdentification8()
            {
                BICFI = own.SwiftCode
            };

            var fromBranchInfo = new BranchAndFinancialInstitutionIdentification5()
            {
                FinInstnId = owner
            };

            // Fr carries our own bank and To carries the counterparty bank; swap them and the
            // header addresses the wrong party.
            var head = new BusinessApplicationHeaderV01
            {
                Fr = new Party9Choice { Item = fromBranchInfo },
                To = new Party9Choice { Item = toParticipantIdentification },
                BizMsgIdr = msgId,
                BizSvc = Constants.BizSvc,
                CreDt = DateTime.Now,
                MsgDefIdr = "camt.003.001.05"
            };

            // msgId goes into the header's BizMsgIdr and is also passed to BuildFullMessage, so
            // header and message are built from the same identifier.
            var fullMessageBuilder = new Camt003.FullMessageBuilder(head, false);

            var xmlText = fullMessageBuilder.BuildFullMessage(accId, msgId, own.SwiftCode, cert);

            return xmlText;
        }
    }

    public class XmlBuilderCamt060
    {
        /// <summary>
        /// The header objects here come from the head00100101 namespace, while the body uses
        /// Camt060's own types of the same names, such as FinancialInstitutionIdentification8. The
        /// Camt060 alias prefix is what selects the body types, so dropping it would bind the wrong
        /// class.
        /// </summary>
        public static string GenerateXml(string msgId, string currency, string accNo, BankDetail bb, BankDetail own, X509Certificate2 cert)
        {
            var participant = new FinancialInstitutionIdentification8()
            {
                BICFI = bb.SwiftCode
            };

            var toParticipantIdentification = new BranchAndFinancialInstitutionIdentification5()
            {
                FinInstnId = participant
            };

            var owner = new FinancialInstitutionIdentification8()
            {
                BICFI = own.SwiftCode
            };

            var fromBranchInfo = new BranchAndFinancialInstitutionIdentification5()
            {
                FinInstnId = owner
            };

            var head = new BusinessApplicationHeaderV01
            {
                Fr = new Party9Choice { Item = fromBranchInfo },
                To = new Party9Choice { Item = toParticipantIdentification },
                BizMsgIdr = msgId,
                BizSvc = Constants.BizSvc,
                CreDt = DateTime.Now,
                MsgDefIdr = "camt.060.001.03"
            };

            // The body repeats values from the header: GrpHdr.MsgId and the single
            // ReportingRequest's Id both reuse msgId. CreDtTm takes its own DateTime.Now reading,
            // so it can differ from the header's CreDt by the time between the two calls.
            var document = new Camt060.Document
            {
                AcctRptgReq = new Camt060.AccountReportingRequestV03
                {
                    GrpHdr = new Camt060.GroupHeader59
                    {
                        MsgId = msgId,
                        CreDtTm = DateTime.Now
                    },
                    RptgReq = new[]
                    {
                    new Camt060.ReportingRequest3
                    {
                        // ReqdMsgNmId names camt.052.001.04 as the report wanted for accNo, and
                        // AcctOwnr names the own bank by BIC.
                        Id = msgId,
                        ReqdMsgNmId = "camt.052.001.04",
                        Acct = new Camt060.CashAccount24
                        {
                            Id = new Camt060.AccountIdentification4Choice
                            {
                                Item = new Camt060.GenericAccountIdentification1
                                {
                                    Id = accNo
                                }
                            }
                        },
                        AcctOwnr = new Camt060.Party12Choice
                        {
                            Item = new Camt060.BranchAndFinancialInstitutionIdentification5()
                            {
                                FinInstnId = new Camt060.FinancialInstitutionIdentification8
                                {
                                    BICFI = own.SwiftCode
                                }
                            }
                        }
                    }
                }
                }
            };

            var fullMessageBuilder = new Camt060.FullMessageBuilder(document, head, false);
            var xmlText = fullMessageBuilder.BuildFullMessage(cert);
            // The builder reports failure through IsError and Message rather than by throwing.
            // This check turns a failed build into an exception carrying the builder's text
            // instead of returning xmlText.
            if (fullMessageBuilder.IsError)
            {
                throw new Exception(fullMessageBuilder.Message);
            }

            return xmlText;
        }

        private OutwardTransRepo outRepo = new OutwardTransRepo();
    }
    
}
