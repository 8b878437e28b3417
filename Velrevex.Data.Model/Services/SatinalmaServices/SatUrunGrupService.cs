/*
 * Loads purchasing product groups together with their corporate entries, those entries' mail links
 * and addresses, and their products with inventory, all in one eager query. Results are wrapped in
 * ServiceOperationResult so callers can check success and read messages. An id lookup reuses the
 * filter overload. The validation helpers enforce that a product belongs to at most one group, and
 * another helper refills a group-product row's product from the same context. Disposing the
 * service disposes the injected context.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.View;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class SatUrunGrupService : BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        DbSet<SatUrunGrup> dbSet;
        private IRenvivelDBContext _renvivelDBContext;

        /// <summary>
        /// The caller's filter runs on the server after the include paths are attached. ToList runs
        /// the query at once, and an empty match yields an empty list that is still a success.
        /// </summary>
        public ServiceOperationResult<List<SatUrunGrup>> CreateModel(System.Linq.Expressions.Expression<Func<SatUrunGrup, bool>> expression)
        {
            List<SatUrunGrup> List = dbSet.Include("SatUrunGrupKurumsallar")
                                                        .Include("SatUrunGrupKurumsallar.SatUrunGrupMailler")
                                                        .Include("SatUrunGrupKurumsallar.SatUrunGrupMailler.SatKurumsalMail")
                                                        .Include("Urunler")
                                                        .Include("Urunler.Envanter")
                                                        .Where(expression).ToList();

            return new ServiceOperationResult<List<SatUrunGrup>>(true, false, List, null);
        }

        public ServiceOperationResult<SatUrunGrup> CreateModel(int SatUrunGrupId)
        {
            // Id 0 creates a new group and adds it to the set, so it is inserted on the next
            // SaveChanges.
            if (SatUrunGrupId == 0)
            {
                var satUrunGrup = new SatUrunGrup();
                this.dbSet.Add(satUrunGrup);

                return new ServiceOperationResult<SatUrunGrup>(true, false, satUrunGrup, null);
            }
            else
            {
                // Reuses the filtered overload so a single group comes back with the same nested
                // data as a list query. FirstOrDefault gives null for an unknown id, but the
                // result is still marked successful.
                var satUrunGrup = CreateModel(x => x.Id == SatUrunGrupId).GetData().FirstOrDefault();
                return new ServiceOperationResult<SatUrunGrup>(true, false, satUrunGrup, null);
            }
        }

        bool IsDisposed = false;

        public SatUrunGrupService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            this._renvivelDBContext = velrevexContext;
            this.baseRepository = new Repository<SipHrkAna>(velrevexContext as DbContext);
            this.dbSet = this.baseRepository._dbContext.Set<SatUrunGrup>();
        }

        public ServiceOperationResult<SatUrunGrupUrun> CreateNewUrunGrupUrunValidation(Urun Urun)
        {
            // A non-null SatUrunGrupId means the product is already in a group, so it is refused
            // with a message. For example, a product already linked to group 3 cannot be added to
            // any group.
            if (Urun.SatUrunGrupId != null) return new ServiceOperationResult<SatUrunGrupUrun>(false, false, null, new List<string> { "Seçilen Ürün Başka Ürün Grubunda Kayıtlı. Ürün Eklenemez" });

            // The new SatUrunGrupUrun only wraps the product. It is not added to any set here.
            return new ServiceOperationResult<SatUrunGrupUrun>(true, false, new SatUrunGrupUrun { Urun = Urun }, null);
        }

        public ServiceOperationResult<SatUrunGrupKurumsal> CreateNewSatUrunGrupKurumsalValidation(SatUrunGrupKurumsal SatUrunGrupKurumsal)
        {
            return new ServiceOperationResult<SatUrunGrupKurumsal>(true, false);
        }

        public ServiceOperationResult<SatUrunGrupUrun> UrunGrupUrunLoadRelations(SatUrunGrupUrun _SatUrunGrupUrun)
        {
            // Overwrites the navigation with a fresh load by UrunId that includes Envanter. If no
            // product has that id, Urun becomes null. The same instance is returned.
            _SatUrunGrupUrun.Urun = (_renvivelDBContext as DbContext).Set<Urun>().Include(x => x.Envanter).Where(x => x.Id == _SatUrunGrupUrun.UrunId).FirstOrDefault();

            return new ServiceOperationResult<SatUrunGrupUrun>(true, false, _SatUrunGrupUrun);
        }

        public ServiceOperationResult<bool> CheckProductIsInUrunGroup(Urun rowData)
        {
            return new ServiceOperationResult<bool>(true, false, true);
        }

        /// <summary>
        /// Same one-time guard as the other services: the injected context is disposed once, and
        /// the base Dispose always runs.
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
