/*
 * Static entry points for reading models of type T. ReadRam reads from the in-memory cache in
 * GenelStaticler.RenvivelData, and ReadSrv and ReadSrvAsync query the database through
 * Repository<T>. ReadWrite loads rows on a context and returns a DataRw that holds that context,
 * the repository and the rows, so edits can be saved with one SaveChanges. DataRw is that returned
 * bundle, and its Save commits everything its context tracks.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    public static class Data
    {
        public static List<T> ReadRam<T>(Expression<Func<T, bool>> predicate) where T : EnBaseModel
        {
            List<T> liste = GenelStaticler.RenvivelData.GetTableListPredicate<T>(predicate);
            return liste;
        }
        /// <summary>
        /// Every cached row of T.
        /// </summary>
        public static List<T> ReadRam<T>() where T : EnBaseModel
        {
            return ReadRam<T>(s => true);
        }
        /// <summary>
        /// Closes ReadRamBasitGeneric over a runtime Type by reflection, so a caller without a
        /// compile-time T can still read one cached row. ModelTip must derive from EnBaseModel and
        /// have a parameterless constructor, or MakeGenericMethod throws ArgumentException. The
        /// result is cast with as, which gives null when no row is returned.
        /// </summary>
        public static IBaseModel ReadRamBasit(int d, Type ModelTip)
        {
            MethodInfo mf = (typeof(Data)).GetMethod("ReadRamBasitGeneric");
            MethodInfo ReadRamBasitGeneric = mf.MakeGenericMethod(ModelTip);
            return ReadRamBasitGeneric.Invoke(null, new object[] { d }) as IBaseModel;
        }
        public static T ReadRamBasitGeneric<T>(int d) where T : EnBaseModel, new()
        {
            // d is an int, so this call binds to ReadRam<T>(int) and not to the int? overload. An
            // id of 0 therefore returns null without touching the cache.
            return ReadRam<T>(d);
        }
        public static T GetRandom<T>(Expression<Func<T, bool>> predicate, Random rand) where T : EnBaseModel
        {
            return GenelStaticler.RenvivelData.GetRandom(predicate, rand);
        }
        /// <summary>
        /// Unlike the int overload, 0 is not treated as empty here: (int?)0 is passed on to
        /// GetTableListTek, and only null returns null at once.
        /// </summary>
        public static T ReadRam<T>(int? d) where T : EnBaseModel , new()
        {
            if (d == null) return null;
            T row = GenelStaticler.RenvivelData.GetTableListTek<T>(d.Value);
            return row;
        }
        public static T ReadRam<T>(int d) where T : EnBaseModel
        {
            if (d == 0) return null;
            T row = GenelStaticler.RenvivelData.GetTableListTeknullli<T>(d);
            return row;
        }
        public static List<T> ReadSrv<T>(Expression<Func<T, bool>> predicate,
            IRepository<T> Repository = null) where T : EnBaseModel
        {
            try
            {
                List<T> liste = new List<T>();
                // Without a repository, a new one is made and GetAll is used; a supplied
                // repository goes through GetAllAttachli instead.
                if (Repository == null)
                {
                    Repository = new Repository<T>();
                    liste = (Repository.GetAll(predicate)).ToList();
                }
                else
                {
                    liste = (Repository.GetAllAttachli(predicate)).ToList();
                }
                return liste;
            }
            catch (Exception)
            {
                // The catch only rethrows, so the original stack trace is kept.
                throw;
            }
        }
        public static List<T> ReadSrv<T>(Expression<Func<T, bool>> predicate, string[] list,
            Repository<T> Repository = null) where T : EnBaseModel
        {
            try
            {
                List<T> liste = new List<T>();
                // Same choice as above, with list passed through to the repository.
                if (Repository == null)
                {
                    Repository = new Repository<T>();
                    liste = Repository.GetAll(predicate, list).ToList();
                }
                else
                {
                    liste = Repository.GetAllAttachli(predicate, list).ToList();
                }
                return liste;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static async Task<List<T>> ReadSrvAsync<T>(Expression<Func<T, bool>> predicate, string[] list,
            CancellationToken ct) where T : EnBaseModel
        {
            // The repository is created with the token and disposed once the list has been read.
            // The overload below leaves disposal to its caller.
            IRepository<T> Repository = new Repository<T>(ct);
            var liste = await ReadSrvAsync(predicate, list, ct, Repository);
            Repository.Dispose();
            return liste;
        }
        public static async Task<List<T>> ReadSrvAsync<T>(Expression<Func<T, bool>> predicate, string[] list,
            CancellationToken ct, IRepository<T> Repository) where T : EnBaseModel
        {
            var query = Repository.GetAllAttachli(predicate, list);
            // ToListAsync is Entity Framework's asynchronous materialization and observes ct, so a
            // cancellation can end the read with an OperationCanceledException.
            var liste = await query.ToListAsync(ct);
            return liste;
        }
        public static T ReadSrv<T>(int d) where T : EnBaseModel
        {
            try
            {
                // Uses the shared context in datastatic._dbContextyeni rather than a new one. It
                // returns the first row whose Id equals d, or null.
                var baseRepository = new Repository<T>(datastatic._dbContextyeni);
                List<T> liste = (baseRepository.GetAll(s => s.Id == d)).ToList();
                var row = liste.FirstOrDefault();
                return row;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static T ReadSrv<T>(int d, params string[] list) where T : EnBaseModel
        {
            try
            {
                // A new Repository<T> is built on each call, and list is passed to GetAll.
                var baseRepository = new Repository<T>();
                List<T> liste = (baseRepository.GetAll(s => s.Id == d, list)).ToList();
                var row = liste.FirstOrDefault();
                return row;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null when there is no Id.
        /// </summary>
        public static T ReadSrv<T>(int? d, params string[] list) where T : EnBaseModel
        {
            // Example: a null d gives null. d 5 with no strings calls ReadSrv<T>(5) on the shared
            // context, and d 5 with strings builds a new repository. With zero strings,
            // ReadSrv<T>(d.Value) binds to the single-int overload, because C# prefers it over the
            // params form.
            return !d.HasValue ? null : list.Length == 0 ? ReadSrv<T>(d.Value) : ReadSrv<T>(d.Value, list);
        }
        public static T ReadSrv<T>(int d, string[] list, DbContext Context) where T : EnBaseModel
        {
            try
            {
                // Reads through the caller's context, so the row is tracked there.
                var baseRepository = new Repository<T>(Context);
                List<T> liste = (baseRepository.GetAll(s => s.Id == d, list)).ToList();
                var row = liste.FirstOrDefault();
                return row;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static IDataRw<T> ReadWrite<T>(Expression<Func<T, bool>> predicate, IRenvivelDBContext renvivelDBContext, params string[] list) where T : EnBaseModel
        {
            IRenvivelDBContext Context = renvivelDBContext;
            // The cast requires the context to derive from DbContext; otherwise
            // InvalidCastException is thrown.
            IRepository<T> Repository = new Repository<T>((DbContext)Context);
            var liste = Repository.GetAllAttachli(predicate, list).ToList();
            var ret = new DataRw<T>();
            // Context is set to the context that loaded the rows, replacing the one made by the
            // DataRw constructor, so that Save commits changes to these rows.
            ret.Context = Context;
            ret.Repository = Repository;
            foreach (var item in liste)
            {
                // Each row gets aktifrep set to the repository that loaded it.
                item.aktifrep = Repository;
            }

            ret.DataList = liste;
            return ret;
        }
        public static IDataRw<T> ReadWrite<T>(Expression<Func<T, bool>> predicate, params string[] list) where T : EnBaseModel
        {
            // Each call gets a fresh context, which the caller reaches through the returned
            // DataRw.
            IRenvivelDBContext Context = GenelStaticler.RenvivelData.CreateNewRenvivelContext();
            IRepository<T> Repository = new Repository<T>((DbContext)Context);
            var liste = Repository.GetAllAttachli(predicate, list).ToList();
            var ret = new DataRw<T>();
            ret.Context = Context;
            ret.Repository = Repository;
            foreach (var item in liste)
            {
                item.aktifrep = Repository;
            }

            ret.DataList = liste;
            return ret;
        }
        public static IDataRw<T> ReadWrite<T>(int d, params string[] list) where T : EnBaseModel
        {
            IRenvivelDBContext Context = GenelStaticler.RenvivelData.CreateNewRenvivelContext();
            IRepository<T> Repository = new Repository<T>((DbContext)Context);
            // When no row matches, Data stays null and no aktifrep is set.
            var row = Repository.GetAllAttachli(d, list).FirstOrDefault();
            if (row != null) row.aktifrep = Repository;
            var ret = new DataRw<T>();
            ret.Context = Context;
            ret.Repository = Repository;
            ret.Data = row;
            return ret;
        }
        public static IDataRw<T> ReadWrite<T>(int d, IRenvivelDBContext context, params string[] list) where T : EnBaseModel
        {
            IRepository<T> Repository = new Repository<T>((DbContext)context);
            var row = Repository.GetAllAttachli(d, list).FirstOrDefault();
            if (row != null) row.aktifrep = Repository;
            var ret = new DataRw<T>();
            ret.Context = context;
            ret.Repository = Repository;
            ret.Data = row;
            return ret;
        }
    }
    public class DataRw<T> : IDataRw<T> where T : EnBaseModel
    {
        public DataRw()
        {
            // Each DataRw starts with its own new context, so Save works even if none is assigned
            // later; the ReadWrite methods overwrite it.
            Context = GenelStaticler.RenvivelData.CreateNewRenvivelContext();
        }

        public IRenvivelDBContext Context { get; set; }
        public List<T> DataList { get; set; }
        public IRepository<T> Repository { get; set; }
        public T Data { get; set; }
        public List<IModelResult> ModelValidate()
        {
            return null;
        }
        public void Save()
        {
            // SaveChanges commits every change tracked by Context, not only changes to Data or
            // DataList.
            Context.SaveChanges();
        }
        public void Dispose(bool disposing)
        {
        }
    }
}
