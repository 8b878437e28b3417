/*
 * Builds and edits market sales receipts: a MarketHrkAna header with MarketHrkDetay lines, each
 * priced in its own currency and converted into TlTutar with the daily rate.
 * YeniMarketHrkAnaOlustur creates a header. YeniMarketSatisiOlustur creates a priced line, and
 * YeniMarketSatisiFiseEkle attaches it to the header. MiktarArttir and MarketFisiGüncelle change
 * existing lines and reprice them through MarketSatisDovizFiyatiniAyarla. Both pricing methods
 * read the market date and the base-currency id from StokParam, then look up that day's Kur row.
 * None of the editing methods saves anything; each changes objects in memory.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Data.Model.Stok;
using System.Data.Entity.Migrations;
using System.Data.Entity.Infrastructure;

namespace Velrevex.Data.Model.Services.MarketServices
{
    public class MarketHrkAnaServices : BaseRenvivelService
    {
        public IBaseRepository baseRepository;

        public DbSet<MarketHrkAna> dbSet;
        private IRenvivelDBContext _renvivelDBContext;


        bool IsDisposed = false;




        /// <summary>
        /// The same context serves as the fallback in CreateModel and is handed to a repository
        /// through an as cast to DbContext.
        /// </summary>
        public MarketHrkAnaServices(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<MarketHrkAna>(velrevexContext as DbContext); dbSet = baseRepository._dbContext.Set<MarketHrkAna>();
        }
        /// <summary>
        /// Falls back to the context given at construction. An ExternalQuery replaces the whole
        /// built query, so that query's own filters and includes decide the result.
        /// </summary>
        public List<MarketHrkAna> CreateModel(Expression<Func<MarketHrkAna, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<MarketHrkAna> ExternalQuery = null)
        {
            if (_renvivelDBContextParam == null) { _renvivelDBContextParam = _renvivelDBContext; }
            IQueryable<MarketHrkAna> _EntityQuery;
            if (ExternalQuery == null)
            {
                _EntityQuery = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            }
            else
            {
                _EntityQuery = ExternalQuery;
            }

            List<MarketHrkAna> _Model = _EntityQuery.ToList();
            return _Model;
        }

        /// <summary>
        /// Wraps each header in a MarketSatisView, keeping the input order; an empty list gives an
        /// empty list.
        /// </summary>
        public List<MarketSatisView> PrepareMarketSatisView(List<MarketHrkAna> marketSatisList)
        {
            List<MarketSatisView> marketSatisViewList = new List<MarketSatisView>();
            foreach (var item in marketSatisList)
            {
                marketSatisViewList.Add(new MarketSatisView { MarketHrkAna = item });
            }
            return marketSatisViewList;
        }
        public IQueryable<MarketHrkAna> CreateModelIqueryable(Expression<Func<MarketHrkAna, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null) { renvivelDBContext = GetContext as IRenvivelDBContext; }



            // Every query built here eager-loads each line with its product and the product's
            // price type, as well as the department and the user, before the caller's filter is
            // applied.
            IQueryable<MarketHrkAna> _dbQuery = (renvivelDBContext as DbContext).Set<MarketHrkAna>().Include("MarketHrkDetaylar.Urun").Include("MarketHrkDetaylar.Urun.UrunFiyatTipi").Include("DepartmanAna").Include("MarketHrkDetaylar").Include("Kullanici").Where(expression);
            // Headers flagged Silinmis are dropped unless IncludeDeleted is set. Lines flagged as
            // deleted are still loaded with their header.
            if (!IncludeDeleted)
            {
                _dbQuery = _dbQuery.Where(x => x.Silinmis == false);
            }


            if (Includes != null)
            {
                foreach (var item in Includes)
                {
                    _dbQuery = _dbQuery.Include(item);
                }
            }
            return _dbQuery;
        }
        public MarketHrkAna YeniMarketHrkAnaOlustur()
        {
            // The receipt date comes from the Market_Tarih setting, not from the clock, while Saat
            // takes the current local time of day.
            DateTime marketTarih = Convert.ToDateTime(StokParam.GetParam(StokParamTip.Market_Tarih));
            MarketHrkAna marketHrkAna = new MarketHrkAna();
            marketHrkAna.Tarih = marketTarih;
            marketHrkAna.DepartmanAnaId = 2;
            marketHrkAna.KullaniciId = OnburoParams.KullaniciId;

            marketHrkAna.Saat = DateTime.Now.TimeOfDay;
            // FisNo is the number of seconds since the Unix epoch in UTC, written as text with any
            // fractional part, in the current culture's number format.
            marketHrkAna.FisNo = DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds.ToString();

            return marketHrkAna;
        }
        public ServiceOperationResult<MarketHrkDetay> MiktarArttir(MarketHrkDetay marketHrkDetay, decimal Miktar)
        {
            // Quantity is added first, so both totals use the new count: for example, Miktar 2
            // plus 1 at unit price 5 gives 15 for both. The repricing call can then replace
            // TlTutar with the rate-converted amount, and the result always reports success.
            marketHrkDetay.Miktar += Miktar;
            marketHrkDetay.TlTutar = marketHrkDetay.UrunFiyatTipi.Tutar * marketHrkDetay.Miktar;
            marketHrkDetay.Tutar = marketHrkDetay.UrunFiyatTipi.Tutar * marketHrkDetay.Miktar;
            MarketSatisDovizFiyatiniAyarla(marketHrkDetay);
            return new ServiceOperationResult<MarketHrkDetay>(true, false, marketHrkDetay);
        }
        public void MarketSatisDovizFiyatiniAyarla(MarketHrkDetay marketHrkDetay)
        {
            DateTime marketTarih = Convert.ToDateTime(StokParam.GetParam(StokParamTip.Market_Tarih));

            int stokGenelParamDovizTL = Convert.ToInt32(StokParam.GetParam(StokParamTip.GenelParamDovizTL));
            // The rate is looked up for the market date and the price type's currency. A day with
            // no Kur row that is not deleted leaves kur null.
            Kur kur = GetContext.Set<Kur>().FirstOrDefault(x => x.Tarih == marketTarih && x.DovizId == marketHrkDetay.UrunFiyatTipi.DovizId && x.Silinmis == false);
            // Without a rate, a foreign-currency line only gets a message and keeps its previous
            // Tutar and TlTutar.
            if (kur == null && marketHrkDetay.DovizId != stokGenelParamDovizTL)
            {
                GenelStaticler.UserMessages.MesajVer("Günlük Kur Bulunamadı Dövizli Satış Yapılamamaktadır.");
            }
            else
            {


                if (marketHrkDetay.DovizId == stokGenelParamDovizTL)
                {
                    marketHrkDetay.Tutar = marketHrkDetay.UrunFiyatTipi.Tutar * marketHrkDetay.Miktar;
                    marketHrkDetay.TlTutar = marketHrkDetay.UrunFiyatTipi.Tutar * marketHrkDetay.Miktar;
                }
                else if (marketHrkDetay.DovizId != stokGenelParamDovizTL)
                {
                    marketHrkDetay.Tutar = marketHrkDetay.UrunFiyatTipi.Tutar * marketHrkDetay.Miktar;
                    // Tutar stays in the line's currency while TlTutar is converted with the rate:
                    // unit price 10, quantity 3 and rate 30 give Tutar 30 and TlTutar 900.
                    marketHrkDetay.TlTutar = marketHrkDetay.UrunFiyatTipi.Tutar * (decimal)kur.KurTutar * marketHrkDetay.Miktar;
                }
            }
        }

        public MarketOdemeTip MarketOdemeTipTutarHesapla(MarketOdemeTip marketOdemeTip)
        {
            DateTime marketTarih = Convert.ToDateTime(StokParam.GetParam(StokParamTip.Market_Tarih));

            int stokGenelParamDovizTL = Convert.ToInt32(StokParam.GetParam(StokParamTip.GenelParamDovizTL));
            // Looks up the same day's rate, this time for the payment's currency.
            Kur kur = GetContext.Set<Kur>().FirstOrDefault(x => x.Tarih == marketTarih && x.DovizId == marketOdemeTip.DovizId && x.Silinmis == false);

            // With no rate, or when the payment is in the base currency, the amount is left
            // unchanged.
            if (kur == null && marketOdemeTip.DovizId != stokGenelParamDovizTL)
            {
                marketOdemeTip.Tutar = 1 * marketOdemeTip.Tutar;
            }
            else
            {
                if (marketOdemeTip.DovizId == stokGenelParamDovizTL)
                {
                    marketOdemeTip.Tutar = 1 * marketOdemeTip.Tutar;
                }
                else if (marketOdemeTip.DovizId != stokGenelParamDovizTL)
                {
                    // Tutar is divided by the rate, so 300 at rate 30 becomes 10. Calling the
                    // method again on the same object divides it again.
                    marketOdemeTip.Tutar = marketOdemeTip.Tutar / (decimal)kur.KurTutar;
                }
            }

            return marketOdemeTip;
        }
        public void MarketFisIptal(MarketHrkAna marketHrkAna)
        {
            // A payment with a non-zero Id counts as already stored. Any such payment blocks
            // cancelling the receipt, and the user gets a message instead.
            if (marketHrkAna.MarketOdemeler.Any(x => x.Id != 0))
            {
                GenelStaticler.UserMessages.MesajVer("Ödemesi Alınmış Kayıtlar Silinmeten Satış Fişi Silineme");
                return;
            }
            foreach (var item in marketHrkAna.MarketOdemeler)
            {
                if (item.Id == 0)
                {
                    marketHrkAna.Silinmis = true;
                }
            }

        }
        public void MarketSatirIptal(MarketHrkDetay marketHrkDetay)
        {
            // Only the flag is set; the line stays in its header's collection.
            marketHrkDetay.Silinmis = true;
        }

        public MarketHrkDetay YeniMarketSatisiOlustur(decimal Miktar, UrunFiyatTipi urunFiyatTipi)
        {
            MarketHrkDetay marketDetay = new MarketHrkDetay();


            marketDetay.UrunId = urunFiyatTipi.UrunId;
            marketDetay.Miktar = Miktar;
            marketDetay.UrunFiyatTipi = urunFiyatTipi;
            // UrunFiyatTipi must be assigned before repricing, because the repricing reads its
            // unit price and currency. A null DovizId on the price type makes Value throw
            // InvalidOperationException.
            marketDetay.DovizId = urunFiyatTipi.DovizId.Value;
            marketDetay.MarketUrunFiyatTipiEnum = urunFiyatTipi.MarketUrunFiyatTipiEnum;
            MarketSatisDovizFiyatiniAyarla(marketDetay);



            return marketDetay;
        }
        public ServiceOperationResult<MarketHrkDetay> YeniMarketSatisiFiseEkle(MarketHrkAna marketHrkAna, MarketHrkDetay marketHrkDetay)
        {
            // Adds the line without checking for an existing line of the same product; the result
            // always reports success.
            marketHrkAna.MarketHrkDetaylar.Add(marketHrkDetay);
            return new ServiceOperationResult<MarketHrkDetay>(true, false, marketHrkDetay);
        }
        public ServiceOperationResult<MarketHrkDetay> MarketFisiGüncelle(MarketHrkAna marketHrkAna, MarketHrkDetay marketHrkDetay)
        {

            foreach (var item in marketHrkAna.MarketHrkDetaylar)
            {
                // Every line with a matching UrunId takes the incoming quantity, price type,
                // currency and price-type enum, so duplicate lines of one product all end up with
                // the same values.
                if (item.UrunId == marketHrkDetay.UrunId)
                {
                    item.Miktar = marketHrkDetay.Miktar;
                    item.UrunFiyatTipi = marketHrkDetay.UrunFiyatTipi;
                    item.DovizId = marketHrkDetay.DovizId;
                    item.MarketUrunFiyatTipiEnum = marketHrkDetay.MarketUrunFiyatTipiEnum;
                    // The repricing runs on the matched item and on the incoming line.
                    MarketSatisDovizFiyatiniAyarla(item);
                    MarketSatisDovizFiyatiniAyarla(marketHrkDetay);
                }
            }
            return new ServiceOperationResult<MarketHrkDetay>(true, false, marketHrkDetay);
        }
    }
}
