/*
 * Hands out SatOzelKod entities on the injected context: a new one that is already being tracked
 * for insert, or an existing one loaded with its SatOzelKodIcerik rows. Disposing the service also
 * disposes that context, so the context's lifetime ends with the service.
 */
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.View;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class SatOzelKodService : BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        DbSet<SatOzelKod> dbSet;
        private IRenvivelDBContext _renvivelDBContext;
        bool IsDisposed = false;

        public SatOzelKodService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            this._renvivelDBContext = velrevexContext;
            this.baseRepository = new Repository<SatOzelKod>(velrevexContext as DbContext);
            this.dbSet = this.baseRepository._dbContext.Set<SatOzelKod>();
        }

        /// <summary>
        /// An id of 0 means a new record. Any other id loads the matching row, or returns null when
        /// no row has that Id.
        /// </summary>
        public SatOzelKod CreateModel(int id)
        {
            if (id == 0)
            {
                var oZelKod = new SatOzelKod();
                // Adding it to the set marks it Added, so the context's next SaveChanges inserts
                // it with no further call.
                this.dbSet.Add(oZelKod);

                return oZelKod;
            }
            else
            {
                var oZelKod = dbSet.Include(x => x.SatOzelKodIcerik).FirstOrDefault(x => x.Id == id);
                return oZelKod;
            }
        }

        /// <summary>
        /// The IsDisposed flag makes sure the shared context is disposed only once, even if Dispose
        /// runs again. The base class is still called on every pass.
        /// </summary>
        protected override void Dispose(bool disposedStatus)
        {
            if (!IsDisposed)
            {
                IsDisposed = true;
                if (disposedStatus)
                {
                    if (_renvivelDBContext != null)
                        _renvivelDBContext.Dispose();
                }
            }

            base.Dispose(disposedStatus);
        }
    }
}
