/*
 * Static helpers used across the data layer, with no shared state between them. Random digit and
 * letter strings come from a cryptographic generator through one shared reduction step. Passwords
 * are hashed with SHA-256 and compared byte by byte, and routing numbers are checked with
 * repeating 5-7-1 weights. The remaining helpers build transaction IDs, turn enums into name/value
 * lists, find a machine-store certificate, parse dates, probe an FTP login, mask account numbers,
 * and spell amounts in Taka and Paisa using Lac and Crore grouping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Core.DAL.Entities;
using Core.Utilities;
using Core.BAL;

namespace Core.Utilities
{
    public static class DALUtilities
    {
        /// <summary>
        /// Builds the digits in blocks of six, plus one shorter block for the remainder. Each block
        /// is offset by the smallest number of its width, so the result has exactly length digits
        /// and never starts with 0. Example: length 8 gives one block of 100000 + [0, 899998] and a
        /// remainder of 2 with power 10, that is 10 + [0, 88]. Length 0 returns an empty string.
        /// </summary>
        public static string GetRandomNumber(int length = 6)
        {
            string digits = string.Empty;

            using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                for (int i = 0; i < (length / 6); i++)
                {
                    digits += 100000 + GetSecureRandom(rng, 899999);
                }
                if (length % 6 != 0)
                {
                    // power is 10 raised to (remainder - 1), the smallest number with that many
                    // digits, so a remainder of 3 gives 100.
                    int power = (int)(Math.Pow(10, (length % 6) - 1));
                    // maxExclusive is 9 * power - 1, so the sum stays at or below 10 * power - 2
                    // and the block keeps exactly remainder digits.
                    digits += power + GetSecureRandom(rng, power * 9 - 1);
                }
            }

            return digits;
        }

        /// <summary>
        /// Picks each character independently from the alphabet below through GetSecureRandom, so
        /// the result holds only those letters and digits; length 0 gives an empty string.
        /// </summary>
        public static string GetRandomString(int length = 6)
        {
            string alphabet = "LabU8cAdeH7fghBi6PjGklXmC4noNpJq5DrKstE0uvZwFxyz1I2M9O3QRSTVWY";
            string text = string.Empty;
            using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                for (int i = 0; i < length; i++)
                {
                    // The index is reduced by alphabet.Length, so the literal can be edited
                    // without touching the loop.
                    text += alphabet[GetSecureRandom(rng, alphabet.Length)];
                }
            }
            return text;
        }

        /// <summary>
        /// Reads four random bytes as an unsigned 32-bit value and reduces it modulo maxExclusive,
        /// giving 0 to maxExclusive - 1. maxExclusive must be positive; 0 makes the modulo throw
        /// DivideByZeroException.
        /// </summary>
        private static int GetSecureRandom(System.Security.Cryptography.RandomNumberGenerator rng, int maxExclusive)
        {
            byte[] buffer = new byte[4];
            rng.GetBytes(buffer);
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)maxExclusive);
        }

        /// <summary>
        /// Extension that hashes the password's ASCII bytes with SHA-256 into a 32-byte array.
        /// ASCII encoding turns every non-ASCII character into '?', so such passwords hash as if
        /// those characters were question marks.
        /// </summary>
        public static byte[] GetPasswordByteArray(this string passwd)
        {
            System.Security.Cryptography.SHA256Managed md = new System.Security.Cryptography.SHA256Managed();
            return md.ComputeHash(ASCIIEncoding.ASCII.GetBytes(passwd));
        }

        /// <summary>
        /// Returns false at once when the lengths differ. Otherwise the loop checks every position
        /// and does not stop at the first mismatch, so equal-length arrays take the same number of
        /// steps whether or not they match.
        /// </summary>
        public static bool CompareBytes(this byte[] a, byte[] b)
        {
            bool eq = true;

            if (a.Length != b.Length) { return false; }

            for (int i = 0; i < a.Length; i++)
            {
                if (!a[i].Equals(b[i]))
                {
                    eq = false;
                }
            }

            return eq;
        }


        /// <summary>
        /// Treats the first nine characters as digits by subtracting 48 (the code of '0'), weights
        /// them 5, 7, 1 repeating, and accepts when the sum ends in 0. Any exception, as from a
        /// null or shorter-than-nine string, yields false, and characters past the ninth are
        /// ignored.
        /// </summary>
        public static bool VerifyCheckDigit(string routing)
        {
            try
            {
                char[] routArr = routing.ToCharArray();
                int[] multiplier = new int[] { 5, 7, 1, 5, 7, 1, 5, 7, 1 };
                int totSum = 0;

                for (int i = 0; i < 9; i++)
                {
                    totSum = totSum + (((int)routArr[i] - 48) * multiplier[i]);
                }

                int checkDigit = totSum % 10;

                return (checkDigit == 0);
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Computes the ninth digit that makes VerifyCheckDigit pass for the first eight
        /// characters. Example: "12345678" weighs to 5+14+3+20+35+6+35+56 = 174, so the digit is
        /// (10 - 4) % 10 = 6, and "123456786" then sums to 180. Null or fewer than eight characters
        /// returns an empty string.
        /// </summary>
        public static string CalculateCheckDigit(string routing)
        {
            try
            {
                char[] routArr = routing.ToCharArray();
                int[] multiplier = new int[] { 5, 7, 1, 5, 7, 1, 5, 7 };
                int totSum = 0;

                for (int i = 0; i < 8; i++)
                {
                    totSum = totSum + (((int)routArr[i] - 48) * multiplier[i]);
                }

                // The outer % 10 maps a sum that already ends in 0 to digit 0 instead of 10.
                int checkDigit = (10 - (totSum % 10)) % 10;

                return checkDigit.ToString();
            }
            catch
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Pairs each name with its value by index, since Enum.GetNames and Enum.GetValues list
        /// members in the same order. The (int) unboxing works only for enums whose underlying type
        /// is int and throws InvalidCastException for others.
        /// </summary>
        public static List<Enum2NameValue> GetNameValueFromEnum(Type enumType)
        {
            List<Enum2NameValue> lst = new List<Enum2NameValue>();
            string[] enumStr = Enum.GetNames(enumType);

            System.Array vals = Enum.GetValues(enumType);


            for (int i = 0; i < enumStr.Length; i++)
            {
                lst.Add(new Enum2NameValue() { name = enumStr[i], value = (int)vals.GetValue(i) });
            }

            return lst;
        }

        public static List<Enum2NameValue> GetNameValueFromEnum(Type enumType, List<int> exclude)
        {
            // A null or empty exclusion list falls back to the full list.
            if (exclude == null || exclude.Count < 1) { return GetNameValueFromEnum(enumType); }

            List<Enum2NameValue> lst = new List<Enum2NameValue>();
            string[] enumStr = Enum.GetNames(enumType);

            System.Array vals = Enum.GetValues(enumType);


            for (int i = 0; i < enumStr.Length; i++)
            {
                int v = (int)vals.GetValue(i);
                // Exclusion is by numeric value, so every member sharing an excluded value is
                // dropped.
                if (!exclude.Contains(v))
                    lst.Add(new Enum2NameValue() { name = enumStr[i], value = v });
            }

            return lst;
        }

        /// <summary>
        /// Maps a seconds value to one character. 0–49 go two per letter from 'A' (0 and 1 give
        /// 'A', 48 and 49 give 'Y'), and 50–59 give '0' to '9' one each, so every second from 0 to
        /// 59 has a symbol. Values above 59 run past '9' into other ASCII characters.
        /// </summary>
        public static string GetFileIdModifier(int sec)
        {
            if (sec >= 50)
            {
                char c = (char)(sec - 50 + 48);
                return c + "";
            }
            else
            {
                return (char)(sec / 2 + 'A') + "";
            }
        }

        /// <summary>
        /// Generates TxId
        /// </summary>
        public static string GetTxId(BankDetail own, DateTime now, string seq)
        {
            // Uses the first three characters of RoutingNo as the bank code; a null or shorter
            // routing number throws here.
            return GetTxId(own.RoutingNo.Substring(0, 3), now, seq);
        }

        /// <summary>
        /// Generates TxId
        /// </summary>
        public static string GetTxId(string bankCode, DateTime now, string seq)
        {
            // Joins the bank code, six date digits in day-month-year order, and seq left-padded
            // with zeros to seven. For example, "123" with seq "42" gives "123" + date +
            // "0000042", 16 characters. PadLeft never shortens, so a seq longer than seven
            // lengthens the ID.
            return bankCode + now.ToString("ddMMyy") + seq.PadLeft(7, '0');
        }

        /// <summary>
        /// Scans the LocalMachine store read-only and returns the first certificate whose subject
        /// contains cn, ignoring case, and whose NotAfter falls on the same calendar day as expiry;
        /// time of day is ignored. Returns null when none matches.
        /// </summary>
        public static X509Certificate2 GetCertFromWinKeyStore(string cn, DateTime expiry)
        {
            X509Store store = new X509Store(StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadOnly);

            foreach (X509Certificate2 x509 in store.Certificates)
            {
                if (x509.SubjectName.Name != null && x509.SubjectName.Name.ToLower().Contains(cn.ToLower()))
                    if (x509.NotAfter.Date == expiry.Date)
                        return x509;
            }
            return null;
        }

        /// <summary>
        /// Expects day, month and year separated by '/' or '-', and adds 2000 to a year below 100.
        /// A parse failure, a missing part or an invalid date returns DateTime.MinValue instead of
        /// throwing. Extensions.GetDateFromString does the same on a string receiver.
        /// </summary>
        public static DateTime GetDateFromString(string date)
        {
            try
            {
                string[] dtArr = date.Replace("-", "/").Split('/');
                if (Convert.ToInt32(dtArr[2]) < 100) { dtArr[2] = ("" + (Convert.ToInt32(dtArr[2]) + 2000)); }

                return new DateTime(Convert.ToInt32(dtArr[2]), Convert.ToInt32(dtArr[1]), Convert.ToInt32(dtArr[0]));
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Probes the login by listing the root with SSL off. On success it returns the helper with
        /// a fixed OK message. On any exception it returns null, with the exception's message and
        /// its first inner message.
        /// </summary>
        public static FtpHelper TestFtp(string fullPath, string name, string pass, out string message)
        {
            try
            {
                FtpHelper fh = new FtpHelper(fullPath, name, pass);
                fh.UseSSL = false;
                fh.GetFileList(string.Empty, string.Empty);
                message = "FTP Connection OK";
                return fh;
            }
            catch (Exception ex)
            {
                message = ex.FullMessage();
                return null;
            }
        }

        /// <summary>
        /// Keeps the first and last four characters with six asterisks between, whatever the
        /// length. Lengths 4 to 7 therefore repeat characters, so "12345" becomes "1234******2345".
        /// Null, blank or shorter-than-four input is returned unchanged.
        /// </summary>
        public static string MaskAccNo(string accNo)
        {
            if(string.IsNullOrWhiteSpace(accNo) || accNo.Length < 4)
            { return accNo; }

            return accNo.Substring(0, 4) + "******" + accNo.Substring(accNo.Length - 4, 4);
        }

        /// <summary>
        /// Spells a decimal amount string in English words for Taka and Paisa, reading the whole
        /// part in Crore, Lac, Thousand and Hundred groups. ones returns an empty string for zero,
        /// and that emptiness is how each caller decides to drop a group label.
        /// </summary>
        public static class ConvertAmountToText
        {
            /// <summary>
            /// Splits at the first '.' and pads the fraction on the right to two digits, so ".5"
            /// reads as 50 paisa. Example: "1250.5" gives "One Thousand Two Hundred Fifty Taka
            /// Fifty Paisa Only", and "0.5" drops the Taka part, giving "Fifty Paisa Only". On any
            /// exception it returns whatever val held, which may be empty or the bare whole-number
            /// words.
            /// </summary>
            public static string changeToWordsNew(string numb)
            {
                string val = "";
                try
                {
                    int decPlaceIndx = numb.IndexOf(".");
                    // A '.' at index 0 is not taken as a decimal point; the whole string then goes
                    // through the whole-number branch.
                    if (decPlaceIndx > 0)
                    {
                        val = translateWholeNumberNew(numb.Substring(0, decPlaceIndx));
                        string beyondDecimal = numb.Substring(decPlaceIndx + 1).PadRight(2, '0');
                        string paisa = Oneto99(beyondDecimal);
                        return (val == "" ? "" : val.Trim() + " Taka ") + (paisa == "" ? "" : paisa.Trim() + " Paisa Only");
                    }
                    else
                    {
                        val = translateWholeNumberNew(numb);

                        return val == "" ? "" : val.Trim() + " Taka Only";
                    }
                }
                catch { }
                return val;
            }

            /// <summary>
            /// Left-pads to nine digits and reads them from the right, so "123456789" splits as 12
            /// Crore, 34 Lac, 56 Thousand, 7 Hundred and 89. Digits before the last seven are read
            /// whole as the Crore, so "1234567890" gives 123 Crore. Groups that are zero add nothing.
            /// </summary>
            public static string translateWholeNumberNew(string number)
            {
                string word = "";
                // PadLeft never shortens, so inputs over nine digits keep their length and every
                // substring is taken from the right.
                number = number.PadLeft(9, '0');
                int length = number.Length;


                word = Oneto99(number.Substring(length - 2, 2)) + word;
                string hun = ones(number.Substring(length - 3, 1));
                word = (hun == "" ? "" : hun + " Hundred ") + word;
                string thou = Oneto99(number.Substring(length - 5, 2));
                word = (thou == "" ? "" : thou + " Thousand ") + word;
                string lac = Oneto99(number.Substring(length - 7, 2));
                word = (lac == "" ? "" : lac + " Lac ") + word;
                // The recursive result ends with a space, so it is trimmed before " Crore " is
                // added.
                string crore = length > 9 ? translateWholeNumberNew(number.Substring(0, length - 7)).Trim() : Oneto99(number.Substring(length - 9, 2));
                word = (crore == "" ? "" : crore + " Crore ") + word;

                return word;
            }

            /// <summary>
            /// Reads only the last two characters of its input. A leading '0' gives the ones word
            /// alone ("07" is "Seven"), a leading '1' gives the teen from tens ("13" is
            /// "Thirteen"), and anything else gives the tens word plus the ones word ("62" is
            /// "Sixty Two"). A zero ones digit leaves a trailing space, and input shorter than two
            /// characters throws.
            /// </summary>
            private static string Oneto99(string number)
            {
                string word = "";
                int length = number.Length;

                if (number.Substring(length - 2, 1) == "0")
                {
                    word = ones(number.Substring(length - 1, 1));
                }
                else if (number.Substring(length - 2, 1) == "1")
                {
                    word = tens(number.Substring(length - 2, 2));
                }
                else
                {
                    word = tens(number.Substring(length - 2, 1) + "0") + " " + ones(number.Substring(length - 1, 1));
                }
                return word;
            }

            /// <summary>
            /// Names 10–19 and whole tens directly. Any other positive value is split into a tens
            /// word and ones() of the remaining digits, while zero or a negative value leaves null.
            /// Non-numeric text makes Convert.ToInt32 throw FormatException.
            /// </summary>
            private static string tens(string digit)
            {
                int digt = Convert.ToInt32(digit);
                string name = null;
                switch (digt)
                {
                    case 10:
                        name = "Ten";
                        break;
                    case 11:
                        name = "Eleven";
                        break;
                    case 12:
                        name = "Twelve";
                        break;
                    case 13:
                        name = "Thirteen";
                        break;
                    case 14:
                        name = "Fourteen";
                        break;
                    case 15:
                        name = "Fifteen";
                        break;
                    case 16:
                        name = "Sixteen";
                        break;
                    case 17:
                        name = "Seventeen";
                        break;
                    case 18:
                        name = "Eighteen";
                        break;
                    case 19:
                        name = "Nineteen";
                        break;
                    case 20:
                        name = "Twenty";
                        break;
                    case 30:
                        name = "Thirty";
                        break;
                    case 40:
                        name = "Fourty";
                        break;
                    case 50:
                        name = "Fifty";
                        break;
                    case 60:
                        name = "Sixty";
                        break;
                    case 70:
                        name = "Seventy";
                        break;
                    case 80:
                        name = "Eighty";
                        break;
                    case 90:
                        name = "Ninety";
                        break;
                    default:
                        if (digt > 0)
                        {
                            name = tens(digit.Substring(0, 1) + "0") + " " + ones(digit.Substring(1));
                        }
                        break;
                }
                return name;
            }

            /// <summary>
            /// Returns an empty string for 0 and for any value outside 1–9.
            /// </summary>
            private static string ones(string digit)
            {
                int digt = Convert.ToInt32(digit);
                string name = "";
                switch (digt)
                {
                    case 0:
                        name = "";
                        break;
                    case 1:
                        name = "One";
                        break;
                    case 2:
                        name = "Two";
                        break;
                    case 3:
                        name = "Three";
                        break;
                    case 4:
                        name = "Four";
                        break;
                    case 5:
                        name = "Five";
                        break;
                    case 6:
                        name = "Six";
                        break;
                    case 7:
                        name = "Seven";
                        break;
                    case 8:
                        name = "Eight";
                        break;
                    case 9:
                        name = "Nine";
                        break;
                }
                return name;
            }
        }
    }
}
