/*
 * Holds a certificate name and expiry text; ExpiryDate parses Expiry through
 * Extensions.GetDateFromString on every read.
 */
using Core.Utilities;
using System;
using System.Data.Entity;

namespace Core.DAL.Entities
{
    public class CertSettings
    {
        public string Cn { get; set; }
        public string Expiry { get; set; }
        public DateTime ExpiryDate { get { return Extensions.GetDateFromString(Expiry); } }

    }
}
