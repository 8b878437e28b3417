/*
 * Reads UrunBarkod rows together with their Urun and that Urun's Envanter, and prepares new
 * barcodes. CreateModel picks the context, runs a supplied query or one built by
 * CreateModelIqueryable, then materializes it. CreateModelIqueryable eager-loads Urun and
 * Urun.Envanter, applies the predicate, hides rows flagged Silinmis unless IncludeDeleted is true,
 * and adds caller includes. For a new barcode, YeniUrunBarkodVarsayilanlar sets defaults and
 * YeniBarkodEkleValidasyon checks it; both return the same entity wrapped in a
 * ServiceOperationResult.
 */
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Velrevex.Data.Model.Services.MarketServices
{
    public class UrunBarkodServices : BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        DbSet<UrunBarkod> dbSet;
        IRenvivelDBContext _renvivelDBContext;
        bool IsDisposed = false;

        public UrunBarkodServices(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<UrunBarkod>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<UrunBarkod>();
        }

        public List<UrunBarkod> CreateModel(Expression<Func<UrunBarkod, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<UrunBarkod> ExternalQuery = null)
        {
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }
            IQueryable<UrunBarkod> Liste;
            if (ExternalQuery == null)
            {
                Liste = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            }
            else
            {
                Liste = ExternalQuery;

            }
            List<UrunBarkod> Sonuc = Liste.ToList();

            return Sonuc;
        }

        public IQueryable<UrunBarkod> CreateModelIqueryable(Expression<Func<UrunBarkod, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }
            IQueryable<UrunBarkod> Liste;

            // Including Urun.Envanter also loads Urun, so a caller passing either path again in
            // Includes adds nothing new.
            Liste = (renvivelDBContext as DbContext).Set<UrunBarkod>().Include("Urun").Include("Urun.Envanter").Where(expression);
            if (!IncludeDeleted)
            {
                // Only rows whose Silinmis is exactly true are removed here.
                Liste = Liste.Where(x => x.Silinmis != true);
            }

            if (Includes != null)
            {
                foreach (string include in Includes)
                {
                    Liste = Liste.Include(include);
                }

            }
            return Liste;
        }


        public Interface.ServiceOperationResult<Data.Model.Stok.UrunBarkod> YeniUrunBarkodVarsayilanlar(Data.Model.Stok.UrunBarkod urunBarkod)
        {
            // Marking the new barcode as not deleted lets it pass the Silinmis filter above once
            // it is saved.
            urunBarkod.Silinmis = false;
            return new Interface.ServiceOperationResult<UrunBarkod>(true, false, urunBarkod);
        }
        public Interface.ServiceOperationResult<Data.Model.Stok.UrunBarkod> YeniBarkodEkleValidasyon(Data.Model.Stok.UrunBarkod urunBarkod)
        {
            // Only null is rejected; an empty or whitespace code passes and yields a success
            // result.
            if (urunBarkod.UrunBarkodKodu == null)
            {
                return new Interface.ServiceOperationResult<UrunBarkod>(false, false, urunBarkod, new List<string>() { "Barkod Kodu Boş Geçilemez" });
            }
            return new Interface.ServiceOperationResult<UrunBarkod>(true, false, urunBarkod);

        }



    }
}
