/*
 * Manages point-of-sale receipts (PosSipAna) for restaurant tables on top of a single Entity
 * Framework context passed to the constructor. The repository, the dbSet and the lazily built
 * sale-code service all use that context, and so do the change-tracker operations that detach or
 * revert entities. Reads go through BaseQuery or the heavier CreateModel, which also attaches
 * exchange rates, hotel room and guest data and drops soft-deleted rows from tracking. Most
 * mutating methods only change tracked entities and never call SaveChanges, so the caller has to
 * save; UpdatePosSipDurum is the exception. Validation methods return result objects instead of
 * throwing, and callers are expected to check OperationResultStatus before running the matching
 * commit step, as CreateNewAccont does with its three checks.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Pos;
using System.Data.Entity;
using Velrevex.Data.Model.Onburo;
using System.ComponentModel.DataAnnotations;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Services.POSServices
{
    using RezStatusTip = Velrevex.Interface.TipRezStatus;
    using Data = Velrevex.Interface.Data;

    public class PosOperationServices
    {
        /// <summary>
        /// Repository built over the same context as dbSet; Remove delegates deletion to it, so its
        /// deletes land in the change tracker this class uses.
        /// </summary>
        public IBaseRepository baseRepository;
        #region Contstructors
        /// <summary>
        /// PosSipAna set taken from the repository's context; every receipt query in this class
        /// starts here, so results are tracked unless a method asks for AsNoTracking.
        /// </summary>
        private DbSet<PosSipAna> dbSet = null;
        private IRenvivelDBContext _renvivelDBContext;
        /// <summary>
        /// Created on first access and then reused, passing this instance's context back in so the
        /// sale-code service shares the same change tracker.
        /// </summary>
        private PosSatKodOperationService PosSatKodOperationService
        {
            get
            {
                if (_PosSatKodOperationService == null)
                {
                    _PosSatKodOperationService = new PosSatKodOperationService(this.GetContext as IRenvivelDBContext);
                }
                return _PosSatKodOperationService;
            }
        }
        private PosSatKodOperationService _PosSatKodOperationService;

        /// <summary>
        /// Stores the context and derives repository and dbSet from it, so all queries and state
        /// changes of one instance run on one context.
        /// </summary>
        public PosOperationServices(IRenvivelDBContext velrevexContext)
        {
            this._renvivelDBContext = velrevexContext;
            this.baseRepository = new Repository<PosSipAna>(velrevexContext as DbContext);
            this.dbSet = baseRepository._dbContext.Set<PosSipAna>();
        }
        /// <summary>
        /// Returns the id of the table's open (Acik) receipt, or null when the table has none;
        /// AsNoTracking keeps the loaded row out of the context, and if several open receipts exist
        /// the first returned is used.
        /// </summary>
        public Int32? FindPosSipAnaWithTableId(int TableId)
        {
            var Value = dbSet.AsNoTracking().FirstOrDefault(x => x.PosSipAnaMasaDurum == PosSipAnaDurum.Acik && x.PosMasaId == TableId);
            return Value == null ? (int?)null : Value.Id;
        }
        /// <summary>
        /// Eager-loads each matching receipt with lines, payments, table, department currency and
        /// folio, then enriches it in memory: TL amount, folio view, EUR/USD/GBP rates, detaching
        /// of soft-deleted rows, and finally ReCalculate. The result is one view per receipt,
        /// wrapping the same tracked entity.
        /// </summary>
        public List<PosSipAnaView> CreateModel(System.Linq.Expressions.Expression<Func<PosSipAna, bool>> expression)
        {
            List<PosSipAnaView> Model = new List<PosSipAnaView>();

            var PosSipAnaList = dbSet.
                Include("PosOdemeler").
                Include("PosOdemeler.PosOdemeTipi").
                Include("PosOdemeler.PosOdenmezIkram").
                Include("PosMasa").
                Include("PosMasa.PosDep").
                Include("PosMasa.PosDep.Doviz").
                Include("Folio").
                Include("Folio.Rez").
                Include("PosGarson").
                Include("PosAdisyonlar").
                Include("PosSipDetaylar").
                Include("PossipDetaylar.PosSatKod").
                Include("PossipDetaylar.PosSatKod.PosSatKodFiyatlar").
                Include("PossipDetaylar.PosSatKod.PosAltKategoriler").
                Include("PossipDetaylar.PosSipDetayIndirimler").
                Include("PosSipDetaylar.PosSipDetayFiyHrk").
                Include("PosSipDetaylar.PosOdemeBazHareket").
                Include("PosSipDetaylar.PosSipDetayCondimentler").
                Include("PosSipDetaylar.PosSipDetayCondimentler.PosSatKodCondimentlerTanim.PosSatKodCondiment").
                Include("PosSipDetaylar.PosSipDetayVaryasyonlar").
                Include("PosSipDetaylar.PosSipDetayVaryasyonlar.PosVaryasyonlarTanim"
                ).Where(expression).ToList();

            // Collects the reservation ids of folio-bound receipts so all room views are loaded in
            // one query rather than one per receipt.
            List<int> RezIds = PosSipAnaList.Where(x => x.FolioId.HasValue).Select(x => x.Folio.RezId.Value).ToList();

            var PosFolioViewCollection = SearchRoomByRezIdCollection(RezIds);
            foreach (var item in PosSipAnaList)
            {
                // With a department currency, TLTutar is the net price times that currency's rate
                // on the receipt date, rounded to 2 places away from zero; e.g. net 10 at rate
                // 3.1415 gives 31.415, which becomes 31.42. If no rate exists for that date,
                // TLTutar is left as loaded.
                if (item.PosMasa.PosDep.DovizId.HasValue)
                {
                    var OndaKur = Data.ReadRam<Model.Ortak.Kur>(x => x.Tarih == item.Tarih && x.DovizId == item.PosMasa.PosDep.DovizId).FirstOrDefault();
                    if (OndaKur != null)
                    {
                        item.TLTutar = Math.Round(item.SipNetfiyat * OndaKur.KurTutar, 2, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    // Without a department currency the receipt is already in TL, so the net price
                    // is copied as is.
                    item.TLTutar = item.SipNetfiyat;
                }


                if (item.FolioId.HasValue)
                {
                    // Matches by reservation id; when the reservation has no current night row it
                    // is absent from the batch, and POSFolioView keeps its previous value.
                    var POSFolioViewSearchResult = PosFolioViewCollection.FirstOrDefault(x => x.RezId == item.Folio.RezId);
                    if (POSFolioViewSearchResult != null)
                    {
                        item.POSFolioView = POSFolioViewSearchResult;
                    }
                }


                // For each code, finds the bank whose Kodu is "01", that bank's currency with the
                // code and its rate on the receipt date. Only a found rate is stored in the
                // matching property, so a missing rate leaves the property unchanged.
                List<string> currencyCodeList = new List<string> { "EUR", "USD", "GBP" };
                foreach (var currencyCode in currencyCodeList)
                {
                    Banka bank = Data.ReadRam<Banka>(x => x.Kodu == "01").FirstOrDefault();
                    Doviz currencyType = Data.ReadRam<Doviz>(x => x.BankaId == bank.Id && x.MbKodu == currencyCode).FirstOrDefault();
                    Kur currency = Data.ReadRam<Kur>(x => x.Tarih == item.Tarih && x.DovizId == currencyType.Id).FirstOrDefault();
                    if (currency != null)
                    {
                        if (currencyCode == "EUR") item.EURKur = currency;
                        if (currencyCode == "USD") item.USDKur = currency;
                        if (currencyCode == "GBP") item.GBPKur = currency;
                    }
                }



                // Soft-deleted lines other than type Dİğer, and soft-deleted payment-base
                // movements, are detached so change tracking no longer follows them; ToList
                // snapshots each collection so the loop does not enumerate it while entity states
                // change.
                foreach (var detail in item.PosSipDetaylar.ToList())
                {
                    if (detail.Silinmis && !(detail.PosSipDetayTip == PosSipDetayTip.Dİğer))
                    {
                        GetContext.Entry(detail).State = EntityState.Detached;
                    }
                    foreach (var subDetail in detail.PosOdemeBazHareket.Where(x => x.Silinmis).ToList())
                    {
                        GetContext.Entry(subDetail).State = EntityState.Detached;
                    }
                }
                // Soft-deleted payments are detached by the same rule.
                foreach (var pay in item.PosOdemeler.Where(x => x.Silinmis).ToList())
                {
                    GetContext.Entry(pay).State = EntityState.Detached;
                }
                // The view holds the same receipt object, so the totals produced by ReCalculate
                // right after are visible through it.
                Model.Add(new PosSipAnaView()
                {
                    PosSipAna = item,
                    POSFolioGuestsView = item.POSFolioView
                });
                item.ReCalculate();
            }
            return Model;
        }
        /// <summary>
        /// The list becomes an IN filter; an empty list yields an empty result.
        /// </summary>
        public List<PosSipAnaView> CreateModel(List<int> IdList)
        {
            return CreateModel(x => IdList.Contains(x.Id));
        }
        /// <summary>
        /// Returns null when no receipt has that id.
        /// </summary>
        public PosSipAnaView CreateModel(int id)
        {
            return CreateModel(x => x.Id == id).FirstOrDefault();
        }
        /// <summary>
        /// Exposes the constructor's context as a DbContext for change-tracker work such as Entry
        /// and Set.
        /// </summary>
        public DbContext GetContext
        {
            get
            {
                return this._renvivelDBContext as DbContext;
            }
        }
        #endregion



        /// <summary>
        /// Returns a deferred, tracked query with almost the same include graph as CreateModel
        /// (department currency is not included), so callers can add AsNoTracking or further
        /// filters before it runs.
        /// </summary>
        public IQueryable<PosSipAna> BaseQuery(System.Linq.Expressions.Expression<Func<PosSipAna, bool>> expression)
        {
            var Values = dbSet
                .Include("PosSipDetaylar")
                .Include("PosOdemeler")
                .Include("PosOdemeler.PosOdemeTipi")
                .Include("PosOdemeler.PosOdenmezIkram")
                .Include("PosMasa")
                .Include("PosMasa.PosDep")
                .Include("Folio")
                .Include("Folio.Rez")
                .Include("PosGarson")
                .Include("PosAdisyonlar")
                .Include("PossipDetaylar.PosSatKod")
                .Include("PossipDetaylar.PosSatKod.PosSatKodFiyatlar")
                .Include("PossipDetaylar.PosSatKod.PosAltKategoriler")
                .Include("PossipDetaylar.PosSipDetayIndirimler")
                .Include("PosSipDetaylar.PosSipDetayFiyHrk")
                .Include("PosSipDetaylar.PosOdemeBazHareket")
                .Include("PosSipDetaylar.PosSipDetayCondimentler")
                .Include("PosSipDetaylar.PosSipDetayCondimentler.PosSatKodCondimentlerTanim.PosSatKodCondiment")
                .Include("PosSipDetaylar.PosSipDetayVaryasyonlar")
                .Include("PosSipDetaylar.PosSipDetayVaryasyonlar.PosVaryasyonlarTanim")
                .Where(expression);
            return Values;
        }
        /// <summary>
        /// Works on datastatic._dbContextyeni rather than this instance's context and saves at
        /// once. A missing id leaves posSipDetay null and the assignment throws, and the using
        /// block disposes that context when it ends.
        /// </summary>
        public void UpdatePosSipDurum(int id, PosSiparisDurumu posDurum)
        {
            using (DbContext context = datastatic._dbContextyeni)
            {
                var posSipDetay = context.Set<PosSipDetay>().Where(x => x.Id == id).FirstOrDefault();
                posSipDetay.PosSiparisDurumu = posDurum;
                context.SaveChanges();
            }
        }
        /// <summary>
        /// Tracking false returns an entity graph detached from the context; in both cases null
        /// means no receipt with that id.
        /// </summary>
        public PosSipAna GetById(int id, bool Tracking = true, bool isInludePosSipDetay = false)
        {
            if (Tracking)
            {
                return BaseQuery(x => x.Id == id).FirstOrDefault();
            }
            else
            {
                return BaseQuery(x => x.Id == id).AsNoTracking().FirstOrDefault();
            }
        }
        /// <summary>
        /// Reads the POS working date parameter and parses it with DateTime.Parse, so a missing
        /// parameter or an unparsable value throws. It selects closed, non-deleted receipts of the
        /// department on that date, then reloads them by id through CreateModel to get the full
        /// enriched graph.
        /// </summary>
        public List<PosSipAna> GetAllClosed(int? departmentId)
        {
            var DateString = Data.ReadWrite<OnbParam>(x => x.Parametre == OnbParamTip.POSCALISMATARIHI).DataList.FirstOrDefault().Deger;

            var posTarih = DateTime.Parse(DateString);


            //CurrentDate
            var PosSipAnaList = dbSet.
                Where(x => x.PosSipAnaMasaDurum == PosSipAnaDurum.Kapali && x.Silinmis == false && x.PosMasa.PosDepId == departmentId && x.Tarih == posTarih).ToList();

            var data = CreateModel(PosSipAnaList.Select(x => x.Id).ToList()).ToList();
            return data.Select(x => x.PosSipAna).ToList();
        }
        /// <summary>
        /// With Tracking, the model is built on this context. Otherwise, the lookup still runs here
        /// without tracking, but the model is built by a second instance on
        /// datastatic._dbContextyeni, so the returned entities belong to that other context. Null
        /// means the table has no open receipt.
        /// </summary>
        public PosSipAnaView GetByTableId(int tableId, bool Tracking = true)
        {
            if (Tracking)
            {
                var Value = BaseQuery(x => x.PosMasaId == tableId && x.PosSipAnaMasaDurum == PosSipAnaDurum.Acik).FirstOrDefault();
                if (Value != null)
                {
                    return CreateModel(Value.Id);
                }
                else
                {

                    return null;
                }
            }
            else
            {
                PosOperationServices posServices = new PosOperationServices(datastatic._dbContextyeni as IRenvivelDBContext);
                var Value = BaseQuery(x => x.PosMasaId == tableId && x.PosSipAnaMasaDurum == PosSipAnaDurum.Acik).AsNoTracking().FirstOrDefault();
                if (Value == null)
                {
                    return null;
                }
                else
                {
                    return posServices.CreateModel(Value.Id);
                }
            }
        }
        /// <summary>
        /// Untracked read of the table's open receipt with only folio, lines, sale codes, line
        /// discounts and condiments loaded.
        /// </summary>
        public PosSipAna GetByTableIdLight(int tableId)
        {
            var Value = dbSet.Where(x => x.PosMasaId == tableId && x.PosSipAnaMasaDurum == PosSipAnaDurum.Acik).AsNoTracking().Include("Folio").Include("PosSipDetaylar").Include("PosSipDetaylar.PosSatKod").Include("PosSipDetaylar.PosSipDetayIndirimler").Include("PosSipDetaylar.PosSipDetayCondimentler").Include("PosSipDetaylar.PosSipDetayCondimentler.PosSatKodCondimentlerTanim.PosSatKodCondiment").FirstOrDefault();
            return Value;
        }

        /// <summary>
        /// Tracked read of the table's open receipt with no related entities eager-loaded.
        /// </summary>
        public PosSipAna GetByTableIdLite(int tableId)
        {
            var Value = dbSet.Where(x => x.PosMasaId == tableId && x.PosSipAnaMasaDurum == PosSipAnaDurum.Acik).FirstOrDefault();
            return Value;
        }
        /// <summary>
        /// Tracked list filtered by the caller, loading only table, department, waiter and the
        /// waiter user's customer record.
        /// </summary>
        public List<PosSipAna> GetLight(System.Linq.Expressions.Expression<Func<PosSipAna, bool>> expression)
        {
            var values = dbSet.Where(expression).Include("PosMasa").Include("PosMasa.PosDep").Include("PosGarson").Include("PosGarson.Kullanici.Musteri").ToList();
            return values;
        }
        /// <summary>
        /// Only marks the receipt as Added in the set; it reaches the database when the caller
        /// saves the context.
        /// </summary>
        public PosSipAna Add(PosSipAna posSipAna)
        {
            dbSet.Add(posSipAna);
            return posSipAna;
        }

        /// <summary>
        /// Builds a new open receipt without adding it to the context. It throws ArgumentException
        /// when the front-office date is later than the POS date; an equal or earlier front-office
        /// date passes here, whereas CheckDate demands equality. A missing parameter makes
        /// DateTime.Parse receive null and throw.
        /// </summary>
        public PosSipAna CreatePosSipAna(int tableId, int posDepId, string receiptNo, double fixedDiscount, int numberOfPerson = 1)
        {
            var DateString = Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.POSCALISMATARIHI).FirstOrDefault()?.Deger;
            var dateOnb = Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.CALISMA_TARIHI).FirstOrDefault()?.Deger;

            var date = DateTime.Parse(DateString);
            var date2 = DateTime.Parse(dateOnb);

            if (date2 > date)
            {
               throw new ArgumentException($@"Önbüro ile Pos Çalışma Tarihleri Tutmamaktadır.Lütfen Kontrol Ediniz");
            }
         
            

            PosSipAna posSipAna = new PosSipAna();


            posSipAna.Tarih = date;
            // Time of day from the local clock, truncated to whole seconds.
            posSipAna.Saat = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            posSipAna.PosMasaId = tableId;
            posSipAna.PosSipAnaMasaDurum = PosSipAnaDurum.Acik;
            // Receipt number is the whole seconds since 1970-01-01 UTC cast to Int32, so two
            // receipts created in the same second get the same number.
            posSipAna.FisNo = (Int32)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
            posSipAna.CekNo = !string.IsNullOrEmpty(receiptNo) ? receiptNo : "";
            posSipAna.SirketId = OnburoParams.Sid;
            posSipAna.KisiSayisi = numberOfPerson;
            // A GarsonId of 0 is replaced by 3.
            posSipAna.PosGarsonId = OnburoParams.GarsonId == 0 ? 3 : OnburoParams.GarsonId;
            posSipAna.SabitIndirim = fixedDiscount;

            return posSipAna;
        }

        /// <summary>
        /// Only flags the receipt as closed and soft-deleted; nothing is saved here.
        /// </summary>
        public void CancelTheCurrentAccount(PosSipAna posSipAna)
        {
            posSipAna.PosSipAnaMasaDurum = PosSipAnaDurum.Kapali;
            posSipAna.Silinmis = true;
        }
        /// <summary>
        /// Loads the receipt tracked and refuses to close it while Bakiye is above zero; zero or
        /// negative balances close and get the current time, truncated to seconds. An unknown id
        /// leaves PosSipAna null and the balance check throws.
        /// </summary>
        public bool CloseTheTableAccount(int id)
        {
            var PosSipAna = GetById(id, true);

            if (PosSipAna.Bakiye > 0)
            {
                return false;
            }

            PosSipAna.PosSipAnaMasaDurum = PosSipAnaDurum.Kapali;
            PosSipAna.KapanisSaati = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            return true;
        }
        public void Remove(PosSipAna posSipAna)
        {
            baseRepository.Delete(posSipAna);
        }

        /// <summary>
        /// MAKSSATIS is read as a double and applies only when positive. A product priced at or
        /// above it fails only when MaximumPriceAcceptState is false; e.g. with a limit of 500, a
        /// price of 500 is rejected under false but accepted under the default true.
        /// </summary>
        public ServiceOperationResult<PosSipDetay> CreateNewSaleIntoReceiptValidation(PosSipAna posSipAna, PosSipDetay posSipDetay, PosSatKod posSatKod, bool MaximumPriceAcceptState = true)
        {
            var SaleCounts = posSipAna.PosSipDetaylar.Count;
            double MaxSatisFiyatı = Convert.ToDouble(OnbParam.GetParam(OnbParamTip.MAKSSATIS));

            if (MaxSatisFiyatı > 0 && posSatKod.GecerliFiyat >= MaxSatisFiyatı)
            {
                if (MaximumPriceAcceptState == false)
                {
                    var error = new ServiceOperationResult<PosSipDetay>(false, false, null, new List<string> { "Seçilen Ürün Tanımlanan Kontrol Tutarından Fazla. İşlem İptal Edildi." }, null);
                    return error;
                }
            }
            var Result = new ServiceOperationResult<PosSipDetay>(true, false, null, null, null);
            return Result;
        }
        /// <summary>
        /// Loads the line's sale code and its subcategory from the context and sets them on the
        /// line before ReCalculate; the line is not added to the receipt here.
        /// </summary>
        public ServiceOperationResult<PosSipDetay> CreateNewSaleIntoReceiptCommit(PosSipAna posSipAna, PosSipDetay posSipDetay)
        {
            posSipDetay.PosSatKod = (this._renvivelDBContext as DbContext).Set<PosSatKod>().FirstOrDefault(x => x.Id == posSipDetay.PosSatKodId);
            posSipDetay.PosSatKod.PosAltKategoriler = (this._renvivelDBContext as DbContext).Set<PosAltKategoriler>().FirstOrDefault(x => x.Id == posSipDetay.PosSatKod.PosAltKategorilerId);
            posSipAna.ReCalculate();
            var Result = new ServiceOperationResult<PosSipDetay>(true, false, posSipDetay, null, null);
            return Result;
        }
        /// <summary>
        /// Adds a quantity of a product to the receipt. An existing line for the same product that
        /// is a new kitchen order of type Satis, not sent to a ticket and without payment-base
        /// movements absorbs the quantity; e.g. 2 plus 1 gives 3. Otherwise a new line is appended.
        /// </summary>
        public ServiceOperationResult<PosSipDetay> CreateNewSaleIntoRecipe(PosSipAna posSipAna, PosSatKod data, double Miktar, int waiterId)
        {
            var OldData = posSipAna.PosSipDetaylar.Where(x => x.PosMutfakDurum == PosMutfakDurum.YeniSiparis && x.
            PosSatKodId == data.Id &&
            x.PosSipDetayTip == PosSipDetayTip.Satis && x.AdisyonaGonderildi == false && !(x.PosOdemeBazHareket.Count > 0)
            ).FirstOrDefault();
            // Only the merge path calls ReCalculate; the new-line path returns without it.
            if (OldData != null && OldData.PosMutfakDurum == PosMutfakDurum.YeniSiparis)
            {

                OldData.Miktar += Miktar;
                posSipAna.ReCalculate();
                return new ServiceOperationResult<PosSipDetay>(true, false, OldData, null, null);
            }

            PosSipDetay posSipDetay = new PosSipDetay();

            posSipDetay.BirimFiyat = data.GecerliFiyat;
            posSipDetay.PosSatKodId = data.Id;
            posSipDetay.PosGarsonId = Convert.ToInt32(waiterId);
            posSipDetay.Miktar = Miktar;
            posSipDetay.PosSipDetayTip = PosSipDetayTip.Satis;
            posSipDetay.PosMutfakDurum = PosMutfakDurum.YeniSiparis;
            posSipDetay.PosSiparisDurumu = PosSiparisDurumu.Onayda;

            // Marks the new line as Added for the change-tracking view, with an empty object as
            // its previous state.
            posSipDetay.ChangeTrackingView.OldObject = new PosSipDetay();
            posSipDetay.ChangeTrackingView.DirectlyChangeState = Pos.State.Added;

            // For folio-bound receipts, the reservation's pension may carry a PosPansiyonDerece
            // row. When the product's Derece is below that row's Derece (e.g. 2 under 3), the
            // row's Oran is added as a pension discount. A reservation without a current night row
            // makes pension null, and the lookup then throws.
            if (posSipAna.FolioId.HasValue)
            {
                var pension = SearchRoomByRezId(posSipAna.Folio.RezId.Value);
                var sth = (this._renvivelDBContext as DbContext).Set<PosPansiyonDerece>().FirstOrDefault(x => x.PansiyonId == pension.PensionId);
                if (sth != null && data.Derece < sth.Derece)
                {
                    AddNewDiscount(posSipDetay, OnburoParams.GarsonId, sth.Oran, PosIndirimTipi.PansiyonIndirimi);
                }
            }

            // The fixed discount is applied only in the range above 0 up to 99, so a SabitIndirim
            // of 100 passes CheckDiscountAmount but is not added here; unlike the pension
            // discount, it records KullaniciId.
            if (posSipAna.SabitIndirim > 0 && posSipAna.SabitIndirim <= 99)
            {
                AddNewDiscount(posSipDetay, OnburoParams.KullaniciId, posSipAna.SabitIndirim.Value, PosIndirimTipi.SabitIndirim);
            }



            posSipAna.PosSipDetaylar.Add(posSipDetay);

            return new ServiceOperationResult<PosSipDetay>(true, false, posSipDetay, null, null);
        }

        /// <summary>
        /// Appends a discount whose Sira is one past the current maximum, counting deleted rows
        /// too; existing Sira 1 and 3 give 4, and an empty or null list gives 1.
        /// </summary>
        public ServiceOperationResult<PosSipDetay> AddNewDiscount(PosSipDetay posSipDetay, int UserId, double Discount, PosIndirimTipi posIndirimTipi)
        {
            if (posSipDetay.PosSipDetayIndirimler == null)
                posSipDetay.PosSipDetayIndirimler = new List<PosSipDetayIndirimler>();

            var MaxSira = posSipDetay.PosSipDetayIndirimler.Count() > 0 ? posSipDetay.PosSipDetayIndirimler.Max(x => x.Sira) : 0;
            posSipDetay.PosSipDetayIndirimler.Add(new PosSipDetayIndirimler
            {
                Sira = MaxSira + 1,
                Oran = Discount,
                PosGarsonId = UserId,
                PosIndirimTipi = posIndirimTipi
            });
            return new ServiceOperationResult<PosSipDetay>(true, false, posSipDetay, null, null);
        }

        /// <summary>
        /// Applies the same detach rule as CreateModel to a given list of lines.
        /// </summary>
        public void ExcludeOperation(List<PosSipDetay> posSipDetayList)
        {
            foreach (var detail in posSipDetayList)
            {
                if (detail.Silinmis && !(detail.PosSipDetayTip == PosSipDetayTip.Dİğer))
                {
                    GetContext.Entry(detail).State = EntityState.Detached;
                }
            }
        }

        /// <summary>
        /// Deferred query over night rows whose Gun equals GenelStaticler.NullDay, with
        /// reservation, folios, room, pension and guests loaded. By default only checked-in
        /// reservations are kept.
        /// </summary>
        public IQueryable<Geceleme> GetRezForFolioBind(bool OnlyCheckInRooms = true)
        {
            var value = (this._renvivelDBContext as DbContext).Set<Geceleme>().Where(x => x.Gun == GenelStaticler.NullDay)
            .Include("Rez")
            .Include("Rez.Foliolar")
            .Include("Oda")
            .Include("Pansiyon")
            .Include("GecelemeMusteriler")
            .Include("GecelemeMusteriler.Musteri");

            if (OnlyCheckInRooms)
            {
                value = value.Where(x => x.Rez.Status == RezStatusTip.CheckIn);
            }
            return value;

        }
        /// <summary>
        /// When the parameter compared by number 130 holds "True", the input is treated as a card
        /// number. A non-deleted card whose reservation is checked in or out is found first, then
        /// that reservation's night row; because GetRezForFolioBind filters to checked-in, a
        /// checked-out card still returns null. Otherwise the input is matched against the room's
        /// Adi.
        /// </summary>
        public POSFolioView SearchRoomByRoomCode(string roomNumber)
        {

            var OnbParam = Data.ReadSrv<OnbParam>(s => (int)s.Parametre == 130).FirstOrDefault();

            if (OnbParam.Deger == "True")
            {
                var tanimliKart = Data.ReadSrv<PosKart>(x => x.Silinmis == false && x.KartNo == roomNumber && (x.Rez.Status == RezStatusTip.CheckIn || x.Rez.Status == RezStatusTip.CheckOut)).FirstOrDefault();

                // The filter reads tanimliKart.RezId only when the query runs at FirstOrDefault,
                // which comes after the null check.
                var values = GetRezForFolioBind().Where(x => x.Rez.Id == tanimliKart.RezId);

                if (tanimliKart == null)
                {
                    return null;
                }

                var searchResult = values.FirstOrDefault();
                if (searchResult == null)
                {
                    return null;
                }
                return RezToPosFolioView(searchResult.Rez);

            }

            else
            {
                var values = GetRezForFolioBind().Where(x => x.Oda.Adi == roomNumber);

                var searchResult = values.FirstOrDefault();
                if (searchResult == null)
                {
                    return null;
                }
                return RezToPosFolioView(searchResult.Rez);
            }
        }


        /// <summary>
        /// Searches regardless of reservation status; null when the reservation has no current
        /// night row.
        /// </summary>
        public POSFolioView SearchRoomByRezId(int RezId)
        {
            var values = GetRezForFolioBind(false).Where(x => x.RezId == RezId);
            var searchResult = values.FirstOrDefault();
            if (searchResult == null)
            {
                return null;
            }
            return RezToPosFolioView(searchResult.Rez);
        }

        /// <summary>
        /// One query for all ids; reservations without a current night row are left out, and the
        /// order follows the database, not the input list.
        /// </summary>
        public List<POSFolioView> SearchRoomByRezIdCollection(List<int> RezIdList)
        {
            List<POSFolioView> Value = new List<POSFolioView>();
            var values = GetRezForFolioBind(false).Where(x => RezIdList.Contains((int)x.RezId)).ToList();
            foreach (var item in values)
            {
                Value.Add(RezToPosFolioView(item.Rez));
            }

            return Value;
        }

        /// <summary>
        /// Every field comes from the reservation's night row whose Gun is NullDay. The guest with
        /// ColumnOrder 1 becomes BaseGuest and all others form the guest list. PensionId is 0 when
        /// no pension is set. The row, its room and a first guest must exist, or the lookups throw.
        /// </summary>
        public POSFolioView RezToPosFolioView(Rez Rez)
        {
            var model = new POSFolioView();

            model.RezId = Rez.Id;
            model.Rez = Rez;
            model.CheckInDate = Rez.CinTarih;
            model.CheckOutDate = Rez.CoutTarih;
            model.RoomNumber = Rez.Gecelemeler.FirstOrDefault(x => x.Gun == GenelStaticler.NullDay).Oda.Kodu;
            model.Pension = Rez.Gecelemeler.FirstOrDefault(x => x.Gun == GenelStaticler.NullDay).Pansiyon?.Adi;
            model.PensionId = Rez.Gecelemeler.FirstOrDefault(x => x.Gun == GenelStaticler.NullDay).Pansiyon == null ? 0 : Rez.Gecelemeler.FirstOrDefault(x => x.Gun == GenelStaticler.NullDay).Pansiyon.Id;

            model.BaseGuest = Rez.Gecelemeler.FirstOrDefault(x => x.Gun == GenelStaticler.NullDay).GecelemeMusteriler.Where(x => x.ColumnOrder == 1).FirstOrDefault().Musteri.Adsoyad;

            model.POSFolioGuestsViewList = Rez.Gecelemeler.FirstOrDefault(x => x.Gun == GenelStaticler.NullDay).GecelemeMusteriler.Where(data => data.ColumnOrder != 1).Select(data => new POSFolioGuestsView
            {
                GuestNameSurname = data.Musteri.Adsoyad
            }).ToList();
            return model;
        }

        /// <summary>
        /// Returns the first open invoice folio. Failing that, and with CreateIfNotExist set, it
        /// calls Hrk.FolioAc and returns the folio in rez.Foliolar whose Id is still 0, an unsaved
        /// one; otherwise it returns null.
        /// </summary>
        public Folio GetFolioFromRezSearchResult(Rez rez, bool CreateIfNotExist = false)
        {
            var folio = rez.Foliolar.Where(x => x.Tipi == FolioTipi.Fatura && x.Durumu == FolioDurumu.Açık).FirstOrDefault();
            if (folio != null)
            {
                return folio;
            }
            else if (folio == null && CreateIfNotExist)
            {
                Hrk.FolioAc(rez, Velrevex.Data.Model.Onburo.FolioTipi.Fatura);

                var value = rez.Foliolar.Where(x => x.Id == 0).FirstOrDefault();

                return value;
            }
            else
            {
                return folio;
            }
        }

        /// <summary>
        /// Counts non-deleted payments in the database, not in memory; any payment blocks binding,
        /// and the success result carries the count.
        /// </summary>
        public ServiceOperationResult<PosSipAna> BindFolioToRecipeValidation(PosSipAna posSipAna)
        {
            //Daha önce Ödenen Hesap Varsa Folio bağlama ( Kapandı sayılır).
            var posOdemelerCount = GetContext.Set<PosOdemeler>().Count(x => x.Silinmis == false && x.PosSipAnaId == posSipAna.Id);
            if (posOdemelerCount > 0)
            {
                return new ServiceOperationResult<PosSipAna>(false, false, posSipAna, new List<string> { "Folio Bağlantısı Yapmak İçin Öncelikle Ödemeleri İptal Ediniz." }, null);
            }

            return new ServiceOperationResult<PosSipAna>(true, false, posOdemelerCount, null, null);
        }
        /// <summary>
        /// Same payment rule as binding, with its own message.
        /// </summary>
        public ServiceOperationResult<PosSipAna> CancelFolioFromRecipeValidation(PosSipAna posSipAna)
        {
            //Daha önce Ödenen Hesap Varsa Folio bağlama ( Kapandı sayılır).
            var posOdemelerCount = GetContext.Set<PosOdemeler>().Count(x => x.Silinmis == false && x.PosSipAnaId == posSipAna.Id);
            if (posOdemelerCount > 0)
            {
                return new ServiceOperationResult<PosSipAna>(false, false, posSipAna, new List<string> { "Folio Bağlantısı İptal Etmek İçin Öncelikle Ödemeleri İptal Ediniz." }, null);
            }

            return new ServiceOperationResult<PosSipAna>(true, false, posOdemelerCount, null, null);
        }

        /// <summary>
        /// Clears both folio key and navigation, soft-deletes the first active pension discount on
        /// each non-deleted line other than Dİğer, then recalculates.
        /// </summary>
        public void CancelFolioFromRecipe(PosSipAna posSipAna)
        {
            posSipAna.FolioId = null;
            posSipAna.Folio = null;
            foreach (var details in GetOnlyRequiredPosSipDetay(posSipAna.PosSipDetaylar.ToList()).GetData())
            {
                var details1 = details.PosSipDetayIndirimler
                    .FirstOrDefault(x => x.Silinmis == false && x.PosIndirimTipi == PosIndirimTipi.PansiyonIndirimi);

                if (details1 != null)
                {
                    details1.Silinmis = true;
                }
            }
            posSipAna.ReCalculate();
        }

        /// <summary>
        /// A folio with Id 0 has no key yet, so only the navigation is set and EF fills the key on
        /// save. The reservation's pension then decides the discount: on each required line whose
        /// product has a Derece, existing pension discounts are soft-deleted and one new discount
        /// with the pension's Oran is added. Unlike CreateNewSaleIntoRecipe, no Derece comparison
        /// is made and no ReCalculate follows.
        /// </summary>
        public void BindFolioToRecipe(PosSipAna posSipAna, Folio folio)
        {
            if (folio.Id == 0)
            {
                posSipAna.Folio = folio;
            }
            else
            {
                posSipAna.FolioId = folio.Id;
                posSipAna.Folio = folio;
            }

            var rezData = SearchRoomByRezId(posSipAna.Folio.RezId.Value);

            //Alt Detaylarda Pansiyon İndirimi Ata
            var sipDetayList = GetOnlyRequiredPosSipDetay(posSipAna.PosSipDetaylar.ToList()).GetData();
            var sth = GetContext.Set<PosPansiyonDerece>().FirstOrDefault(x => x.PansiyonId == rezData.PensionId);

            if (sth != null)
            {
                foreach (var details in sipDetayList)
                {
                    if (details.PosSatKod.Derece.HasValue)
                    {
                        details.PosSipDetayIndirimler.Where(x => x.PosIndirimTipi == PosIndirimTipi.PansiyonIndirimi).ToList().ForEach(x => x.Silinmis = true);
                        {
                            if (!(details.PosSipDetayIndirimler.Where(x => x.PosIndirimTipi == PosIndirimTipi.PansiyonIndirimi && x.Silinmis == false).Count() > 0))
                            {
                                // Sira is the count of all discounts including soft-deleted ones,
                                // plus one; two existing rows give Sira 3.
                                var MaxSira = details.PosSipDetayIndirimler.Count();
                                details.PosSipDetayIndirimler.Add(new PosSipDetayIndirimler { Sira = MaxSira + 1, Oran = sth.Oran, PosGarsonId = OnburoParams.GarsonId, PosIndirimTipi = PosIndirimTipi.PansiyonIndirimi });
                            }
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Keeps non-deleted lines that are not of type Dİğer; the same filter decides which lines
        /// folio binding touches.
        /// </summary>
        public static ServiceOperationResult<List<PosSipDetay>> GetOnlyRequiredPosSipDetay(List<PosSipDetay> posSipDetayList)
        {
            var result = posSipDetayList.Where(x => x.Silinmis == false && !(x.PosSipDetayTip == PosSipDetayTip.Dİğer));
            return new ServiceOperationResult<List<PosSipDetay>>(true, false, result.ToList(), null, null);
        }
        /// <summary>
        /// Detaches the folio entity so saving does not touch it, and clears the key; the Folio
        /// navigation itself is left set.
        /// </summary>
        public void DetachFolioFromRecipe(PosSipAna posSipAna)
        {
            if (posSipAna.Folio != null)
            {
                GetContext.Entry(posSipAna.Folio).State = EntityState.Detached;
            }
            posSipAna.FolioId = null;
        }

        /// <summary>
        /// Only unsaved lines (Id 0) are detached; a saved line keeps its tracked state.
        /// </summary>
        public void RevertUnsavedSale(PosSipDetay data)
        {
            if (data.Id == 0)
            {
                GetContext.Entry(data).State = EntityState.Detached;
            }
        }

        /// <summary>
        /// Cancels a receipt unless it has an active payment, loading payments first when none are
        /// in memory. All pending changes in the context on PosSipDetay and PosSipDetayIndirimler
        /// entries are rolled back, including those of other receipts. Exceptions are returned as a
        /// failed result with the exception text.
        /// </summary>
        public OperationResult IFisIptalRunOperation(PosSipAna posSipAna, int PosIptalSebepId, IRenvivelParam renvivelParam)
        {
            try
            {
                if (posSipAna.PosOdemeler.Count == 0)
                {
                    (this._renvivelDBContext as DbContext).Entry(posSipAna).Collection(x => x.PosOdemeler).Load();
                }
                if (posSipAna.PosOdemeler.Count(x => x.Silinmis == false) > 0)
                {
                    return new OperationResult(false, false, posSipAna, new List<string>() { "Ödemesi Alınmış Fiş İptal Edilemez" }, null);
                }

                // A non-zero reason is stored on the receipt; with 0 the reason is left untouched.
                if (PosIptalSebepId != 0)
                {
                    posSipAna.PosIptalSebepId = PosIptalSebepId;

                    foreach (var detail in posSipAna.PosSipDetaylar)
                    {
                        detail.PosSiparisDurumu = PosSiparisDurumu.Iptal;
                    }

                }
                //PosSipAna Context Üzerindeyken DbContextde işlem yapıyorum.
                //Bu Durumda yapılan işlemler posSipAnaya aktarıyor. =)
                var modifiedEntity = (this._renvivelDBContext as DbContext).ChangeTracker.Entries().Where(
                        x => x.State != EntityState.Unchanged && ((x.Entity.GetType() == typeof(PosSipDetay)) || (x.Entity.GetType() == typeof(PosSipDetayIndirimler)))
                    ).ToList();

                foreach (var entityEntry in modifiedEntity)
                {
                    switch (entityEntry.State)
                    {
                        case EntityState.Modified:
                            // Modified entries get their original values back and become
                            // Unchanged; added entries are detached and deleted ones restored, so
                            // unsaved line edits are discarded.
                            entityEntry.CurrentValues.SetValues(entityEntry.OriginalValues);
                            entityEntry.State = System.Data.Entity.EntityState.Unchanged;
                            break;

                        case EntityState.Added:
                            entityEntry.State = System.Data.Entity.EntityState.Detached;
                            break;

                        case EntityState.Deleted:
                            entityEntry.State = System.Data.Entity.EntityState.Unchanged;
                            break;
                    }
                }

                // The rollback above also reverted the Iptal status set on lines earlier, so the
                // status is set again here, together with closing and soft-deleting the receipt.
                posSipAna.PosSipAnaMasaDurum = PosSipAnaDurum.Kapali;
                posSipAna.Silinmis = true;

                foreach (var detail in posSipAna.PosSipDetaylar)
                {
                    detail.PosSiparisDurumu = PosSiparisDurumu.Iptal;
                }

                return new OperationResult(true, false, posSipAna, null, null);
            }
            catch (Exception ex)
            {
                List<string> exception = new List<string> { ex.ToString(), "Exception" };
                return new OperationResult(false, false, posSipAna, exception, null);
            }
        }

        /// <summary>
        /// Runs date, person-count and discount checks in that order and returns the first failure;
        /// on success the input receipt is returned unchanged.
        /// </summary>
        public OperationResult CreateNewAccont(PosSipAna posSipAnaWithDefValue)
        {
            #region ONBURO PARAMETRESİ 
            //Pos gün sonu ile önbürodaki gün aynı olmalı 
            var check1 = CheckDate();
            if (!check1.OperationResultStatus)
                return check1;

            //Kişi Sayısı Sıfırdan Büyük Olmalıdır.
            var check2 = CheckPersonCount(posSipAnaWithDefValue);
            if (!check2.OperationResultStatus)
                return check2;

            //Girilen İndirim Tutarı 0-100 Arasında olmalı.
            var check3 = CheckDiscountAmount(posSipAnaWithDefValue);
            if (!check3.OperationResultStatus)
                return check3;



            return new OperationResult(true, false, posSipAnaWithDefValue, null, null);
            #endregion

        }

         /// <summary>
         /// Requires the POS and front-office working dates to be equal; a missing or unparsable
         /// parameter makes DateTime.Parse throw.
         /// </summary>
         public OperationResult CheckDate()
        {
            var DateString = Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.POSCALISMATARIHI).FirstOrDefault()?.Deger;
            var OnbDateString = Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.CALISMA_TARIHI).FirstOrDefault()?.Deger;

            var date = DateTime.Parse(DateString);
            var date2 = DateTime.Parse(OnbDateString);

            if (date2 != date)
            {
                string error = @"POS Çalışma Tarihleri İle Önbüro Çalışma Tarihi Uyumsuz.";
                return new OperationResult(false, false, null, new List<string> { error }, null);
            }
            else
            {
                return new OperationResult(true, false, null, null, null);
            }
        }
        /// <summary>
        /// Zero or negative person counts fail.
        /// </summary>
        public OperationResult CheckPersonCount(PosSipAna _posSipAnaReference)
        {
            if (_posSipAnaReference.KisiSayisi <= 0)
            {
                string error =  "Kisi Sayisi 0 Olamaz";
                return new OperationResult(false, false, _posSipAnaReference, new List<string> { error }, null);
            }
            else {
                return new OperationResult(true, false, _posSipAnaReference, null, null);

            }
        }
        /// <summary>
        /// Accepts 0 to 100 inclusive; a null SabitIndirim makes both lifted comparisons false, so
        /// it passes.
        /// </summary>
        public OperationResult CheckDiscountAmount(PosSipAna _posSipAnaReference)
        {
            if (_posSipAnaReference.SabitIndirim > 100 || _posSipAnaReference.SabitIndirim < 0)
            {
                string error = "Indirim Oranı Geçerli Aralıkta Olmalıdır";
                return new OperationResult(false, false, _posSipAnaReference, new List<string> { error }, null);
            }
            else
            {
                return new OperationResult(true, false, _posSipAnaReference, null, null);
            }
        }

        /// <summary>
        /// Moves a receipt to another table by changing PosMasaId only; nothing is saved. It fails
        /// when the receipt id is unknown or the target already has an open receipt, which is
        /// tested through the untracked GetByTableId and builds a full model on the other context.
        /// An unknown target table id leaves targetTable null, and the next line that reads it
        /// throws.
        /// </summary>
        public OperationResult RecipeTransfer(int targetTableId, int posSipAnaId)
        {
           


            var targetTable = Data.ReadRam<PosMasa>(targetTableId);

            var posSipAna = GetById(posSipAnaId, true);
            if (posSipAna == null)
            {
                string error = "Boş Masada Taşıma İşlemi Yapılamaz";
                return new OperationResult(false, false, null, new List<string> { error }, null);
            }

            var posSipAnaOfTargetTable = GetByTableId(targetTable.Id, false);
            if (posSipAnaOfTargetTable != null)
            {
                string error = "Hedef Masa Dolu. Lütfen Başka Masa Seçiniz.";
                return new OperationResult(false, false, null, new List<string> { error }, null);
            }

            posSipAna.PosMasaId = targetTable.Id;
            return new OperationResult(true, false, posSipAna, null, null);
        }
    }
}
