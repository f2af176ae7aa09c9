/*
 * Extension helpers on enums, strings, exceptions and the EFT_NewEntities context. Only
 * GetSequenceNumber keeps state: a lock shared by every call in the process.
 */
using System;
using System.Linq.Expressions;
using Core.DAL.EFTModel;

namespace Core.Utilities
{
    public static class Extensions
    {
        /// <summary>
        /// Only underscores change, so ItemType.ILF_Return reads "ILF Return".
        /// </summary>
        public static string ToWords(this Enum enumObject)
        {
            return enumObject.ToString().Replace('_', ' ');
        }

        /// <summary>
        /// len must not be negative for a non-empty string, or Substring throws.
        /// </summary>
        public static string subStringOurs(this string st, int len)
        {
            if (string.IsNullOrEmpty(st))
                return string.Empty;

            return st.Length > len ? st.Substring(0, len) : st;
        }

        private static object dblock = new object();

        /// <summary>
        /// Holds the lock across the GetTraceSequence call, so calls from any thread in this
        /// process run one at a time. The result is read from the SeqNum output parameter once the
        /// call returns.
        /// </summary>
        public static long GetSequenceNumber(this EFT_NewEntities db, string seqName, int count)
        {
            System.Data.Entity.Core.Objects.ObjectParameter outPut = new System.Data.Entity.Core.Objects.ObjectParameter("SeqNum", typeof(long));
            bool lockTaken = false;
            
            try
            {
                System.Threading.Monitor.Enter(dblock, ref lockTaken);
                db.GetTraceSequence(seqName, count, outPut);
            }
            finally
            {
                if (lockTaken)
                { System.Threading.Monitor.Exit(dblock); }
            }            

            return (long)outPut.Value;
        }

        /// <summary>
        /// Only the first inner exception is included.
        /// </summary>
        public static string FullMessage(this Exception ex)
        {
            return ex.Message + (ex.InnerException != null ? (" : " + ex.InnerException.Message) : "");
        }

        public static DateTime GetDateFromString(this string date)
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
    }
}
