/*
 * Plain record for a message with an id, creation date, subject and body text.
 */
using Core.Utilities;
using System;
using System.Data.Entity;

namespace Core.DAL.Entities
{
    public class BranchMessage
    {
        public long MessageID { get; set; }
        public DateTime CreationDate { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
    }
}
