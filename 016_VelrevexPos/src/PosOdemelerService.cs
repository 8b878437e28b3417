/*
 * Records POS payments for an order and turns them into front-office charge postings. Quantities
 * move from the order lines into an in-progress process view with CreatePaymentProducts.
 * CreatePayment appends a PosOdemeler to that view's pending list, and split payments share the
 * first payment's HrkKey. When the view's ToplamFiyat reads zero, SaveAllPayments stages, saves
 * and moves the pending payments into the operation view. Deleting has two steps: DeletePayment
 * picks a payment group, and CommitPaymentDelete removes it and returns the quantities.
 * PreparePaymentsAndProdForFrontOffice builds CekIsle records with DepartmentFinder, and the later
 * methods commit or check them, all through one shared context and views that are changed in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Context;
using Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Pos.Views;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Interface;

namespace Velrevex.Pos
{
    /// <summary>
    /// Every method works on the single context passed to the constructor, so anything staged by
    /// Add or Remove waits for the next SaveChanges from any caller.
    /// </summary>
    public class PosOdemelerService
    {
        /// <summary>
        /// The repository is typed on PosSipAna, but this class only uses its _dbContext.
        /// </summary>
        public IBaseRepository baseRepository;
        /// <summary>
        /// This is the set from the same context, so staging here and GetContext.SaveChanges form
        /// one unit of work.
        /// </summary>
        private DbSet<PosOdemeler> dbSet;

        public PosOdemelerService(VelrevexContext velrevexContext)
        {
            baseRepository = new Repository<PosSipAna>(velrevexContext);
            dbSet = baseRepository._dbContext.Set<PosOdemeler>();
        }

        /// <summary>
        /// The context is cast with `as`, so a context of another type gives null here.
        /// </summary>
        public VelrevexContext GetContext => baseRepository._dbContext as VelrevexContext;

        /// <summary>
        /// Only stages the entity, and nothing is written until SaveChanges.
        /// </summary>
        public void Add(PosOdemeler posOdemeler)
        {
            dbSet.Add(posOdemeler);
        }

        /// <summary>
        /// Unlike the list overload, this overload saves at once and returns the number of entries
        /// written.
        /// </summary>
        public int Remove(PosOdemeler posOdemeler)
        {
            dbSet.Remove(posOdemeler);
            return GetContext.SaveChanges();
        }

        /// <summary>
        /// Only stages the removals, and CommitPaymentDelete calls SaveChanges afterwards.
        /// </summary>
        public void Remove(List<PosOdemeler> posOdemelerList)
        {
            dbSet.RemoveRange(posOdemelerList);
        }

        /// <summary>
        /// Moves quantity from an order line into the process view. Example: a line has Miktar 5
        /// and nothing in the process list, with CustomQuantity 2. A clone with Miktar 2 is added
        /// and the source drops to 3. Moving 2 again finds that entry, so the source goes to 1 and
        /// the entry goes to 4. AllQuantities moves everything and sets the source to 0.
        /// CustomQuantity is not compared with the source quantity.
        /// </summary>
        public void CreatePaymentProducts(PosOdemelerProcessView PosOdemelerProcessView, PosSipDetayView PosSipDetayView,
            bool AllQuantities, double CustomQuantity = 0)
        {
            // The clones are taken before any quantity changes, so the source line object itself
            // never goes into the process list.
            var deepCopiedReceiptDetayForProcess = PosSipDetayView.PosSipDetay.Clone() as PosSipDetay;
            var deepCopiedReceiptDetayForAna = PosSipDetayView.RawPosSipDetay.Clone() as PosSipDetay;

            // Entries match on PosSipDetay.Id, so a repeated move of the same line merges into one
            // entry instead of adding a duplicate.
            var existingPosSipDetayView = PosOdemelerProcessView.PosSipDetayList
                .Where(x => x.PosSipDetay.Id == PosSipDetayView.PosSipDetay.Id).FirstOrDefault();

            // A line with nothing left returns before ReCalculate, leaving the process view as it
            // was.
            if (PosSipDetayView.PosSipDetay.Miktar == 0) return;

            if (existingPosSipDetayView != null)
            {
                if (AllQuantities)
                {
                    existingPosSipDetayView.PosSipDetay.Miktar += PosSipDetayView.PosSipDetay.Miktar;
                    PosSipDetayView.PosSipDetay.Miktar = 0;
                }
                else
                {
                    PosSipDetayView.PosSipDetay.Miktar -= CustomQuantity;
                    existingPosSipDetayView.PosSipDetay.Miktar += CustomQuantity;
                }
            }
            else
            {
                if (AllQuantities)
                {
                    deepCopiedReceiptDetayForProcess.Miktar = PosSipDetayView.PosSipDetay.Miktar;
                    PosSipDetayView.PosSipDetay.Miktar = 0;
                }
                else
                {
                    deepCopiedReceiptDetayForProcess.Miktar = CustomQuantity;
                    PosSipDetayView.PosSipDetay.Miktar -= CustomQuantity;
                }

                PosOdemelerProcessView.PosSipDetayList.Add(new PosSipDetayView()
                {
                    PosSipDetay = deepCopiedReceiptDetayForProcess,
                    RawPosSipDetay = deepCopiedReceiptDetayForAna
                });
            }

            // Called after every move so the process view's values reflect the new quantities
            // before CreatePayment reads ToplamFiyat.
            PosOdemelerProcessView.ReCalculate();
        }

        /// <summary>
        /// Returns 0 when a rule rejects the payment or the final save fails. Returns 1 when this
        /// payment completes the total and everything was saved. Returns 2 when the payment is
        /// queued and an amount remains open.
        /// </summary>
        public int CreatePayment(PosOdemelerOperationView posOdemelerOperationView,
            PosOdemelerProcessView posOdemelerProcessView, double ReceivedPayment, PosOdemeTipi PosOdemeTipi)
        {
            // This FisNo value is always overwritten by one of the two branches below.
            int odemeGrupKey = posOdemelerOperationView.PosSipAna.FisNo;
            DateTime PosTime = OnburoParams.PosTarihi;
            if (posOdemelerProcessView.PosOdemeBazHareketOdemeler.Count == 0)
            {
                // The first payment of a group gets the whole seconds since the Unix epoch as its
                // key. Each later split payment reuses that key, and it later becomes HrkCekNo on
                // the front-office postings.
                odemeGrupKey = (int) DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            }
            else
            {
                odemeGrupKey = posOdemelerProcessView.PosOdemeBazHareketOdemeler.FirstOrDefault().HrkKey;
            }

            // With no items moved into the process view there is nothing to pay.
            if (posOdemelerProcessView.PosSipDetayList
                .Count <= 0) // ödeme yapılacak ürün yoksa ödeme sonlandırılır
                return 0;
            // A room (Oda) payment must be the first one and must equal ToplamFiyat exactly. The
            // comparison is a plain double equality.
            if (posOdemelerProcessView.PosOdemeBazHareketOdemeler.Count == 0 &&
                PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.Oda &&
                ReceivedPayment !=
                posOdemelerProcessView
                    .ToplamFiyat) //ödeme tipi oda olarak seçilmiş ise girilen tutar toplam fiyatla eşleşmek zorunda.
                return 0;
            if (posOdemelerProcessView.PosOdemeBazHareketOdemeler.Count > 0 &&
                PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.Oda) //ödeme tipi ODA olarak seçilmiş ise başka ödeme olmamalı
                return 0;
            // The fast cash and card types also need the exact total and must be the only payment.
            // This is why FastCashPayment first moves all quantities.
            if ((PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.FastNakit ||
                 PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.FastKart) &&
                posOdemelerProcessView.ToplamFiyat !=
                ReceivedPayment) //hızlı ödeme tiplerinde toplam fiyat ödenen fiyat eşleşmek zorunda
                return 0;
            if (posOdemelerProcessView.PosOdemeBazHareketOdemeler.Count > 0 &&
                (PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.FastNakit ||
                 PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.FastKart)) //hızlı ödeme tiplerinde başka ödeme olmamalı
                return 0;
            var newPosOdemeModel = new PosOdemeler();
            newPosOdemeModel.Tutar = ReceivedPayment;
            // Reads the navigation PosSipAna of the first item, so that entity must be loaded on
            // the detail line.
            newPosOdemeModel.PosSipAnaId = posOdemelerProcessView.PosSipDetayList.FirstOrDefault().PosSipDetay
                .PosSipAna.Id;
            newPosOdemeModel.PosOdemeTipiId = PosOdemeTipi.Id;
            newPosOdemeModel.HrkKey = odemeGrupKey;
            newPosOdemeModel.Tarih = PosTime;
            // Tarih comes from the POS business date, while Saat is the local wall-clock time cut
            // to whole seconds.
            newPosOdemeModel.Saat = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // The complimentary (ikram) marker and note go onto this payment only. They are then
            // cleared so the next payment in the process does not inherit them.
            if (posOdemelerProcessView.PosOdenmezIkramId != null)
            {
                newPosOdemeModel.PosOdenmezIkramId = posOdemelerProcessView.PosOdenmezIkramId;
                newPosOdemeModel.Aciklama = posOdemelerProcessView.Aciklama;
                posOdemelerProcessView.PosOdenmezIkramId = null;
                posOdemelerProcessView.Aciklama = null;
            }


            // Only the first payment of a group carries the item rows, with the quantities and
            // totals the lines have at that moment. Later parts reach them through UstOdeme.
            if (posOdemelerProcessView.PosOdemeBazHareketOdemeler.Count <= 0)
            {
                foreach (var item in posOdemelerProcessView.PosSipDetayList)
                {
                    newPosOdemeModel.PosOdemeBazHareketler.Add(new PosOdemeBazHareket()
                    {
                        PosSipDetayId = item.PosSipDetay.Id,
                        BazMiktar = item.PosSipDetay.Miktar,
                        Tutar = item.PosSipDetay.ToplamFiyat,
                        IndirimTutari = item.PosSipDetay.IndirimTutari
                    });
                }
            }

            if (posOdemelerProcessView.PosOdemeBazHareketOdemeler.Count > 0)
            {
                // Later parts point at the group's first payment. DeletePayment uses this link,
                // through UstOdemeID, to find the whole group.
                var ust = posOdemelerProcessView.PosOdemeBazHareketOdemeler.FirstOrDefault();
                newPosOdemeModel.UstOdeme = ust;
            }

            posOdemelerProcessView.PosOdemeBazHareketOdemeler.Add(newPosOdemeModel);

            // ToplamFiyat is read after the new payment has been appended. A zero value means the
            // group covers the whole amount and is saved now.
            if (posOdemelerProcessView.ToplamFiyat == 0) // ödeme komple tamamlanmış ise ödemeleri kaydet
            {
                var result = SaveAllPayments(posOdemelerProcessView, posOdemelerOperationView);
                if (result == true)
                {
                    // ReCalculate runs on both save outcomes, so the view is refreshed even when 0
                    // is returned.
                    posOdemelerProcessView.ReCalculate();
                    return 1;
                }
                else
                {
                    posOdemelerProcessView.ReCalculate();
                    return 0;
                }
            }
            else
            {
                posOdemelerProcessView.ReCalculate();
                return 2;
            }
        }

        /// <summary>
        /// Undoes one move into the process view by adding its quantity back to the order line with
        /// the same Id. That line must exist in the operation view, because the lookup result is
        /// used without a null check.
        /// </summary>
        public void RevertPaymentProcess(PosOdemelerOperationView PosOdemelerOperationViewParam, PosOdemelerProcessView PosOdelemelerProcessViewParam, PosSipDetayView PosSipDetayViewParam)
        {
            var selectedData = PosSipDetayViewParam;
            var existingPosSipDetayView = PosOdemelerOperationViewParam.PosSipDetayView
              .Where(x => x.PosSipDetay.Id == selectedData.PosSipDetay.Id).FirstOrDefault();
            existingPosSipDetayView.PosSipDetay.Miktar += selectedData.PosSipDetay.Miktar;
            PosOdelemelerProcessViewParam.PosSipDetayList.Remove(selectedData);
            PosOdelemelerProcessViewParam.ReCalculate();

        }


        /// <summary>
        /// Pays a whole order in one step with the fast payment type that matches the enum. It
        /// returns false when no undeleted type is cached or when CreatePayment rejects the
        /// payment. Otherwise it returns the result of SaveAllPayments.
        /// </summary>
        public bool FastCashPayment(PosOdemelerOperationView posOdemelerOperationView, PosOdemelerProcessView posOdemelerProcessView, PosOdemeTipiEnum posOdemeTipiEnum)
        {
            PosOdemeTipi FastCashPosOdemeTipi = null;
            // Both enums are compared as ints, and only types with Silinmis false are considered.
            var _fastCashPosOdemeTipi = Data.ReadRam<PosOdemeTipi>(x => x.Silinmis == false && (int)x.PosOdemeTipiEnum == (int)posOdemeTipiEnum).FirstOrDefault();

            if (_fastCashPosOdemeTipi == null)
                return false;
            FastCashPosOdemeTipi = _fastCashPosOdemeTipi;

            // Every order line is moved with AllQuantities true, so the process view holds all
            // remaining quantity.
            foreach (var posSipDetayItem in posOdemelerOperationView.PosSipDetayView)
            {
                CreatePaymentProducts(posOdemelerProcessView, posSipDetayItem, true, 0);
            }
            // The payment amount is read after the moves, so it equals ToplamFiyat and passes
            // CreatePayment's exact-amount check for fast types.
            var toplamFiyat = posOdemelerProcessView.ToplamFiyat;
            var createResult = CreatePayment(posOdemelerOperationView, posOdemelerProcessView, toplamFiyat, FastCashPosOdemeTipi);
            if (createResult == 0)
                return false;
            var operationStatus = SaveAllPayments(posOdemelerProcessView, posOdemelerOperationView);
            return operationStatus;

        }

        /// <summary>
        /// Stages every pending payment and saves them in one SaveChanges. On success the payments
        /// are copied into the operation view before the process is ended. `result &gt;= 0` also
        /// counts a save that wrote zero rows as success.
        /// </summary>
        public bool SaveAllPayments(PosOdemelerProcessView posOdemelerProcessView, PosOdemelerOperationView posOdemelerOperationView)
        {
            foreach (var item in posOdemelerProcessView.PosOdemeBazHareketOdemeler)
            {
                this.Add(item);
            }
            var result = this.SaveChanges();
            if (result >= 0)
            {
                foreach (var pos in posOdemelerProcessView.PosOdemeBazHareketOdemeler)
                {
                    posOdemelerOperationView.PosOdemeler.Add(pos);
                }
                // Runs only after the payments have been copied, so the operation view keeps them
                // once the process state is ended.
                posOdemelerProcessView.TerminateCurrentProcess();
                posOdemelerOperationView.ReCalculate();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Only selects the payments, with no change to data. Example: payment 7 has UstOdemeID 5,
        /// so payment 5, every payment whose UstOdemeID is 5 (7 included) and 7 are picked.
        /// Selecting head payment 5 picks 5 and its children. A split group is therefore always
        /// handled as a whole.
        /// </summary>
        public List<PosOdemeler> DeletePayment(PosOdemelerOperationView posOdemelerOperationView, PosOdemeler posOdemeler)
        {
            var selectedPayment = posOdemeler;

            var PaymentsToBeDeleted = new List<PosOdemeler>();
            if (selectedPayment.UstOdemeID != null)
                PaymentsToBeDeleted.AddRange(posOdemelerOperationView.PosOdemeler.Where(x => x.Id == selectedPayment.UstOdemeID || x.UstOdemeID == selectedPayment.UstOdemeID || x.Id == selectedPayment.Id));
            else
                PaymentsToBeDeleted.AddRange(posOdemelerOperationView.PosOdemeler.Where(x => x.Id == selectedPayment.Id || x.UstOdemeID == selectedPayment.Id));

            return PaymentsToBeDeleted;
        }

        /// <summary>
        /// Marks the Hrk rows whose HrkCekNo equals the selected payment's HrkKey as deleted, and
        /// removes the given payments. One save writes both because the rows are read through this
        /// context. Group members share the key, so a single lookup covers the whole group.
        /// </summary>
        public bool CommitPaymentDelete(PosOdemelerOperationView posOdemelerOperationView, List<PosOdemeler> PaymentsToBeDeleted, PosOdemeler selectedPayment)
        {
            var hrkListesi = Data.ReadWrite<Hrk>(x => x.HrkCekNo == selectedPayment.HrkKey.ToString(), this.GetContext).DataList;
            foreach (var item in hrkListesi)
            {
                item.Silinmis = true;
            }
            // The item rows are collected before the removal so their quantities can be given back
            // afterwards.
            var releasedProducts = PaymentsToBeDeleted.SelectMany(x => x.PosOdemeBazHareketler).ToList();
            this.Remove(PaymentsToBeDeleted);
            int result = this.SaveChanges();
            // This check needs at least one written row, while SaveAllPayments accepts zero.
            if (result > 0)
            {
                foreach (var item in releasedProducts)
                {
                    // Each released quantity returns to the order line with the same
                    // PosSipDetayId. Lines that are not in the view are skipped.
                    var posProd = posOdemelerOperationView.PosSipDetayView.Where(x => x.PosSipDetay.Id == item.PosSipDetayId).FirstOrDefault();
                    if (posProd != null)
                    {
                        posProd.PosSipDetay.Miktar += item.BazMiktar;
                    }
                }

                foreach (var item in PaymentsToBeDeleted)
                {
                    posOdemelerOperationView.PosOdemeler.Remove(item);
                }
                posOdemelerOperationView.ReCalculate();
                return true;
            }
            else
            {
                return false;
            }


        }

        /// <summary>
        /// Finds or opens the cash folio of a POS department through a room whose code is 9000 plus
        /// the department id. Example: department 3 searches room "9003". The guest name is the
        /// department's Adi.
        /// </summary>
        public Folio GetCashFolio(int? PosDepId)
        {
            var CashFolioOdaPref = 9000;
            var CashFolioOdaSearchClause = (CashFolioOdaPref + PosDepId).ToString();
            string GuestName = ((PosDep)Data.ReadRam<PosDep>(PosDepId)).Adi;
            string posDate = Data.ReadRam<OnbParam>(x => x.Parametre == OnburoParametreler.islTarihi).FirstOrDefault().Deger;
            // DateTime.Parse uses the current culture to read the stored business date.
            DateTime posDateFormat = DateTime.Parse(posDate);
            // Looks for an in-house guest reservation in that room that checks in and out on the
            // business date, together with its folios, room and guests.
            var foundGuest = Data.ReadWrite<Geceleme>(x => x.Oda.Kod == CashFolioOdaSearchClause && x.Gun == new DateTime(1900, 1, 1) && x.Rez.Status == RezStatu.Inhouse && x.Rez.Turu == RezTuru.Misafir && x.Rez.Silinmis == false && x.Rez.CinTarih == posDateFormat && x.Rez.CoutTarih == posDateFormat, "Rez", "Rez.Foliolar", "Oda", "GecelemeMusteriler", "GecelemeMusteriler.Musteri").DataList.FirstOrDefault();
            // The existing folio is reused only when the reservation is not deleted and has a
            // folio, and the room is not deleted and has status Kirli. Otherwise Rez.CashFolioAc
            // opens a new one in the room.
            if (foundGuest != null && foundGuest.Rez?.Silinmis == false && foundGuest.Rez?.Foliolar.Count > 0 && foundGuest.Oda.Silinmis == false && foundGuest.Oda.Durum == OdaDurum.Kirli)
            {
                return foundGuest.Rez.Foliolar.FirstOrDefault();

            }
            else
            {
                var odaList = Data.ReadWrite<Oda>(x => x.Kod == CashFolioOdaSearchClause).DataList;
                var oda = odaList?.FirstOrDefault();
                if (oda != null)
                {
                    var rez = Rez.CashFolioAc(oda, false, new adlar() { ad = GuestName, soyad = GuestName, adsoyad = GuestName, dtarihi = new DateTime(1900, 1, 1), yas = 120 });
                    return rez.Foliolar.FirstOrDefault();
                }
                else
                {
                    // Thrown when no room carries the 9000-based code.
                    throw new Exception("Hayali Oda Bulunamadi");
                }
            }

        }

        public Folio GetGuestFolio(int FolioId)
        {
            return new Folio();
        }


        /// <summary>
        /// Builds the front-office postings without saving them. Room payments post each item to
        /// the order's FolioId. Other payments, except the fast types, post their items and a
        /// payment line to the cash folio. Fast payments produce no postings.
        /// </summary>
        public List<Hrk.CekIsle> PreparePaymentsAndProdForFrontOffice(PosOdemelerOperationView posOdemelerOperationView)
        {
            Folio CashFolio = null;
            if (posOdemelerOperationView.CreateCashFolio)
            {
                CashFolio = GetCashFolio(posOdemelerOperationView.PosSipAna.PosMasa.PosDepId);

                // The cash folio is fetched only when CreateCashFolio is set. A null result stops
                // everything before any postings are built.
                if (CashFolio == null)
                    throw new ApplicationException("cash folio bulunamadi. hayali oda tanımlamalarını kontrol ediniz");
            }

            var cekIsles = new List<Hrk.CekIsle>();


            // All undeleted department links are read once, both to check the order's department
            // and for every DepartmentFinder call.
            var PosDepBaglantiList = Data.ReadSrv<PosDepBaglanti>(x => x.Silinmis == false).ToList();

            var PosDepBaglantiCurrent = PosDepBaglantiList.Where(x => x.PosDepId == posOdemelerOperationView.PosSipAna.PosMasa.PosDepId).FirstOrDefault();
            if (PosDepBaglantiCurrent == null)
                throw new ArgumentNullException("Ödeme Yapılacak Departmananın Tanımlaması Bulunmamaktadır. işleme devam edilemeiyor.");

            // Room payments need a folio on the order, since their postings use FolioId.
            if (posOdemelerOperationView.PosSipAna.FolioId == null && posOdemelerOperationView.PosOdemeler.Any(x => x.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.Oda))
                throw new ArgumentNullException("Oda Hesabı Olarak Yapılan Ödemelerde Folio Seçilmesi Gerekmektedir. Ödemeleri Kontrol Ediniz");

            // Example: CekNo "A12" gives the prefix "(A12) - ", and an empty CekNo gives no
            // prefix.
            var CekNoEhem = !string.IsNullOrEmpty(posOdemelerOperationView.PosSipAna.CekNo)
                ? "(" + posOdemelerOperationView.PosSipAna.CekNo  + ") - "
                : "";



            //oda hesabına yapılan ödemelerin ürün hareketleri
            var hareketler = posOdemelerOperationView.PosOdemeler.Where(x => x.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.Oda).ToList();
            if (hareketler.Count > 0)
            {
                foreach (var item in hareketler)
                {
                    // Payments whose HrkKey already has Hrk rows are skipped, so running this
                    // again does not post the same group twice.
                    var lstCekIsleHrk = GetContext.Hrk.Where(x => x.HrkCekNo == item.HrkKey.ToString()).AsNoTracking().ToList();
                    if (lstCekIsleHrk.Count() > 0) continue; // aynı ürünlere aynı cekno ile tekrar cekisle klaydetme.
                    foreach (var detay in item.PosOdemeBazHareketler)
                    {
                        var departmentId = DepartmentFinder(detay.PosSipDetay.PosSatKod, PosDepBaglantiList, posOdemelerOperationView.PosSipAna.PosMasa.PosDepId);
                        // Example: a product named X with BazMiktar 2 gives "(A12) - X x 2".
                        var aciklama = $"{CekNoEhem}{detay.PosSipDetay.PosSatKod.Adi} x {detay.BazMiktar.ToString()}";
                        var cekNo = item.HrkKey.ToString();
                        var depID = departmentId;
                        var folioId = Convert.ToInt32(posOdemelerOperationView.PosSipAna.FolioId);
                        var cekIsleHrk = CreateCekIsleModel(aciklama, cekNo, depID, detay.Tutar, folioId, false);
                        cekIsles.Add(cekIsleHrk);
                        // The discount line is added only when the item has at least one undeleted
                        // discount. IndirimTutari is posted with its stored sign, because negative
                        // is false.
                        if (detay.PosSipDetay.PosSipDetayIndirimler?.Count(x => !x.Silinmis) > 0)
                        {
                            var aciklama2 = $"{CekNoEhem}(İNDİRİM) {detay.PosSipDetay.PosSatKod.Adi} x {detay.BazMiktar.ToString()}";
                            var cekNo2 = item.HrkKey.ToString();
                            var depID2 = departmentId;
                            var folioId2 = Convert.ToInt32(posOdemelerOperationView.PosSipAna.FolioId);
                            var cekIsleHrk2 = CreateCekIsleModel(aciklama2, cekNo2, depID2, detay.IndirimTutari, folioId2, false);
                            cekIsles.Add(cekIsleHrk2);
                        }
                    }
                }
            }

            // bütün peşin ödeme tutarları
            var pesinOdemeler = posOdemelerOperationView.PosOdemeler
                .Where(x => x.PosOdemeTipi.PosOdemeTipiEnum != Interface.PosOdemeTipiEnum.Oda && x.PosOdemeTipi.PosOdemeTipiEnum != Interface.PosOdemeTipiEnum.FastNakit
                && x.PosOdemeTipi.PosOdemeTipiEnum != Interface.PosOdemeTipiEnum.FastKart).ToList();
            // Covers every payment type except Oda, FastNakit and FastKart.
            if (pesinOdemeler.Count > 0)
            {
                foreach (var item in pesinOdemeler)
                {
                    var lstCekIsleHrk = GetContext.Hrk.Where(x => x.HrkCekNo == item.HrkKey.ToString()).AsNoTracking().ToList();
                    if (lstCekIsleHrk.Count() > 0) continue; // aynı ürünlere aynı cekno ile tekrar cekisle klaydetme.

                    foreach (var detay in item.PosOdemeBazHareketler)
                    {
                        var departmentId = DepartmentFinder(detay.PosSipDetay.PosSatKod, PosDepBaglantiList, posOdemelerOperationView.PosSipAna.PosMasa.PosDepId);
                        var aciklama = $"{CekNoEhem}{detay.PosSipDetay.PosSatKod.Adi} x {detay.BazMiktar.ToString()}";
                        var cekNo = item.HrkKey.ToString();
                        var depID = departmentId;
                        var folioId = Convert.ToInt32(CashFolio.Id);
                        var cekIsleHrk = CreateCekIsleModel(aciklama, cekNo, depID, detay.Tutar, folioId, false);
                        cekIsles.Add(cekIsleHrk);
                        if (detay.PosSipDetay.PosSipDetayIndirimler?.Count(x => !x.Silinmis) > 0)
                        {
                            var aciklama2 = $"{CekNoEhem}(İNDİRİM) {detay.PosSipDetay.PosSatKod.Adi} x {detay.BazMiktar.ToString()}";
                            var cekNo2 = item.HrkKey.ToString();
                            var depID2 = departmentId;
                            var folioId2 = Convert.ToInt32(CashFolio.Id);
                            var cekIsleHrk2 = CreateCekIsleModel(aciklama2, cekNo2, depID2, detay.IndirimTutari, folioId2, false);
                            cekIsles.Add(cekIsleHrk2);
                        }

                    }

                    // Each non-room payment also posts its own amount under the department of its
                    // payment type, with the same check number as its items.
                    var aciklama3 = $"{CekNoEhem}{item.PosOdemeTipi.Adi}";
                    var cekNo3 = item.HrkKey.ToString();
                    var depID3 = Convert.ToInt32(item.PosOdemeTipi.DepkodId);
                    var folioId3 = Convert.ToInt32(CashFolio.Id);
                    var cekIsleHrk3 = CreateCekIsleModel(aciklama3, cekNo3, depID3, item.Tutar, folioId3, false);
                    cekIsles.Add(cekIsleHrk3);
                }
            }


            return cekIsles;

        }


        /// <summary>
        /// Chooses the front-office department for a product in three steps: a link for the exact
        /// product, then its subcategory, then its category type. Every step also needs the KDV
        /// type the product has for that department and the same POS department.
        /// </summary>
        public int DepartmentFinder(PosSatKod posSatKod, List<PosDepBaglanti> posDepBaglantiList, int? departmentId)
        {
            var choose1 = posDepBaglantiList.Where(x =>
                x.PosSatKodId == posSatKod.Id && x.PosKdvTipiId == posSatKod.GetByDepartment(departmentId).PosKdvTipiId && x.PosDepId == departmentId).FirstOrDefault();
            if (choose1 == null)
            {
                choose1 = posDepBaglantiList.Where(x =>
                       x.PosAltKategorilerId == posSatKod.PosAltKategorilerId &&
                       x.PosKdvTipiId == posSatKod.GetByDepartment(departmentId)?.PosKdvTipiId && x.PosDepId == departmentId)
                   .FirstOrDefault();
            }


            if (choose1 == null)
            {
                choose1 = posDepBaglantiList.Where(x =>
                       x.PosKategoriTip == posSatKod.PosAltKategoriler.PosKategoriTip &&
                       x.PosKdvTipiId == posSatKod.GetByDepartment(departmentId)?.PosKdvTipiId && x.PosDepId == departmentId)
                   .FirstOrDefault();
            }

            if (choose1 == null)
            {

                // The user is told which product and department lack a link. Then the exception
                // aborts the whole posting preparation.
                GenelStaticler.UserMessages.MesajVer($"{posSatKod.Id.ToString()} - {posSatKod.Adi} Ürünün {departmentId.ToString()} - {((PosDep)Data.ReadRam<PosDep>(departmentId)).Adi} Departman İçin KDV Tipi Tanımlaması Bulunamadı. Ürün Tanımlamasını Kontrol Ediniz.");
                throw new NullReferenceException();
            }
            return choose1.DepkodId;
        }

        /// <summary>
        /// Commits the whole list as one Insert batch. It returns the created rows, or null when
        /// DataObject is not a List&lt;Hrk&gt;.
        /// </summary>
        public List<Hrk> CekIsleToHrk(List<Hrk.CekIsle> cekIsleList)
        {
            var result = Hrk.CekIsleHrkCommit(cekIsleList, CekIsleHrkTip.Insert);
            return result.DataObject as List<Hrk>;
        }

        /// <summary>
        /// Runs HrkKaydetKontroller on each row in order and stops at the first failure, which
        /// returns false. Rows that pass get HrkKaydetHazirlik. The two parameter objects are
        /// shared by all rows through ref. An empty list returns true.
        /// </summary>
        public bool HrkControl(List<Hrk> hrkList)
        {
            var resultList = new List<bool>();
            IRenvivelParam hrkKaydetKontrollerParam = new BasitParams();
            IRenvivelParam hrkKaydetHazirlikParam = new BasitParams();

            foreach (var item in hrkList)
            {
                if (resultList.Contains(false)) break;

                if (item.HrkKaydetKontroller(ref hrkKaydetKontrollerParam))
                {
                    item.HrkKaydetHazirlik(ref hrkKaydetHazirlikParam);

                }
                else
                {
                    resultList.Add(false);
                }
            }

            if (resultList.Contains(false)) return false;


            return true;
        }

        /// <summary>
        /// The TL currency is looked up on every call and must exist, since its Id is used without
        /// a check. negative flips the sign, and every caller here passes false.
        /// </summary>
        private Hrk.CekIsle CreateCekIsleModel(string _Aciklama, string _CekNo, int _DepKodId, double _TutarDv, int _FolioId, bool negative)
        {
            var lstDoviz = Data.ReadRam<Doviz>(x => x.MbKodu == "TL").FirstOrDefault();
            var cekIsle = new Hrk.CekIsle();
            cekIsle.Aciklama = _Aciklama;
            cekIsle.DepID = _DepKodId;
            cekIsle.TutarDv = negative ? _TutarDv * -1 : _TutarDv;
            cekIsle.FolioId = _FolioId;
            cekIsle.DovizId = lstDoviz.Id;
            cekIsle.CekNo = _CekNo;
            cekIsle.IslemTipi = IslemTipi.Hareket;

            return cekIsle;
        }

        /// <summary>
        /// Posts the records one at a time and keeps going after an error. It returns false if any
        /// result has code Hata. Records already inserted stay inserted, and an empty list returns
        /// true.
        /// </summary>
        public bool SavePaymentsAndProdToFrontOffice(List<Hrk.CekIsle> cekIsleList)
        {
            List<ReturnService> returnList = new List<ReturnService>();

            ReturnService serReturn1;
            foreach (Hrk.CekIsle item in cekIsleList)
            {
                serReturn1 = Hrk.CekIsleHrk(item, CekIsleHrkTip.Insert);
                returnList.Add(serReturn1);
            }

            if (returnList.Any(x => x.Kodu == ReturnServiceKodu.Hata))
            {
                return false;
            }
            else
            {
                return true;
            }

        }


        public List<PosOdemeler> GetByPosSipAnaId(int id)
        {
            // Eager-loads the payment type with its DepKod, the item rows, their detail lines,
            // discounts and product codes. These are the paths
            // PreparePaymentsAndProdForFrontOffice reads.
            var retVal = dbSet.Where(x => x.PosSipAnaId == id).Include("PosOdemeTipi").Include("PosOdemeTipi.DepKod").Include("PosOdemeBazHareketler").Include("PosOdemeBazHareketler.PosSipDetay")
                .Include("PosOdemeBazHareketler.PosSipDetay.PosSipDetayIndirimler").Include("PosOdemeBazHareketler.PosSipDetay.PosSatKod").ToList();
            return retVal;
        }

        /// <summary>
        /// Saves everything staged on the shared context, including the Hrk flags set in
        /// CommitPaymentDelete.
        /// </summary>
        public int SaveChanges()
        {
            return GetContext.SaveChanges();
        }
    }
}
