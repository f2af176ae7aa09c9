/*
 * xUnit tests that pin the observable behaviour of the Core utility, extension, encryption, XML
 * and entity helpers through fixed inputs and expected outputs. Each test class targets one helper
 * area and builds its inputs inline, so no test shares state with or depends on the order of
 * another. When a helper's output format changes, the matching expected string here must change
 * with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.DAL.Entities;
using Core.DAL.Repo;
using Core.i20022;
using Core.Utilities;
using Xunit;

namespace Core.Tests
{
    public class DALUtilitiesTests
    {
        /// <summary>
        /// Several lengths are tried, because one fixed length would not show that the length
        /// argument is honoured; a zero length must give an empty string rather than throw.
        /// </summary>
        [Fact]
        public void RandomNumberHasTheAskedLengthAndNoLeadingZero()
        {
            foreach (var length in new[] { 6, 8, 13 })
            {
                var number = DALUtilities.GetRandomNumber(length);
                Assert.Equal(length, number.Length);
                Assert.True(number.All(char.IsDigit));
                Assert.NotEqual('0', number[0]);
            }
            Assert.Equal("", DALUtilities.GetRandomNumber(0));
        }

        [Fact]
        public void RandomStringUsesLettersAndDigits()
        {
            var text = DALUtilities.GetRandomString(40);
            Assert.Equal(40, text.Length);
            Assert.True(text.All(char.IsLetterOrDigit));
            Assert.Equal("", DALUtilities.GetRandomString(0));
        }

        /// <summary>
        /// The stored form is 32 bytes and case-sensitive, so "Secret" must not match "secret"; a
        /// 31-byte array must also compare unequal, so CompareBytes has to reject arrays of
        /// different lengths.
        /// </summary>
        [Fact]
        public void PasswordHashMatchesOnlyTheSamePassword()
        {
            var stored = "secret".GetPasswordByteArray();
            Assert.Equal(32, stored.Length);
            Assert.True("secret".GetPasswordByteArray().CompareBytes(stored));
            Assert.False("Secret".GetPasswordByteArray().CompareBytes(stored));
            Assert.False(new byte[31].CompareBytes(stored));
        }

        /// <summary>
        /// The pairs fix the routing check digit: "12345678" gets "6", so "123456786" verifies and
        /// the same number ending in 7 does not. Inputs that are too short or null give an empty
        /// digit or false, not an exception.
        /// </summary>
        [Fact]
        public void RoutingCheckDigitIsCalculatedAndVerified()
        {
            Assert.Equal("6", DALUtilities.CalculateCheckDigit("12345678"));
            Assert.True(DALUtilities.VerifyCheckDigit("123456786"));
            Assert.False(DALUtilities.VerifyCheckDigit("123456787"));
            Assert.Equal("0", DALUtilities.CalculateCheckDigit("20000000"));
            Assert.False(DALUtilities.VerifyCheckDigit("1234"));
            Assert.False(DALUtilities.VerifyCheckDigit(null));
            Assert.Equal("", DALUtilities.CalculateCheckDigit("123"));
        }

        /// <summary>
        /// The expected value splits as bank code "123", the date as ddMMyy "050324", and the
        /// sequence left-padded with zeros to seven digits "0000042". A longer sequence is kept
        /// whole, and the BankDetail overload yields the same id as "123", taking the first three
        /// digits of the routing number.
        /// </summary>
        [Fact]
        public void TxIdIsBankCodeDateAndPaddedSequence()
        {
            var day = new DateTime(2024, 3, 5);
            Assert.Equal("1230503240000042", DALUtilities.GetTxId("123", day, "42"));
            Assert.Equal("1230503240000042", DALUtilities.GetTxId(new BankDetail { RoutingNo = "123456789" }, day, "42"));
            Assert.Equal("123050324123456789", DALUtilities.GetTxId("123", day, "123456789"));
        }

        /// <summary>
        /// These four points fix the mapping from a seconds value to one character: 0, 37 and 49
        /// give letters and 55 gives a digit.
        /// </summary>
        [Fact]
        public void FileIdModifierMapsSecondsToLettersThenDigits()
        {
            Assert.Equal("A", DALUtilities.GetFileIdModifier(0));
            Assert.Equal("S", DALUtilities.GetFileIdModifier(37));
            Assert.Equal("Y", DALUtilities.GetFileIdModifier(49));
            Assert.Equal("5", DALUtilities.GetFileIdModifier(55));
        }

        /// <summary>
        /// Currency values 0, 1, 2, 4, 5 have a gap at 3, and the results still come back in value
        /// order. Excluded values are dropped, and a null exclusion list behaves like an empty one.
        /// </summary>
        [Fact]
        public void EnumNameValuesFollowValueOrderAndDropExclusions()
        {
            var all = DALUtilities.GetNameValueFromEnum(typeof(Currency));
            Assert.Equal(new[] { "BDT", "USD", "EUR", "GBP", "JPY" }, all.Select(a => a.name));
            Assert.Equal(new[] { 0, 1, 2, 4, 5 }, all.Select(a => a.value));

            var priorities = DALUtilities.GetNameValueFromEnum(typeof(OutItemPriority), new List<int> { 0, 98 });
            Assert.Equal(new[] { "High", "Normal" }, priorities.Select(a => a.name));
            Assert.Equal(5, DALUtilities.GetNameValueFromEnum(typeof(Currency), null).Count);
        }

        /// <summary>
        /// Day comes first, both "/" and "-" are accepted as separators, and two- or four-digit
        /// years both work. Unparsable text gives DateTime.MinValue instead of throwing.
        /// </summary>
        [Fact]
        public void DateIsParsedFromDayMonthYear()
        {
            Assert.Equal(new DateTime(2007, 1, 25), DALUtilities.GetDateFromString("25/01/07"));
            Assert.Equal(new DateTime(2024, 12, 5), DALUtilities.GetDateFromString("05-12-2024"));
            Assert.Equal(DateTime.MinValue, DALUtilities.GetDateFromString("2024/13/40"));
            Assert.Equal(DateTime.MinValue, DALUtilities.GetDateFromString("yesterday"));
        }

        /// <summary>
        /// The first four and last four characters stay visible with six asterisks between them.
        /// Inputs as short as three characters come back unchanged, and null passes through as
        /// null.
        /// </summary>
        [Fact]
        public void AccountNumberIsMasked()
        {
            Assert.Equal("1234******0123", DALUtilities.MaskAccNo("1234567890123"));
            Assert.Equal("123", DALUtilities.MaskAccNo("123"));
            Assert.Null(DALUtilities.MaskAccNo(null));
        }

        /// <summary>
        /// Words follow the crore/lac grouping. A single decimal digit counts as tens of paisa, so
        /// ".5" and ".50" both read "Fifty Paisa", and an amount of zero gives an empty string.
        /// </summary>
        [Fact]
        public void AmountIsWrittenInTakaAndPaisa()
        {
            Assert.Equal("One Thousand Two Hundred Thirty Four Taka Fifty Paisa Only",
                DALUtilities.ConvertAmountToText.changeToWordsNew("1234.5"));
            Assert.Equal("Twelve Crore Thirty Four Lac Fifty Six Thousand Seven Hundred Eighty Nine Taka Only",
                DALUtilities.ConvertAmountToText.changeToWordsNew("123456789"));
            Assert.Equal("Fifteen Taka Only", DALUtilities.ConvertAmountToText.changeToWordsNew("15"));
            Assert.Equal("One Thousand Five Hundred Taka Fifty Paisa Only", DALUtilities.ConvertAmountToText.changeToWordsNew("1500.50"));
            Assert.Equal("", DALUtilities.ConvertAmountToText.changeToWordsNew("0"));
        }
    }

    public class ExtensionsTests
    {
        [Fact]
        public void EnumNameBecomesWords()
        {
            // Underscores in the enum name become spaces.
            Assert.Equal("Inward New", ActionType.Inward_New.ToWords());
        }

        /// <summary>
        /// Text is cut to at most the given length, and null becomes an empty string so callers
        /// need no null check.
        /// </summary>
        [Fact]
        public void SubStringOursCutsAndToleratesNull()
        {
            Assert.Equal("abc", "abcdef".subStringOurs(3));
            Assert.Equal("ab", "ab".subStringOurs(3));
            Assert.Equal("", ((string)null).subStringOurs(3));
        }

        /// <summary>
        /// Only the first inner exception is appended, after " : "; "deep" is left out.
        /// </summary>
        [Fact]
        public void FullMessageAddsTheFirstInnerMessage()
        {
            Assert.Equal("outer : inner", new Exception("outer", new Exception("inner", new Exception("deep"))).FullMessage());
            Assert.Equal("alone", new Exception("alone").FullMessage());
        }

        [Fact]
        public void DateIsParsedFromString()
        {
            Assert.Equal(new DateTime(2024, 3, 5), "05/03/24".GetDateFromString());
            // A date without a year does not parse and yields MinValue.
            Assert.Equal(DateTime.MinValue, "05/03".GetDateFromString());
        }
    }

    public class AesTests
    {
        /// <summary>
        /// The round trip must give back the plaintext exactly, and the bytes must differ from its
        /// ASCII form. Empty input is refused with ArgumentNullException.
        /// </summary>
        [Fact]
        public void EncryptedTextDecryptsToTheOriginal()
        {
            var cipher = Aes.EncryptStringToBytes("original123456789");
            Assert.NotEqual("original123456789", System.Text.Encoding.ASCII.GetString(cipher));
            Assert.Equal("original123456789", Aes.DecryptStringFromBytes(cipher));
            Assert.Throws<ArgumentNullException>(() => Aes.EncryptStringToBytes(""));
        }
    }

    public class XmlUtilTests
    {
        /// <summary>
        /// The fraction is cut to three digits and the offset is replaced by "Z", with the clock
        /// time kept as written. XML without the tag is returned untouched.
        /// </summary>
        [Fact]
        public void HeaderDateIsCutToMillisecondsWithZone()
        {
            Assert.Equal("<a><CreDt>2024-03-05T10:20:30.123Z</CreDt></a>",
                XmlUtil.ModifyHeaderDateTime("<a><CreDt>2024-03-05T10:20:30.1234567+06:00</CreDt></a>"));
            Assert.Equal("<a/>", XmlUtil.ModifyHeaderDateTime("<a/>"));
        }

        [Fact]
        public void BodyDateOfTheGivenTagGetsZone()
        {
            Assert.Equal("<CreDtTm>2024-03-05T10:20:30Z</CreDtTm>",
                XmlUtil.ModifyBodyDateTime("<CreDtTm>2024-03-05T10:20:30</CreDtTm>", "CreDtTm"));
        }

        /// <summary>
        /// Every matching element gets exactly two decimals and keeps its attributes, across
        /// several lines.
        /// </summary>
        [Fact]
        public void EveryAmountGetsTwoDecimals()
        {
            Assert.Equal("<Amt Ccy=\"BDT\">1500.00</Amt>\n<Amt Ccy=\"USD\">2.50</Amt>",
                XmlUtil.ModifyAmount("<Amt Ccy=\"BDT\">1500</Amt>\n<Amt Ccy=\"USD\">2.5</Amt>", "Amt"));
        }
    }

    public class EntitiesTests
    {
        [Fact]
        public void BankAndBranchDisplayText()
        {
            // ToString joins the name to the first three routing digits, while NameAndRt uses the
            // full routing number.
            Assert.Equal("Alpha-123", new BankDetail { Name = "Alpha", RoutingNo = "123456789" }.ToString());
            Assert.Equal("Main:123456789", new BranchDetails { BranchName = "Main", RoutingNo = "123456789" }.NameAndRt);
        }

        /// <summary>
        /// The comparer looks only at MessageID, so rows with different subjects are equal and must
        /// hash alike.
        /// </summary>
        [Fact]
        public void BranchMessagesAreEqualByIdOnly()
        {
            var comparer = new BranchMessageEqualityComparer();
            var a = new BranchMessage { MessageID = 7, Subject = "a" };
            var b = new BranchMessage { MessageID = 7, Subject = "b" };
            Assert.True(comparer.Equals(a, b));
            Assert.Equal(comparer.GetHashCode(a), comparer.GetHashCode(b));
            Assert.False(comparer.Equals(a, new BranchMessage { MessageID = 8, Subject = "a" }));
        }

        /// <summary>
        /// Credit origin and debit receipt amounts come back negated. The net of -60 equals 20 plus
        /// 50 minus 100 and 30, item counts keep their sign, and an empty row nets to zero.
        /// </summary>
        [Fact]
        public void BankwiseTotalsAreSignedAndNetted()
        {
            var row = new ItemEntityBankwiseBB
            {
                OriginCrAmountTemp = 100, OriginDrAmountTemp = 20, RecptCrAmountTemp = 50, RecptDrAmountTemp = 30, OriginCrItemTemp = 2
            };
            Assert.Equal(-100, row.OriginCrAmount);
            Assert.Equal(-30, row.RecptDrAmount);
            Assert.Equal(-60, row.NetAmount);
            Assert.Equal(2, row.OriginCrItem);
            Assert.Equal(0, new ItemEntityBankwiseBB().NetAmount);
        }
    }
}
