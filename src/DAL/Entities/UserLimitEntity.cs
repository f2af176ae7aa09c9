/*
 * Per-currency decimal limits for maker, checker and sending, with no rule here relating them.
 */
using System.Data.Entity;

namespace Core.DAL.Entities
{
    public class UserLimitEntity
    {
        public string Currency { get; set; }
        public decimal MakerLimit { get; set; }
        public decimal CheckerLimit { get; set; }
        public decimal SendLimit { get; set; }
    }
}
