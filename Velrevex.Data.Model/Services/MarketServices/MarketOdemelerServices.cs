/*
 * Handles payments for market slips (MarketHrkAna). It builds per-line payment views from slip
 * details, moves those views between an unpaid list and payment views, and turns payment views
 * into MarketOdemeler entities on the slip. Lists passed in are changed in place, so the caller's
 * unpaid list and payment views are the state these calls share. OdemesiAlinmayanlarHazirla yields
 * the unpaid views that OdemeAl packs into a payment, OdemeSil puts a payment's views back, and
 * OdemeleriFiseBagla converts payments into entities. HizliOdemeAl pays a whole slip with one type
 * in one step, and nothing here saves to the database.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

using Velrevex.Interface;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.Stok.Views;

namespace Velrevex.Data.Model.Services.MarketServices
{
    public class MarketOdemelerServices : BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        public DbSet<MarketOdemeler> dbSet;
        private IRenvivelDBContext _renvivelDBContext;

        private bool IsDisposed = false;

        public MarketOdemelerServices(IRenvivelDBContext velrevexContext)
            : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<MarketOdemeler>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<MarketOdemeler>();


        }


        /// <summary>
        /// A supplied ExternalQuery runs unchanged. Otherwise, the filtered query is built on the
        /// given or constructor context and executed with ToList.
        /// </summary>
        public List<MarketOdemeler> CreateModel(Expression<Func<MarketOdemeler, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<MarketOdemeler> ExternalQuery = null)
        {
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }

            IQueryable<MarketOdemeler> query;

            if (ExternalQuery == null)
            {
                query = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            }
            else
            {
                query = ExternalQuery;
            }

            List<MarketOdemeler> liste = query.ToList<MarketOdemeler>();
            return liste;
        }

        /// <summary>
        /// This is a plain filtered query, and related entities are eager-loaded only when named in
        /// Includes.
        /// </summary>
        public IQueryable<MarketOdemeler> CreateModelIqueryable(Expression<Func<MarketOdemeler, bool>> expression,
            IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null) { renvivelDBContext = GetContext as IRenvivelDBContext; }

            IQueryable<MarketOdemeler> list = (renvivelDBContext as System.Data.Entity.DbContext).Set<MarketOdemeler>().Where(expression);
            if (Includes != null)
            {
                foreach (var incl in Includes)
                {
                    list = list.Include(incl);

                }
            }
            return list;
        }

        /// <summary>
        /// Pays the whole slip at once. The slip's payment collection is replaced, not appended to,
        /// by a single payment.
        /// </summary>
        public ServiceOperationResult<Data.Model.Stok.MarketOdemeler> HizliOdemeAl(Data.Model.Stok.MarketHrkAna marketHrkAna,Data.Model.Stok.MarketOdemeTip marketOdemeTip)
        {
            Data.Model.Stok.MarketOdemeler marketOdemeler = new MarketOdemeler();
            marketHrkAna.MarketOdemeler = new List<MarketOdemeler>();
            // The amount is the sum of non-deleted detail lines. For example, lines of 10, 5
            // (deleted) and 7 give 17.
            marketOdemeler.Tutar = marketHrkAna.MarketHrkDetaylar.Where(x => x.Silinmis == false).Sum(x => x.Tutar);
            marketOdemeler.MarketOdemeTip = marketOdemeTip;
            // The payment type must carry a DovizId, because Value on an empty nullable throws
            // InvalidOperationException.
            marketOdemeler.DovizId = marketOdemeTip.DovizId.Value;
            marketHrkAna.MarketOdemeler.Add(marketOdemeler);
            return new ServiceOperationResult<MarketOdemeler>(true,
                                    false, marketOdemeler, null, null);
        }



        /// <summary>
        /// Moves views from Mevcut to Hedef and returns Hedef. It fails without touching either
        /// list when there is nothing to move or when any line has Id 0, which the message treats
        /// as unsaved.
        /// </summary>
        public ServiceOperationResult<List<Data.Model.Stok.Views.MarketPaymenView>> MarketPaymentViewAktar(List<Data.Model.Stok.Views.MarketPaymenView> Mevcut, List<Data.Model.Stok.Views.MarketPaymenView> Hedef, List<Data.Model.Stok.Views.MarketPaymenView> AktarilacakHareketler)
        {
            if (AktarilacakHareketler.Count == 0)
            {
                return new ServiceOperationResult<List<Data.Model.Stok.Views.MarketPaymenView>>(false,
                                                                                                false, Hedef, new List<string>() { "Aktarılacak Hareket Bulunamadı" }, null);
            }

            if (AktarilacakHareketler.Any(x => x.MarketHrkDetay.Id == 0))
            {
                return new ServiceOperationResult<List<Data.Model.Stok.Views.MarketPaymenView>>(false,
                                                                                                false, Hedef, new List<string>() { "Kaydedilmemiş Satırların Ödemesi Alınamaz" }, null);
            }

            // The loop walks a copy, so the list being moved may be Mevcut itself, as in OdemeSil,
            // and can still shrink during the loop. Each line gets a fresh view rebuilt from its
            // detail, and the old view is matched in Mevcut by detail Id.
            foreach (var item in AktarilacakHareketler.ToList())
            {
                var temp = MarketHrkDetaydanViewOlustur(item.MarketHrkDetay).GetData();
                Hedef.Add(temp);
                var mevcutViewToRemove = Mevcut.FirstOrDefault(x => x.MarketHrkDetay.Id == item.MarketHrkDetay.Id);
                Mevcut.Remove(mevcutViewToRemove);
            }
            return new ServiceOperationResult<List<Data.Model.Stok.Views.MarketPaymenView>>(true,
                                       false, Hedef, null, null);
        }

        public ServiceOperationResult<List<Data.Model.Stok.Views.MarketPaymenView>> OdemesiAlinmayanlarHazirla(Data.Model.Stok.MarketHrkAna marketHrkAna)
        {
            List<Data.Model.Stok.Views.MarketPaymenView> marketPaymentViewListesi = new List<Data.Model.Stok.Views.MarketPaymenView>();


            // Only non-deleted lines get a view, one per line, in detail order.
            foreach (var item in marketHrkAna.MarketHrkDetaylar.Where(x => x.Silinmis == false))
            {
                var marketPaymenView = MarketHrkDetaydanViewOlustur(item).GetData();
                marketPaymentViewListesi.Add(marketPaymenView);


            }
            var result = new ServiceOperationResult<List<Data.Model.Stok.Views.MarketPaymenView>>(true,
                                       false, marketPaymentViewListesi, null, null);
            return result;
        }
        /// <summary>
        /// Copies price, amounts and quantity from one detail line. UrunFiyatTipi must be loaded,
        /// since its Tutar becomes the unit price.
        /// </summary>
        public ServiceOperationResult<MarketPaymenView> MarketHrkDetaydanViewOlustur(Data.Model.Stok.MarketHrkDetay marketHrkDetay)
        {
            MarketPaymenView marketPaymenView = new MarketPaymenView();
            marketPaymenView.MarketHrkDetay = marketHrkDetay;
            marketPaymenView.BirimFiyat = marketHrkDetay.UrunFiyatTipi.Tutar;
            marketPaymenView.Tutar = marketHrkDetay.Tutar;
            marketPaymenView.TlTutar = marketHrkDetay.TlTutar;
            marketPaymenView.Tutar = marketHrkDetay.Tutar;
            marketPaymenView.Miktar = marketHrkDetay.Miktar;
            return new Interface.ServiceOperationResult<MarketPaymenView>(true,
                                      false, marketPaymenView, null, null);
        }

        /// <summary>
        /// Packs the chosen views into a new payment view, then empties the caller's list by
        /// removing each item from a copy. Those lines therefore leave the unpaid list the caller
        /// holds.
        /// </summary>
        public ServiceOperationResult<MarketOdemeView> OdemeAl(List<MarketPaymenView> marketPaymenViewListesi, MarketOdemeTip marketOdemeTip, int odenmezIkramId)
        {
            MarketOdemeView marketOdemeView = new MarketOdemeView();
            marketOdemeView.MarketPaymentViewListesi = marketPaymenViewListesi.ToList();
            marketOdemeView.MarketOdemeTip = marketOdemeTip;
            marketOdemeView.MarketOdenmezIkramId = odenmezIkramId;
            foreach (var item in marketPaymenViewListesi.ToList())
            {
                marketPaymenViewListesi.Remove(item);
            }
            return new ServiceOperationResult<MarketOdemeView>(true,
                                     false, marketOdemeView, null, null);
        }

        public ServiceOperationResult<List<MarketOdemeView>> AlinanOdemeleriHazirla(MarketHrkAna marketHrkAna, List<MarketPaymenView> OdemesiAlinmayanlarView)
        {
            return new ServiceOperationResult<List<MarketOdemeView>>(true,
                                                  false, null, null, null);
        }

        public ServiceOperationResult<MarketOdemeView> OdemeSil(MarketOdemeView marketOdemeView, List<MarketOdemeView> marketOdemeViewListesi, List<MarketPaymenView> OdemesiAlinmayanlarViewListesi)
        {
            // The payment's own list is both the source and the set to move. All its lines are
            // rebuilt into OdemesiAlinmayanlarViewListesi, and the payment's list ends empty
            // unless the transfer's checks fail.
            MarketPaymentViewAktar(marketOdemeView.MarketPaymentViewListesi, OdemesiAlinmayanlarViewListesi, marketOdemeView.MarketPaymentViewListesi);
            return new ServiceOperationResult<MarketOdemeView>(true,
                                    false, marketOdemeView, null, null);
        }

        /// <summary>
        /// Replaces the slip's payment collection with one MarketOdemeler per payment view, stamped
        /// with the local clock. Each one carries one base movement per paid line, linked by detail
        /// Id.
        /// </summary>
        public ServiceOperationResult<MarketHrkAna> OdemeleriFiseBagla(MarketHrkAna marketHrkAna, List<MarketOdemeView> marketOdemeViewList)
        {
            marketHrkAna.MarketOdemeler = new List<MarketOdemeler>();

            foreach (var item in marketOdemeViewList)
            {
                MarketOdemeler marketOdemeler = new MarketOdemeler();
                marketOdemeler.MarketOdemeTipId = item.MarketOdemeTip.Id;
                marketOdemeler.Tutar = item.OdemesiAlinanTutar;
                // Convert.ToInt32 turns a missing DovizId into 0 rather than throwing, unlike
                // HizliOdemeAl.
                marketOdemeler.DovizId = Convert.ToInt32(item.MarketOdemeTip.DovizId);
                marketOdemeler.Tarih = DateTime.Now;
                marketOdemeler.Saat = DateTime.Now.TimeOfDay;
                foreach (var item2 in item.MarketPaymentViewListesi)
                {
                    MarketOdemeBazHareket marketOdemeBazHareket = new MarketOdemeBazHareket();
                    marketOdemeBazHareket.BazMiktar = item2.Miktar;
                    marketOdemeBazHareket.Tutar = item2.Tutar;
                    marketOdemeBazHareket.MarketHrkDetayId = item2.MarketHrkDetay.Id;
                    marketOdemeler.MarketOdemeBazHareket.Add(marketOdemeBazHareket);
                }


                // A set MarketOdenmezIkram object's Id takes precedence over the stored
                // MarketOdenmezIkramId. A stored id of 0 or less leaves the field unset.
                if (item.MarketOdenmezIkram != null)
                {
                    marketOdemeler.MarketOdenmezIkramId = item.MarketOdenmezIkram.Id;
                }
                else if (item.MarketOdenmezIkramId > 0)
                {
                    marketOdemeler.MarketOdenmezIkramId = Convert.ToInt32(item.MarketOdenmezIkramId);
                }
                marketHrkAna.MarketOdemeler.Add(marketOdemeler);
            }
            return new ServiceOperationResult<MarketHrkAna>(true,
                                     false, marketHrkAna, null, null);
        }
    }
}
