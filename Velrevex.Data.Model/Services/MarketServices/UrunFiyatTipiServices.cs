/*
 * Reads UrunFiyatTipi rows with their Urun, Urun.Envanter, Doviz and Kdv, and prepares new ones.
 * CreateModel resolves the context, runs a supplied query or one built by CreateModelIqueryable,
 * and returns the list. CreateModelIqueryable adds the fixed includes, applies the predicate and
 * hides soft-deleted rows by default. YeniUrunFiyatTipiVarsayilanlar fills defaults from a
 * parameter and from ReadRam lookups, and YeniFiyatEkleValidasyon rejects a missing DovizId, KdvId
 * or Tutar. Running the defaults first can avoid the first two failures when matching Kdv and
 * Doviz records exist.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Velrevex.Data.Model.Services.MarketServices
{
    public  class UrunFiyatTipiServices : Data.Model.Services.StokServices.BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        DbSet<UrunFiyatTipi> dbSet;
        IRenvivelDBContext _renvivelDBContext;
        bool IsDisposed = false;

        public UrunFiyatTipiServices(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<UrunFiyatTipi>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<UrunFiyatTipi>();
        }

        public List<UrunFiyatTipi> CreateModel(Expression<Func<UrunFiyatTipi, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<UrunFiyatTipi> ExternalQuery = null)
        {
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }
            IQueryable<UrunFiyatTipi> Liste;
            if (ExternalQuery == null)
            {
                Liste = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            }
            else
            {
                Liste = ExternalQuery;

            }
            List<UrunFiyatTipi> Sonuc = Liste.ToList();

            return Sonuc;
        }

        public IQueryable<UrunFiyatTipi> CreateModelIqueryable(Expression<Func<UrunFiyatTipi, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }
            IQueryable<UrunFiyatTipi> Liste;

            // The four fixed includes load Urun, its Envanter, Doviz and Kdv for every row. EF
            // composes them with the later Where and Silinmis filter into a single query.
            Liste = (renvivelDBContext as DbContext).Set<UrunFiyatTipi>().Include("Urun").Include("Urun.Envanter").Include("Doviz").Include("Kdv").Where(expression);
            if (!IncludeDeleted)
            {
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


        public Interface.ServiceOperationResult<Data.Model.Stok.UrunFiyatTipi> YeniUrunFiyatTipiVarsayilanlar(Data.Model.Stok.UrunFiyatTipi urunFiyatTipi)
        {
            // The DovizId parameter value is applied only if a Doviz with that Id is found below;
            // otherwise the entity's DovizId keeps its old value.
            var defdov = Convert.ToInt32(Data.Model.Ortak.StokParam.GetParam(StokParamTip.DovizId));
            urunFiyatTipi.MarketUrunFiyatTipiEnum = Interface.MarketUrunFiyatTipiEnum.Standart;
            urunFiyatTipi.MarketHizliSatis = Interface.MarketHizliSatis.Hayir;
            // Picks the first Kdv whose Oran is 8; if none exists, KdvId stays as it was, and
            // validation rejects it if it is still null.
            var kdv = (Interface.Data.ReadRam<Kdv>(x => x.Oran == 8)).FirstOrDefault();
            if(kdv != null)
            {
                urunFiyatTipi.KdvId = kdv.Id;
            }
            // The ?. leaves doviz null if ReadRam returns null, so DovizId is left unchanged in
            // that case too.
            Doviz doviz = Interface.Data.ReadRam<Doviz>(x => x.Id == defdov)?.FirstOrDefault();
            if (doviz != null)
            {
                urunFiyatTipi.DovizId = doviz.Id;
            }

            return new Interface.ServiceOperationResult<UrunFiyatTipi>(true, false, urunFiyatTipi);
        }

        public Interface.ServiceOperationResult<Data.Model.Stok.UrunFiyatTipi> YeniFiyatEkleValidasyon(Data.Model.Stok.UrunFiyatTipi urunFiyatTipi)
        {
            // Checks run in order and stop at the first failure, so only one message is returned.
            // Example: DovizId set, KdvId null and Tutar 0 returns only the Kdv message.
            if (urunFiyatTipi.DovizId == null)
            {
                return new Interface.ServiceOperationResult<UrunFiyatTipi>(false, false, urunFiyatTipi, new List<string>() { "Döviz Boş Geçilemez" });
            }
            else if (urunFiyatTipi.KdvId == null)
            {
                return new Interface.ServiceOperationResult<UrunFiyatTipi>(false, false, urunFiyatTipi, new List<string>() { "Kdv Boş Geçilemez" });
            }
            else if (urunFiyatTipi.Tutar == 0)
            {
                // A Tutar of exactly 0 counts as empty.
                return new Interface.ServiceOperationResult<UrunFiyatTipi>(false, false, urunFiyatTipi, new List<string>() { "Tutar Boş Geçilemez" });
            }
            return new Interface.ServiceOperationResult<UrunFiyatTipi>(true, false, urunFiyatTipi);

        }


        public MarketHrkDetay YeniMarketSatisiOlustur(int UrunId, decimal Miktar, UrunFiyatTipi urunFiyatTipi)
        {
           
            return new MarketHrkDetay();
        }

    }
}
