/*
 * Exception type for the RtgsWeb data layer, carrying a message and optionally an inner exception.
 */
using System;

namespace RtgsWeb.DAL
{
    [Serializable]
    public class EftException : Exception
    {
        public EftException(string message) : base(message)
        {
        }

        public EftException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
