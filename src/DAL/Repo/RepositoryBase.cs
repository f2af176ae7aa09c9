/*
 * Base class for the repositories. It holds one lazily created EFT_NewEntities context, two save
 * helpers and the IsError and Message outcome fields that subclasses set.
 */
using Core.DAL.EFTModel;

namespace Core.DAL.Repo
{
    public class RepositoryBase
    {
        private EFT_NewEntities _db;

        /// <summary>
        /// Passing a db lets several repositories share one context. Saving through any of them
        /// then writes every change tracked in that context. Without a db, each instance creates
        /// its own context.
        /// </summary>
        public static T GetNew<T>(EFT_NewEntities db = null) where T : RepositoryBase, new()
        {
            if (db != null)
            {
                return new T() {DB = db };
            }
            return new T();
        }

        public EFT_NewEntities DB
        {
            get
            {
                // The context is created on first access and reused afterwards.
                _db = _db ?? new EFT_NewEntities();
                return _db;
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Lets exceptions propagate, and the subclasses catch them. SaveChanges below swallows
        /// them and returns false instead.
        /// </summary>
        public void SaveAll()
        {
            DB.SaveChanges();
        }

        public bool SaveChanges()
        {
            try
            {
                DB.SaveChanges();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool IsError { get; set; }
        public string Message { get; set; }

        public void SetError(bool isError, string message)
        {
            IsError = isError;
            Message = message;
        }
    }
}
