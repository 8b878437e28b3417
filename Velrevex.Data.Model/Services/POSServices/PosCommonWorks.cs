/*
 * Bundles one Entity Framework context with the POS services built on it, so that they all read
 * and write through the same change tracker. The constructor casts the context to
 * IRenvivelDBContext and passes that one instance to every service. The parameterless constructor
 * uses datastatic._dbContextyeni. Callers change entities through the services. They then call
 * Complete to write every pending change in one SaveChanges, or DiscardChanges to roll the tracker
 * back. Dispose disposes the shared context, so none of the services can be used after it.
 */
using System;
using System.Linq;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.POSServices
{



    public class PosCommonWorks : IDisposable
    {

        private IRenvivelDBContext _IRenvivelDbContext;

        public PosCommonWorks() : this(datastatic._dbContextyeni)
        {

        }

        public PosCommonWorks(System.Data.Entity.DbContext _IRenvivelDbContextParam)
        {
            // The "as" cast yields null if the context does not implement IRenvivelDBContext, and
            // every service below then gets null.
            _IRenvivelDbContext = _IRenvivelDbContextParam as IRenvivelDBContext;
            this.PosOperationServices = new PosOperationServices(_IRenvivelDbContext);
            this.PosSatKodOperationService = new PosSatKodOperationService(_IRenvivelDbContext);
            this.PosOdemelerService = new PosOdemelerService(_IRenvivelDbContext);
            this.PosMasaService = new PosMasaService(_IRenvivelDbContext);
            this.PosSipDetayService = new PosSipDetayService(_IRenvivelDbContext);
            this.PosOdemeTipiService = new PosOdemeTipiService(_IRenvivelDbContext);
            this.PosYaziciBaglantiService = new PosYaziciBaglantiService(_IRenvivelDbContext);
            this.PosDepService = new PosDepService(_IRenvivelDbContext);
            this.PosAdisyonService = new Pos.PosAdisyonService( _IRenvivelDbContext );
            this.PosAltKategoriService = new PosAltKategoriService( _IRenvivelDbContext );
        }


        /// <summary>
        /// The repository wraps the same context as the services, so Complete writes its changes
        /// and DiscardChanges undoes them.
        /// </summary>
        public Repository<T> GenerateGenericRepository<T>()
                where T : EnBaseModel
        {
            return new Repository<T>(_IRenvivelDbContext as System.Data.Entity.DbContext);
        }

        /// <summary>
        /// Setting the state to Unchanged makes the next SaveChanges skip the entity, and it
        /// attaches the entity to the context if it was detached. A null model returns null without
        /// touching the context.
        /// </summary>
        public T SetAsUnchanged<T>(T Model)
            where T : class
        {
            if (Model == null) return default(T);

            (_IRenvivelDbContext as System.Data.Entity.DbContext).Entry<T>(Model).State = System.Data.Entity.EntityState.Unchanged;
            return Model;
        }

        /// <summary>
        /// Returns the number of entries that SaveChanges reports as written, so 0 means nothing
        /// was pending.
        /// </summary>
        public int Complete()
        {


            return (_IRenvivelDbContext as System.Data.Entity.DbContext).SaveChanges();
        }

        public void DiscardChanges()
        {
            // ToList takes a snapshot first, because the loop below changes entry states, which
            // alters the tracker's entries while they would still be enumerated.
            var changedEntries = GetContext.ChangeTracker.Entries()
                .Where(x => x.State != System.Data.Entity.EntityState.Unchanged).ToList();


            foreach (var entry in changedEntries)
                switch (entry.State)
                {
                    // Copying the original values back undoes property edits before the entry is
                    // marked Unchanged. Setting the state alone would keep the edited values in
                    // memory.
                    case System.Data.Entity.EntityState.Modified:
                        entry.CurrentValues.SetValues(entry.OriginalValues);
                        entry.State = System.Data.Entity.EntityState.Unchanged;
                        break;
                    case System.Data.Entity.EntityState.Added:
                        entry.State = System.Data.Entity.EntityState.Detached;
                        break;
                    case System.Data.Entity.EntityState.Deleted:
                        entry.State = System.Data.Entity.EntityState.Unchanged;
                        break;
                }
        }

        public void Dispose()
        {
            (_IRenvivelDbContext as System.Data.Entity.DbContext).Dispose();
        }

        public System.Data.Entity.DbContext GetContext
        {
            get
            {
                return _IRenvivelDbContext as System.Data.Entity.DbContext;
            }
        }
        public PosSipDetayService PosSipDetayService { get; set; }
        public PosOperationServices PosOperationServices { get; set; }
        public PosSatKodOperationService PosSatKodOperationService { get; set; }
        public PosOdemelerService PosOdemelerService { get; set; }
        public PosMasaService PosMasaService { get; set; }
        public PosOdemeTipiService PosOdemeTipiService { get; set; }
        public PosYaziciBaglantiService PosYaziciBaglantiService { get; set; }
        public PosDepService PosDepService { get; set; }
        public Pos.PosAdisyonService PosAdisyonService { get; set; }
        public PosAltKategoriService PosAltKategoriService { get; set; }
    }
}
