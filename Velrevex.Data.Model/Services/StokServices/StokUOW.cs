/*
 * Wraps one Entity Framework context as a unit of work. The context is stored as
 * IRenvivelDBContext and handed to six stock services, so they all share its change tracker.
 * Complete saves everything they tracked in one SaveChanges call, and DiscardChanges rolls the
 * tracker back instead. Each use casts the stored context back to DbContext.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class StokUOW : IDisposable
    {
        private IRenvivelDBContext _IRenvivelDbContext;
        /// <summary>
        /// Chains to the DbContext constructor with a shared static context, and Dispose on this
        /// unit of work disposes that same instance.
        /// </summary>
        public StokUOW()
            : this(datastatic._dbContextyeni)
        {

        }
        public StokUOW(DbContext _IRenvivelDbContextParam)
        {
            // A context that does not implement IRenvivelDBContext becomes null here, and every
            // service then receives null.
            ChangeContext(_IRenvivelDbContextParam);
        }
        /// <summary>
        /// Replaces all six service properties with new instances built on the new context; service
        /// references taken before the call still point to the old objects.
        /// </summary>
        public void ChangeContext(DbContext newContext)
        {
            _IRenvivelDbContext = newContext as IRenvivelDBContext;
            StokhrkAnaService = new StokhrkAnaService(_IRenvivelDbContext);
            StokhrkDetayService = new StokhrkDetayService(_IRenvivelDbContext);
            SayimHrkAnaService = new SayimHrkAnaService(_IRenvivelDbContext);
            DepDevirService = new DepDevirService(_IRenvivelDbContext);
            ReceteService = new ReceteService(_IRenvivelDbContext);
            ReceteHrkAnaServices = new ReceteHrkAnaServices(_IRenvivelDbContext);
        }
        /// <summary>
        /// The repository gets the same context as the services, so Complete saves its tracked
        /// changes too.
        /// </summary>
        public Repository<T> GenerateGenericRepository<T>() where T : EnBaseModel
        {
            return new Repository<T>(_IRenvivelDbContext as DbContext);
        }
        /// <summary>
        /// Setting the state to Unchanged attaches a detached entity and keeps SaveChanges from
        /// writing it; a null model returns null without touching the context.
        /// </summary>
        public T SetAsUnchanged<T>(T Model)
          where T : class
        {
            if (Model == null)
                return default(T);
            (_IRenvivelDbContext as DbContext).Entry<T>(Model).State = System.Data.Entity.EntityState.Unchanged;
            return Model;
        }
        public int Complete()
        {
            // SaveChanges returns the number of state entries written to the database.
            int result = (_IRenvivelDbContext as DbContext).SaveChanges();

            return result;
        }

        public void DiscardChanges()
        {
            // The non-Unchanged entries are copied into a list first, because changing states
            // inside the loop alters the tracker's set of entries.
            List<System.Data.Entity.Infrastructure.DbEntityEntry> entities = GetContext.ChangeTracker.Entries().Where(x => x.State != System.Data.Entity.EntityState.Unchanged).ToList();
            // for each changed ef object
            foreach (System.Data.Entity.Infrastructure.DbEntityEntry entity in entities)
            {
                // based on object state
                switch (entity.State)
                {
                    // Example: a price edited from 10 to 12 goes back to 10, and the entry is no
                    // longer sent on save.
                    case System.Data.Entity.EntityState.Modified:
                        {
                            // reset object values to their original values
                            entity.CurrentValues.SetValues(entity.OriginalValues);

                            // reset object state to unchanged
                            entity.State = System.Data.Entity.EntityState.Unchanged;
                            break;
                        }

                    case System.Data.Entity.EntityState.Added:
                        {
                            // detach the entity from context to revert add operation
                            entity.State = System.Data.Entity.EntityState.Detached;

                            break;
                        }

                    case System.Data.Entity.EntityState.Deleted:
                        {
                            // reset object state to unchanged to revert delete operation
                            entity.State = System.Data.Entity.EntityState.Unchanged;

                            break;
                        }
                }
            }
        }
        public void Dispose()
        {
            (_IRenvivelDbContext as DbContext).Dispose();
        }

        public DbContext GetContext { get { return (_IRenvivelDbContext as DbContext); } }

        public StokhrkAnaService StokhrkAnaService { get; set; }
        public StokhrkDetayService StokhrkDetayService { get; set; }
        public SayimHrkAnaService SayimHrkAnaService { get; set; }
        public DepDevirService DepDevirService { get; set; }
        public ReceteService ReceteService { get; set; }
        public ReceteHrkAnaServices ReceteHrkAnaServices { get; set; }
    }
}
