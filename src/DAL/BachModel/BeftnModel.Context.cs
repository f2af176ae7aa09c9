/*
 * Entity Framework ObjectContext for the container named BeftnEntities, offering three ways to
 * connect and one stored-function wrapper. Each constructor turns on lazy loading, so navigation
 * properties of entities loaded through this context fetch related rows on first access.
 */
namespace Core.DAL.BachModel
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
    public partial class BeftnEntities : ObjectContext
    {
        /// <summary>
        /// "name=BeftnEntities" makes EF look up the connection string of that name in the
        /// application configuration.
        /// </summary>
        public BeftnEntities()
            : base("name=BeftnEntities", "BeftnEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public BeftnEntities(string connectionString)
            : base(connectionString, "BeftnEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public BeftnEntities(EntityConnection connection)
            : base(connection, "BeftnEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public ObjectResult<SettlementSumOnlyByType_Result> SettlementSumOnlyByType(string ownbank, Nullable<System.DateTime> settDate, Nullable<int> itemtype)
        {
            // A null argument becomes a typed parameter with no value, so the database receives a
            // NULL of the right type. For example, itemtype = null yields an int-typed NULL for
            // the itemtype parameter.
            var ownbankParameter = ownbank != null ?
                new ObjectParameter("ownbank", ownbank) :
                new ObjectParameter("ownbank", typeof(string));
    
            var settDateParameter = settDate.HasValue ?
                new ObjectParameter("settDate", settDate) :
                new ObjectParameter("settDate", typeof(System.DateTime));
    
            var itemtypeParameter = itemtype.HasValue ?
                new ObjectParameter("itemtype", itemtype) :
                new ObjectParameter("itemtype", typeof(int));
    
            // Runs the SettlementSumOnlyByType function import and maps each row to
            // SettlementSumOnlyByType_Result. The returned ObjectResult can be enumerated only
            // once.
            return base.ExecuteFunction<SettlementSumOnlyByType_Result>("SettlementSumOnlyByType", ownbankParameter, settDateParameter, itemtypeParameter);
        }
    }
}
