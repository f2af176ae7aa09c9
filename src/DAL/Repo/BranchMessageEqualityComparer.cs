/*
 * Treats two BranchMessage objects as equal whenever their MessageID values match, ignoring every
 * other field, so hash-based collections group messages by ID alone.
 */
using System.Collections.Generic;
using Core.DAL.Entities;

namespace Core.DAL.Repo
{
	class BranchMessageEqualityComparer : IEqualityComparer<BranchMessage>
    {
        public bool Equals(BranchMessage b1, BranchMessage b2)
        {
            if(b1.MessageID == b2.MessageID)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Hashing only MessageID keeps this consistent with Equals, so messages with the same ID
        /// always share a hash.
        /// </summary>
        public int GetHashCode(BranchMessage bx)
        {
            return bx.MessageID.GetHashCode();
        }
    }
}
