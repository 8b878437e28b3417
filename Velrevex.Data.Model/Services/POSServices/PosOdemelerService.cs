/*
 * Manages POS payments for an order: it moves order-row quantities into a pending payment process,
 * records payments against that process, and saves them to the shared Entity Framework context.
 * The first payment of a group carries the paid items and a fresh HrkKey; later payments link to
 * it through UstOdeme and reuse its key, so one HrkCekNo lookup finds the Hrk rows of the whole
 * group. Deletion either removes payments outright and restores quantities in memory, or
 * soft-deletes them in the database together with their Hrk rows. Closing an order turns the
 * payments into Hrk.CekIsle lines for a room folio or a cash folio, commits them to Hrk objects
 * and stages those on the context, leaving the final save to the caller.
 */
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Pos.Views;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.POSServices
{
    using TipRezTuru = Velrevex.Interface.RezTuru;
    using Data = Velrevex.Interface.Data;
    public class PosOdemelerService
    {
        /// <summary>
        /// The repository is typed for PosSatKod, but in this class it only supplies the _dbContext
        /// from which the PosOdemeler set is taken.
        /// </summary>
        public IBaseRepository baseRepository;

        /// <summary>
        /// PosOdemeler set of the shared context; Add and the list Remove only stage changes on it.
        /// </summary>
        private DbSet<PosOdemeler> dbSet;

        private IRenvivelDBContext _renvivelDBContext;

        /// <summary>
        /// Shares this service's context and supplies the working-date check used before closing
        /// and before deleting payments.
        /// </summary>
        private PosOperationServices _PosOperationServices;

        /// <summary>
        /// Every member is built over the one context passed in, so a SaveChanges from any of them
        /// commits whatever the others have staged.
        /// </summary>
        public PosOdemelerService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<PosSatKod>(_renvivelDBContext as DbContext);
            dbSet = baseRepository._dbContext.Set<PosOdemeler>();
            _PosOperationServices = new PosOperationServices(_renvivelDBContext);
        }

        /// <summary>
        /// Stages the payment only; nothing is written until SaveChanges runs, as SaveAllPayments
        /// does after adding each pending payment.
        /// </summary>
        public void Add(PosOdemeler posOdemeler)
        {
            dbSet.Add(posOdemeler);
        }

        /// <summary>
        /// Unlike the list overload, this saves at once and returns the row count, which also
        /// includes any other changes pending on the shared context.
        /// </summary>
        public int Remove(PosOdemeler posOdemeler)
        {
            dbSet.Remove(posOdemeler);
            return _renvivelDBContext.SaveChanges();
        }

        /// <summary>
        /// Stages the removals without saving; CommitPaymentDelete calls SaveChanges right after
        /// and only updates the in-memory views if that writes rows.
        /// </summary>
        public void Remove(List<PosOdemeler> posOdemelerList)
        {
            dbSet.RemoveRange(posOdemelerList);
        }

        /// <summary>
        /// Moves Miktar from an order row into the pending payment process: all of it when
        /// AllQuantities is true, otherwise CustomQuantity, which callers must keep no larger than
        /// the source Miktar because it is subtracted as given. A row already in the process list
        /// for the same PosSipDetay Id is topped up; otherwise a cloned row is added.
        /// </summary>
        public void CreatePaymentProducts(PosOdemelerProcessView PosOdemelerProcessView, PosSipDetayView PosSipDetayView, bool AllQuantities, double CustomQuantity = 0)
        {
            // The added process row is built from these Clone results and only its Miktar is then
            // set, so the caller's source row is changed only through its own Miktar.
            PosSipDetay posSipDetay = PosSipDetayView.PosSipDetay.Clone() as PosSipDetay;
            PosSipDetay rawPosSipDetay = PosSipDetayView.RawPosSipDetay.Clone() as PosSipDetay;
            // Matching is by PosSipDetay.Id, so moving quantity from the same order row twice
            // keeps a single process row.
            PosSipDetayView posSipDetayView = PosOdemelerProcessView.PosSipDetayList.Where(_ => _.PosSipDetay.Id == PosSipDetayView.PosSipDetay.Id).FirstOrDefault();
            // A fully moved row has Miktar 0, so nothing happens and ReCalculate is skipped.
            if (PosSipDetayView.PosSipDetay.Miktar == 0) return;
            if (posSipDetayView != null)
            {
                if (AllQuantities)
                {
                    posSipDetayView.PosSipDetay.Miktar += PosSipDetayView.PosSipDetay.Miktar;
                    PosSipDetayView.PosSipDetay.Miktar = 0;
                }
                else
                {
                    // Example: source Miktar 3 with a process row holding 1, CustomQuantity 1
                    // leaves the source at 2 and the process row at 2.
                    PosSipDetayView.PosSipDetay.Miktar -= CustomQuantity;
                    posSipDetayView.PosSipDetay.Miktar += CustomQuantity;
                }
            }
            else
            {
                if (AllQuantities)
                {
                    posSipDetay.Miktar = PosSipDetayView.PosSipDetay.Miktar;
                    PosSipDetayView.PosSipDetay.Miktar = 0;
                }
                else
                {
                    // Example: source Miktar 3 and CustomQuantity 1 give a new process row of 1
                    // and leave 2 on the source.
                    posSipDetay.Miktar = CustomQuantity;
                    PosSipDetayView.PosSipDetay.Miktar = PosSipDetayView.PosSipDetay.Miktar - CustomQuantity;
                }

                PosOdemelerProcessView.PosSipDetayList.Add(new PosSipDetayView { PosSipDetay = posSipDetay, RawPosSipDetay = rawPosSipDetay });
            }
            // Runs after every move so the process totals, including ToplamFiyat read by
            // CreatePayment, reflect the new quantities.
            PosOdemelerProcessView.ReCalculate();
        }

        /// <summary>
        /// Returns 0 when the payment is rejected or the final save fails, 1 when the payment
        /// settles the process and everything is saved, and 2 when the payment is kept in the
        /// process but a balance remains. The rule checks run in order and the first match wins.
        /// </summary>
        public int CreatePayment(PosOdemelerOperationView posOdemelerOperationView, PosOdemelerProcessView posOdemelerProcessView, double ReceivedPayment, PosOdemeTipi PosOdemeTipi)
        {
            int HrkNumber = posOdemelerOperationView.PosSipAna.FisNo;
            // The payment date is the POS working date from the POSCALISMATARIHI parameter, parsed
            // with the current culture, not the system clock; only the time of day comes from
            // DateTime.Now.
            DateTime PosTarih = DateTime.Parse(Data.ReadWrite<OnbParam>(x => x.Parametre == OnbParamTip.POSCALISMATARIHI).DataList.FirstOrDefault().Deger);
            if (posOdemelerProcessView.PosOdemeBazHareketOdemeler.Count == 0)
            {
                // The first payment of a process gets a new key: whole seconds since the Unix
                // epoch plus the order's FisNo, so 1000 seconds and FisNo 12 give 1012.
                HrkNumber = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds + posOdemelerOperationView.PosSipAna.FisNo;
            }
            else
            {
                // Later payments reuse the first payment's key so the whole group shares one
                // HrkCekNo in the front office.
                HrkNumber = posOdemelerProcessView.PosOdemeBazHareketOdemeler.FirstOrDefault().HrkKey;
            }
            if (posOdemelerProcessView.PosSipDetayList.Count <= 0)
            {
                // With no rows moved into the process there is nothing to pay for.
                return 0;
            }
            else if (posOdemelerProcessView.PosOdemeBazHareketOdemeler.Count == 0 && PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.OdaHesabi && ReceivedPayment != posOdemelerProcessView.ToplamFiyat)
            {
                // A room-account payment is accepted only as the sole payment and only for the
                // exact ToplamFiyat; with ToplamFiyat 100, a room-account payment of 60 is
                // refused.
                return 0;
            }
            else if (posOdemelerProcessView.PosOdemeBazHareketOdemeler.Count > 0 && PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.OdaHesabi)
            {
                // A room-account payment cannot follow any earlier payment in the same process.
                return 0;
            }
            else if ((PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.Kredi || PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.NoPost) && posOdemelerProcessView.ToplamFiyat != ReceivedPayment)
            {
                // Kredi and NoPost payments must cover the exact ToplamFiyat.
                return 0;
            }
            else if (posOdemelerProcessView.PosOdemeBazHareketOdemeler.Count > 0 && (PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.Kredi || PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.NoPost))
            {
                // Kredi and NoPost cannot follow an earlier payment either, so with ToplamFiyat
                // 100, paying 40 in cash first and then Kredi 60 is refused.
                return 0;
            }
            else
            {
                // PosSipAnaId comes from the order of the first process row, which the earlier
                // Count check guarantees exists.
                var OdemelerHesap = new PosOdemeler
                {
                    Tutar = ReceivedPayment,
                    PosSipAnaId = posOdemelerProcessView.PosSipDetayList.FirstOrDefault().PosSipDetay.PosSipAna.Id,
                    PosOdemeTipiId = PosOdemeTipi.Id,
                    HrkKey = HrkNumber,
                    Tarih = PosTarih,
                    Saat = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second)
                };

                // The selected PosOdenmezIkramId and its Aciklama go onto this one payment and are
                // cleared so the next payment in the process does not inherit them.
                if (posOdemelerProcessView.PosOdenmezIkramId != null)
                {
                    OdemelerHesap.PosOdenmezIkramId = posOdemelerProcessView.PosOdenmezIkramId;
                    OdemelerHesap.Aciklama = posOdemelerProcessView.Aciklama;
                    posOdemelerProcessView.PosOdenmezIkramId = null;
                    posOdemelerProcessView.Aciklama = null;
                }

                // Only the first payment records the paid rows as PosOdemeBazHareket items, with
                // each row's Miktar, NetFiyat and IndirimTutari at this moment.
                if (posOdemelerProcessView.PosOdemeBazHareketOdemeler.Count <= 0)
                {
                    foreach (var posSipDetayIteration in posOdemelerProcessView.PosSipDetayList)
                    {
                        OdemelerHesap.PosOdemeBazHareketler.Add(new PosOdemeBazHareket { PosSipDetayId = posSipDetayIteration.PosSipDetay.Id, BazMiktar = posSipDetayIteration.PosSipDetay.Miktar, Tutar = posSipDetayIteration.PosSipDetay.NetFiyat, IndirimTutari = posSipDetayIteration.PosSipDetay.IndirimTutari });
                    }
                }

                // Every later payment points to the first one as its UstOdeme, which is how the
                // delete methods gather the group.
                if (posOdemelerProcessView.PosOdemeBazHareketOdemeler.Count > 0)
                {
                    PosOdemeler UstOdemeModel = posOdemelerProcessView.PosOdemeBazHareketOdemeler.FirstOrDefault();
                    OdemelerHesap.UstOdeme = UstOdemeModel;
                }

                posOdemelerProcessView.PosOdemeBazHareketOdemeler.Add(OdemelerHesap);
                // The recalculated ToplamFiyat decides below whether the process is settled.
                posOdemelerProcessView.ReCalculate();

                if (posOdemelerProcessView.ToplamFiyat == 0)
                {
                    // A zero ToplamFiyat after this payment means the process is settled, so all
                    // pending payments of the process are saved together.
                    bool IstatikVeriSil = SaveAllPayments(posOdemelerProcessView, posOdemelerOperationView);

                    if (IstatikVeriSil)
                    {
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
                    // The payment stays only in memory until a later payment brings ToplamFiyat to
                    // zero.
                    return 2;
                }
            }
        }

        /// <summary>
        /// Undoes CreatePaymentProducts for one process row: its Miktar goes back to the order row
        /// with the same PosSipDetay Id and the row leaves the process list.
        /// </summary>
        public void RevertPaymentProcess(PosOdemelerOperationView PosOdemelerOperationViewParam, PosOdemelerProcessView PosOdelemelerProcessViewParam, PosSipDetayView PosSipDetayViewParam)
        {
            PosSipDetayView selectedData = PosSipDetayViewParam;
            PosSipDetayView posSipDetayView = PosOdemelerOperationViewParam.PosSipDetayView.Where(x => x.PosSipDetay.Id == selectedData.PosSipDetay.Id).FirstOrDefault();

            // The whole process row quantity is returned, whether it was moved in one step or
            // several.
            posSipDetayView.PosSipDetay.Miktar += selectedData.PosSipDetay.Miktar;

            // Removal is by reference, so the argument must be the instance held in the process
            // list.
            PosOdelemelerProcessViewParam.PosSipDetayList.Remove(selectedData);
            PosOdelemelerProcessViewParam.ReCalculate();
        }

        /// <summary>
        /// Pays the whole order in one step with the first non-deleted payment type of the given
        /// enum, returning false if there is none.
        /// </summary>
        public bool FastCashPayment(PosOdemelerOperationView posOdemelerOperationView, PosOdemelerProcessView posOdemelerProcessView, PosOdemeTipiEnum posOdemeTipiEnum)
        {
            PosOdemeTipi posOdemeTipi = null;
            bool CashOperationsResult = false;

            var CashModel = Data.ReadRam<PosOdemeTipi>(x => x.Silinmis == false && x.PosOdemeTipiEnum == posOdemeTipiEnum).FirstOrDefault();

            if (CashModel != null)
            {
                posOdemeTipi = CashModel;
            }
            else
            {
                return false;
            }

            // Moves every order row's full quantity into the process, so ToplamFiyat becomes the
            // order's open total.
            foreach (PosSipDetayView posSipDetayIteration in posOdemelerOperationView.PosSipDetayView)
            {
                CreatePaymentProducts(posOdemelerProcessView, posSipDetayIteration, true);
            }
            // Paying exactly ToplamFiyat satisfies the exact-amount rules CreatePayment applies to
            // Kredi, NoPost and room-account payments.
            double ReceivedPayment = posOdemelerProcessView.ToplamFiyat;
            this.CreatePayment(posOdemelerOperationView, posOdemelerProcessView, ReceivedPayment, posOdemeTipi);
            // The return value of CreatePayment is not read; the result of this method comes from
            // SaveAllPayments.
            CashOperationsResult = this.SaveAllPayments(posOdemelerProcessView, posOdemelerOperationView);
            return CashOperationsResult;
        }

        /// <summary>
        /// Stages every pending payment of the process, saves, and only after the save copies them
        /// into the operation view and ends the process.
        /// </summary>
        public bool SaveAllPayments(PosOdemelerProcessView posOdemelerProcessView, PosOdemelerOperationView posOdemelerOperationView)
        {
            foreach (var _obj in posOdemelerProcessView.PosOdemeBazHareketOdemeler)
            {
                this.Add(_obj);
            }
            // The count covers every change staged on the shared context, including the payments'
            // items and any work staged elsewhere.
            int save = this.SaveChanges();
            if (save >= 0)
            {
                foreach (var _obj in posOdemelerProcessView.PosOdemeBazHareketOdemeler)
                {
                    // The operation view gets the same instances that were just saved, so their
                    // database Ids are available to later delete calls.
                    posOdemelerOperationView.PosOdemeler.Add(_obj);
                }

                // Ending the process after the copy keeps the saved payments from being added
                // again by a later call.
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
        /// Gathers the payments that have to go together: for a child, its parent, itself and the
        /// other children; for a parent, itself and all its children. It reads only the in-memory
        /// list and does not touch the database.
        /// </summary>
        public List<PosOdemeler> DeletePayment(PosOdemelerOperationView posOdemelerOperationView, PosOdemeler posOdemeler)
        {
            PosOdemeler selectedPayment = posOdemeler;

            List<PosOdemeler> PaymentsToBeDeleted = new List<PosOdemeler>();

            // Önce Üst Ödeme Var mı Sorgulanıyor
            if (selectedPayment.UstOdemeID != null)
            {
                // Var ise Hafızadaki Modellerden Üst Kayıt ve Kayıt Ödeme Modelleri Çekiliyor
                PaymentsToBeDeleted.AddRange(posOdemelerOperationView.PosOdemeler.Where(x => x.Id == selectedPayment.UstOdemeID || x.UstOdemeID == selectedPayment.UstOdemeID || x.Id == selectedPayment.Id).ToList());
            }
            else
            {
                // Yoksa Ödeme İd Numarasının verildiğinde Üst Ödeme Kayıtları Çekiliyor
                PaymentsToBeDeleted.AddRange(posOdemelerOperationView.PosOdemeler.Where(x => x.Id == selectedPayment.Id || x.UstOdemeID == selectedPayment.Id).ToList());
            }

            return PaymentsToBeDeleted;
        }

        /// <summary>
        /// Hard-deletes a payment group built by the in-memory DeletePayment: staged Hrk rows for
        /// the key are flagged Silinmis, the payments are removed, and after a save that writes at
        /// least one row the item quantities return to the order rows.
        /// </summary>
        public bool CommitPaymentDelete(PosOdemelerOperationView posOdemelerOperationView, List<PosOdemeler> PaymentsToBeDeleted, PosOdemeler selectedPayment)
        {
            // All payments of a group share the selected payment's HrkKey, so this single HrkCekNo
            // lookup finds the Hrk rows of the whole group.
            List<Hrk> RelatedHrkElements = Data.ReadWrite<Hrk>(x => x.HrkCekNo == selectedPayment.HrkKey.ToString(), _renvivelDBContext).DataList;

            foreach (Hrk it in RelatedHrkElements)
            {
                it.Silinmis = true;
            }

            // Quantities come from the items of every payment in the group, since only the
            // group's first payment carries items.
            List<PosOdemeBazHareket> bazHareketList = PaymentsToBeDeleted.Concat(new[] { selectedPayment }).Distinct().SelectMany(x => x.PosOdemeBazHareketler).ToList();

            // The item list is built before this call, so it is already gathered when the payments
            // are removed.
            Remove(PaymentsToBeDeleted);

            // Here at least one written row is required, unlike the saves elsewhere in this class
            // that also accept zero.
            int save = SaveChanges();
            if (save > 0)
            {
                // Example: a first payment with items for 2 and 1 units and a child payment;
                // deleting the child adds 2 and 1 back to the matching order rows.
                foreach (var item in bazHareketList)
                {
                    PosSipDetayView posSipDetayView = posOdemelerOperationView.PosSipDetayView.Where(x => x.PosSipDetay.Id == item.PosSipDetayId).FirstOrDefault();
                    if (posSipDetayView != null)
                    {
                        posSipDetayView.PosSipDetay.Miktar += item.BazMiktar;
                    }
                }

                // The payments leave the operation view only after the save, so a failed save
                // leaves the view unchanged.
                foreach (PosOdemeler posOdemelerIteration in PaymentsToBeDeleted)
                {
                    posOdemelerOperationView.PosOdemeler.Remove(posOdemelerIteration);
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
        /// Looks for a checked-in, non-deleted reservation of type Giris in the room named
        /// searchClause whose CinTarih and CoutTarih both equal the POS date and whose Geceleme.Gun
        /// is 1900-01-01, loading its folios, room and guests, or returns null.
        /// </summary>
        public Geceleme FindCashFolio(string searchClause, DateTime posDateFormat)
        {
            Geceleme geceleme = Data.ReadWrite<Geceleme>(x => x.Oda.Adi == searchClause
            && x.Gun == new DateTime(1900, 1, 1)
            && x.Rez.Status == TipRezStatus.CheckIn
            && x.Rez.Turu == TipRezTuru.Giris
            && x.Rez.Silinmis == false
            && x.Rez.CinTarih == posDateFormat
            && x.Rez.CoutTarih == posDateFormat
            , "Rez", "Rez.Foliolar", "Oda", "GecelemeMusteriler", "GecelemeMusteriler.Musteri").DataList.FirstOrDefault();

            return geceleme;
        }

        /// <summary>
        /// Finds or opens the cash folio for a POS department and returns that folio as data, or a
        /// failed result when no matching room exists.
        /// </summary>
        public OperationResult GetCashFolio(int? PosDepId)
        {
            int cashPreDefinedRoomId = 9900;
            int? maxIndex = PosDepId;
            string searchClause = "";

            PosDep selectedDepartment = Data.ReadWrite<PosDep>(x => x.Id == PosDepId, "Oda").DataList.FirstOrDefault();

            if (selectedDepartment.OdaId == null)
            {
                // A department without its own room uses 9900 plus its Id as the room name, so
                // PosDepId 7 gives "9907"; a null PosDepId makes the sum null, and its ToString
                // gives an empty string.
                searchClause = (cashPreDefinedRoomId + maxIndex).ToString();
            }
            else
            {
                searchClause = selectedDepartment.Oda.Adi;
            }

            // The department name becomes the guest name of a newly opened cash folio.
            string GuestName = Data.ReadRam<PosDep>(PosDepId).Adi;

            string Date = Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.POSCALISMATARIHI).FirstOrDefault().Deger;
            DateTime PosDateFormat = DateTime.Parse(Date);

            Geceleme geceleme = FindCashFolio(searchClause, PosDateFormat);

            // An existing matching reservation with at least one folio is reused, returning its
            // first folio.
            if (geceleme?.Rez?.Silinmis == false && geceleme?.Rez?.Foliolar.Count() > 0)
            {
                return new OperationResult(operationResultStatus: true, isPendingProcessMessage: false,
                    data: geceleme.Rez.Foliolar.FirstOrDefault(), messages: null, rowValidations: null);
            }
            else
            {
                // With no reusable reservation, a room named searchClause must exist to open a new
                // one on.
                List<Oda> oda = Data.ReadWrite<Oda>(x => x.Adi == searchClause, _renvivelDBContext).DataList;
                Oda FirstOda = oda == null ? null : oda.FirstOrDefault();

                if (FirstOda != null)
                {
                    // The department name fills every name field of the new reservation's guest.
                    Rez NewReservation = Rez.CashFolioAc(FirstOda, false, new adlar()
                    {
                        ad = GuestName,
                        soyad = GuestName,
                        adsoyad = GuestName,
                        dtarihi = new DateTime(1900, 1, 1),
                        yas = 120
                    });

                    return new OperationResult(operationResultStatus: true, isPendingProcessMessage: false,
                        data: NewReservation.Foliolar.FirstOrDefault(), messages: null, rowValidations: null);
                }
                else
                {
                    // Fails with the searched room name in the message, so no cash folio is
                    // opened.
                    return new OperationResult(operationResultStatus: false, isPendingProcessMessage: false,
                        data: null, messages: new List<string> { "\"" + searchClause + "\" Sorgusu İçin Hayali Oda Tanımlaması Bulunamadı" }, rowValidations: null);
                }
            }
        }

        /// <summary>
        /// Closes the order: after the date check and balance checks it builds front-office lines,
        /// commits them to Hrk objects, validates them and marks the order closed. On success the
        /// Hrk objects are only staged on the context; the caller must still call SaveChanges.
        /// </summary>
        public OperationResult CommitAndClose(PosOdemelerOperationView posOdemelerOperationView)
        {
            // The working-date check runs first and its failed result is returned unchanged.
            var CheckRenvivelDate = _PosOperationServices.CheckDate();

            if (!CheckRenvivelDate.OperationResultStatus)
            {
                return CheckRenvivelDate;
            }

            // Closing needs a zero balance and at least one payment; a zero balance with no
            // payments is refused separately.
            if (posOdemelerOperationView.Bakiye != 0)
            {
                return new OperationResult(operationResultStatus: false, isPendingProcessMessage: false, data: null
                    , messages: new List<string> { "Hesabı Kapatmak İçin Öncelikle Bakiyeyi Sıfırlayınız veya Ödemeleri Siliniz" }, rowValidations: null);
            }
            else if (posOdemelerOperationView.Bakiye == 0 && posOdemelerOperationView.PosOdemeler.Count == 0)
            {
                return new OperationResult(operationResultStatus: false, isPendingProcessMessage: false, data: null
                    , messages: new List<string> { "Hesabı Kapatmak İçin Ödeme İşlemi Gerçekleştiriniz" }, rowValidations: null);
            }

            // Room-account payments that have no live Hrk rows yet would be posted now, so their
            // folio must not already be checked out.
            IEnumerable<PosOdemeler> RoomPayments = posOdemelerOperationView.PosOdemeler.Where(x => x.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.OdaHesabi);

            if (RoomPayments.Count() > 0)
            {
                foreach (PosOdemeler posOdeme in RoomPayments)
                {
                    ServiceOperationResult<List<Hrk>> hrkResult = CheckFronOfficePayments(posOdeme);
                    if (hrkResult.GetData() == null)
                    {
                        ServiceOperationResult<PosSipAna> posSipAnaCheckOutOperations = CheckRoomFolioIsCheckOut(posOdemelerOperationView.PosSipAna, datastatic._dbContextyeni as IRenvivelDBContext);
                        // A true status from CheckRoomFolioIsCheckOut means the folio is checked
                        // out, so here true blocks the close.
                        if (posSipAnaCheckOutOperations.OperationResultStatus == true)
                        {
                            return new OperationResult(operationResultStatus: false, isPendingProcessMessage: false, data: null
                                , messages: new List<string> { "Check-Out Edilmiş Oda Foliolarına Ödemeler ve Ürünler Aktarılamaz.Lütfen Misafirin Rez. ve Foliosunu Kontrol Ediniz." }, rowValidations: null);
                        }
                    }
                }
            }

            // Each later step runs only if the one before it succeeded, and each failure returns
            // before the order is changed.
            OperationResult paymentsAndProductsResult = PreparePaymentsAndProdForFrontOffice(posOdemelerOperationView);
            if (!paymentsAndProductsResult.OperationResultStatus)
            {
                return new OperationResult(operationResultStatus: false, isPendingProcessMessage: false,
                    data: null, messages: paymentsAndProductsResult.OperationResultMessages, rowValidations: null);
            }

            OperationResult CekIsleToHrkOperationResult = CekIsleToHrk(paymentsAndProductsResult.GetData<List<Hrk.CekIsle>>());
            if (!CekIsleToHrkOperationResult.OperationResultStatus)
            {
                return new OperationResult(operationResultStatus: false, isPendingProcessMessage: false,
                    data: null, messages: CekIsleToHrkOperationResult.OperationResultMessages, rowValidations: null);
            }

            // HrkControl stops at the first Hrk that fails its checks, and then nothing is staged.
            bool HrkControlResult = HrkControl(CekIsleToHrkOperationResult.GetData<List<Hrk>>());

            if (!HrkControlResult)
            {
                return new OperationResult(operationResultStatus: false, isPendingProcessMessage: false,
                    data: null, messages: new List<string> { "Oluşturulan Hareketler Kaydedilemez.(HrkKontrol Hata Döndürdü)" }, rowValidations: null);
            }

            // The order status, closing time and the new Hrk objects are only set and staged here;
            // nothing is saved by this method.
            posOdemelerOperationView.PosSipAna.PosSipAnaMasaDurum = PosSipAnaDurum.Kapandı;
            posOdemelerOperationView.PosSipAna.KapanisSaati = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            (_renvivelDBContext as DbContext).Set<Hrk>().AddRange(CekIsleToHrkOperationResult.GetData<List<Hrk>>());
            return new OperationResult(operationResultStatus: true, isPendingProcessMessage: false,
                data: CekIsleToHrkOperationResult.GetData<List<Hrk>>(), messages: paymentsAndProductsResult.OperationResultMessages, rowValidations: null);
        }

        /// <summary>
        /// Soft-deletes a saved payment group in the database by flagging the payments, their items
        /// and their Hrk rows Silinmis, then saves; quantities in the views are not touched.
        /// </summary>
        public ServiceOperationResult<bool> DeletePayment(PosOdemelerProcessView _PosOdemelerProcessView, PosOdemeler _PosOdemeler)
        {
            DbContext _renvivelDB = _renvivelDBContext as DbContext;

            #region DeleteValidations

            // Refused while the payment process view is active, so pending payments cannot be
            // orphaned.
            if (_PosOdemelerProcessView.IsViewActive()) return new ServiceOperationResult<bool>(operationResultStatus: false, isPendingProcessMessage: false, data: false,
                messages: new List<string> { "Devam Eden Ödeme İşlemlerini İptal Ediniz." }, rowValidations: null);

            #endregion DeleteValidations

            // Üst Ödemeyi ve Hrk Kaydını bulalım Set IsDel vereceksiniz
            #region ObjectFinder

            List<PosOdemeler> paymentModelList = new List<PosOdemeler>();

            // For a child payment the group is its parent, the parent's other children and itself;
            // for a parent, itself and its children, read from the database rather than from
            // memory.
            if (_PosOdemeler.UstOdemeID != null)
            {
                paymentModelList = _renvivelDB
                    .Set<PosOdemeler>()
                    .Where(x => x.Id == _PosOdemeler.UstOdemeID
                    || x.UstOdemeID == _PosOdemeler.UstOdemeID
                    || x.Id == _PosOdemeler.Id).ToList();
            }
            else
            {
                paymentModelList = _renvivelDB
                    .Set<PosOdemeler>()
                    .Where(x => x.Id == _PosOdemeler.Id
                    || x.UstOdemeID == _PosOdemeler.Id).ToList();
            }

            // Items are flagged along with their payments, so the rows stay in the database but
            // are marked deleted.
            foreach (PosOdemeler itr in paymentModelList)
            {
                itr.Silinmis = true;
                foreach (PosOdemeBazHareket posOdemeBazHareket in itr.PosOdemeBazHareketler)
                {
                    posOdemeBazHareket.Silinmis = true;
                }
            }

            // The group's shared HrkKey finds the Hrk rows linked by HrkCekNo.
            List<Hrk> HrkList = Data.ReadWrite<Hrk>(x => x.HrkCekNo == _PosOdemeler.HrkKey.ToString()
                                , _renvivelDB as IRenvivelDBContext).DataList;

            foreach (Hrk it in HrkList)
            {
                it.Silinmis = true;
            }

            // A second lookup catches Hrk rows linked to the selected payment through
            // PosOdemelerId.
            HrkList = Data.ReadWrite<Hrk>(x => x.PosOdemelerId == _PosOdemeler.Id, (_renvivelDB as IRenvivelDBContext)).DataList;

            foreach (Hrk it in HrkList)
            {
                it.Silinmis = true;
            }

            #endregion ObjectFinder

            IRenvivelParam val = new BasitParams();
            int save = _renvivelDB.SaveChanges();
            if (save >= 0)
            {
                // Both branches set operationResultStatus true; the outcome is carried in data
                // and, on failure, in the message.
                return new ServiceOperationResult<bool>(operationResultStatus: true, false, data: true, messages: null, rowValidations: null);
            }
            else
            {
                return new ServiceOperationResult<bool>(operationResultStatus: true, false, data: false, messages:
                new List<string> { "Kaydetme İşlemi Başarısız.Ödeme Silinemedi." }, rowValidations: null);
            }
        }

        /// <summary>
        /// Reports whether the order's linked folio belongs to a checked-out reservation: status
        /// true only in that case, false when it is not checked out or the order has no folio link.
        /// The given context is used when passed, otherwise this service's own.
        /// </summary>
        public ServiceOperationResult<PosSipAna> CheckRoomFolioIsCheckOut(PosSipAna posSipAna, IRenvivelDBContext cont = null)
        {
            IRenvivelDBContext renvivelDBContext = null;

            if (cont == null)
            {
                renvivelDBContext = _renvivelDBContext;
            }
            else
            {
                renvivelDBContext = cont;
            }

            PosOperationServices posOperationServices = new PosOperationServices(renvivelDBContext);
            PosSipAnaView posSipAnaView = posOperationServices.CreateModel(posSipAna.Id);
            if (posSipAnaView.POSFolioGuestsView != null)
            {
                if (posSipAnaView.POSFolioGuestsView.Rez.Status == TipRezStatus.CheckOut)
                {
                    return new ServiceOperationResult<PosSipAna>(operationResultStatus: true, false, data: posSipAna, messages: new List<string> { "Folio Rez. Durumu Check-Out" }, rowValidations: null);
                }
                else
                {
                    return new ServiceOperationResult<PosSipAna>(operationResultStatus: false, false, data: posSipAna, messages: new List<string> { "Folio Rez. Durumu Check-Out Değil" }, rowValidations: null);
                }
            }
            else
            {
                return new ServiceOperationResult<PosSipAna>(operationResultStatus: false, false, data: posSipAna, messages: new List<string> { "Folio Bağlantısı Yok" }, rowValidations: null);
            }
        }

        /// <summary>
        /// Decides whether a payment may be deleted. A payment with no live Hrk rows always passes;
        /// otherwise the working date must pass, and a room-account payment is refused when its
        /// folio's reservation is checked out, as is a cash or card payment whose linked folio
        /// reservation is checked out.
        /// </summary>
        public ServiceOperationResult<PosOdemeler> DeletePaymentValidation(PosOdemeler posOdemeler)
        {
            DbContext baglanti = datastatic._dbContextyeni;

            // The lookup uses datastatic._dbContextyeni instead of this service's context.
            ServiceOperationResult<List<Hrk>> hrkResult = CheckFronOfficePayments(posOdemeler, baglanti as IRenvivelDBContext);

            if (hrkResult.GetData() != null)
            {
                // A failed date check ends the validation and returns the date messages.
                OperationResult DateControl = this._PosOperationServices.CheckDate();

                if (!DateControl.OperationResultStatus) return new ServiceOperationResult<PosOdemeler>(operationResultStatus: true, isPendingProcessMessage: false,
                    data: false, messages: DateControl.OperationResultMessages, rowValidations: null);

                PosOperationServices posOperationServices = new PosOperationServices(baglanti as IRenvivelDBContext);

                if (posOdemeler.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.OdaHesabi)
                {
                    // The first Hrk row supplies the folio, which is loaded again together with
                    // its reservation to read the status.
                    Hrk hrkBase = hrkResult.GetData().FirstOrDefault();
                    Folio folio = baglanti.Set<Folio>().Include(x => x.Rez).Where(x => x.Id == hrkBase.FolioId).FirstOrDefault();

                    if (folio.Rez.Status == TipRezStatus.CheckOut)
                    {
                        return new ServiceOperationResult<PosOdemeler>(operationResultStatus: false, isPendingProcessMessage: false,
                        data: posOdemeler, messages: new List<string> { "Folio No : " + folio.No + Environment.NewLine + "Check - Out Odaların Oda Hesabı Ödemeleri İptal Edilemez." }, rowValidations: null);
                    }
                }

                // Cash and card payments are checked through the Folio.Rez already loaded with the
                // Hrk rows.
                if (posOdemeler.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.Nakit || posOdemeler.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.KrediKarti)
                {
                    if (hrkResult.GetData().FirstOrDefault().Folio.Rez.Status == TipRezStatus.CheckOut)
                    {
                        return new ServiceOperationResult<PosOdemeler>(operationResultStatus: false, isPendingProcessMessage: false,
                        data: posOdemeler, messages: new List<string> { "Rez.No : " + hrkResult.GetData().FirstOrDefault().Folio.Rez.No + Environment.NewLine + "Bağlı Cash Folio Check-Out Olan Ödemeler İptal Edilemez." }, rowValidations: null);
                    }
                }
            }
            // Reached when there are no live Hrk rows or none of the checks refused.
            return new ServiceOperationResult<PosOdemeler>(operationResultStatus: true, isPendingProcessMessage: false,
                data: posOdemeler, messages: null, rowValidations: null);
        }

        /// <summary>
        /// Finds the non-deleted Hrk rows posted for a payment's HrkKey, with Folio and Folio.Rez
        /// loaded. Status is true in every case; data is null when none exist, so callers test data
        /// for null.
        /// </summary>
        public ServiceOperationResult<List<Hrk>> CheckFronOfficePayments(PosOdemeler posOdemeler, IRenvivelDBContext cont = null)
        {
            IRenvivelDBContext renvivelDBContext = null;
            if (cont == null)
            {
                renvivelDBContext = _renvivelDBContext;
            }
            else
            {
                renvivelDBContext = cont;
            }

            // HrkKey is compared as text because HrkCekNo holds it as a string.
            List<Hrk> hrkModel = Data.ReadWrite<Hrk>(x => x.HrkCekNo == posOdemeler.HrkKey.ToString() && x.Silinmis == false, renvivelDBContext, "Folio", "Folio.Rez").DataList;

            if (hrkModel.Count > 0)
            {
                return new ServiceOperationResult<List<Hrk>>(operationResultStatus: true, isPendingProcessMessage: false, data: hrkModel, messages: null, rowValidations: null);
            }
            else
            {
                return new ServiceOperationResult<List<Hrk>>(operationResultStatus: true, isPendingProcessMessage: false, data: null, messages: null, rowValidations: null);
            }
        }

        /// <summary>
        /// Builds one discount line for an item whose order row has at least one non-deleted
        /// discount record, posting IndirimTutari to the given folio; otherwise data is null.
        /// </summary>
        public ServiceOperationResult<Hrk.CekIsle> FrontOfficeDiscount(PosOdemeBazHareket possipDetayIteration, string receiptNo, int? currencyId, string HrkKey, PosOdemelerOperationView posOdemelerOperationView, int DepkodId, Kur kur, int FolioId)
        {
            // A null discount collection yields null from the count, and null > 0 is false, so it
            // is treated as having no discount.
            if (possipDetayIteration.PosSipDetay.PosSipDetayIndirimler?.Count(x => x.Silinmis == false) > 0)
            {
                // Example: receipt "R1", product "Tea" and BazMiktar 2 give "R1(İNDİRİM) Tea x 2".
                string AcikamaLoca = receiptNo + "(İNDİRİM) " + possipDetayIteration.PosSipDetay.PosSatKod.Adi + " x " + possipDetayIteration.BazMiktar;

                string HrkKeyPayment = HrkKey;

                Hrk.CekIsle CekIsleModel;

                int IndexLocal = FolioId;

                CekIsleModel = CreateCekIsleModel(AcikamaLoca, HrkKeyPayment, DepkodId, possipDetayIteration.IndirimTutari, CurrenyConvert(possipDetayIteration.IndirimTutari, kur), IndexLocal, negative: false, _DovizId: currencyId);

                return new ServiceOperationResult<Hrk.CekIsle>(operationResultStatus: true, isPendingProcessMessage: false, data: CekIsleModel, messages: null, rowValidations: null);
            }
            return new ServiceOperationResult<Hrk.CekIsle>(operationResultStatus: true, isPendingProcessMessage: false, data: null, messages: null, rowValidations: null);
        }

        /// <summary>
        /// Builds the Hrk.CekIsle lines for closing: item lines of room-account payments go to the
        /// order's folio, and item lines plus a payment line of other payment types go to the cash
        /// folio. Kredi and NoPost payments produce no lines, and payments that already have live
        /// Hrk rows are skipped, so a repeated call does not post them twice.
        /// </summary>
        public OperationResult PreparePaymentsAndProdForFrontOffice(PosOdemelerOperationView posOdemelerOperationView)
        {
            int? currencyId;
            string obj = "";
            // The POS working date is read here by parameter Kodu and sets the exchange-rate date.
            DateTime posTarih = Convert.ToDateTime(Data.ReadWrite<OnbParam>(x => x.Kodu == "POSCALISMATARIHI").DataList.FirstOrDefault().Deger);

            #region CashFolioOperations
            Folio cashFolioRelatedReservation = null;
            // The cash folio is fetched only when requested; the non-room branch below reads its
            // Id.
            if (posOdemelerOperationView.CreateCashFolio == true)
            {
                OperationResult cashFolioOperationResult = GetCashFolio(posOdemelerOperationView.PosSipAna.PosMasa.PosDepId);
                if (!cashFolioOperationResult.OperationResultStatus)
                {
                    return cashFolioOperationResult;
                }
                else
                {
                    cashFolioRelatedReservation = cashFolioOperationResult.GetData<Folio>();
                }
            }

            #endregion CashFolioOperations

            #region DepartmentCommitsControl

            // The department's front-office links are loaded once and reused by DepartmentFinder
            // for every item.
            List<PosDepBaglanti> PosDepBaglantiList = Data.ReadSrv<PosDepBaglanti>(x => x.Silinmis == false).ToList();
            PosDepBaglanti posDepBaglantiFinder = PosDepBaglantiList.Where(x => x.PosDepId == posOdemelerOperationView.PosSipAna.PosMasa.PosDepId).FirstOrDefault();
            if (posDepBaglantiFinder == null) return new OperationResult(operationResultStatus: false, isPendingProcessMessage: false, data: posOdemelerOperationView,
                messages: new List<string> { "Ödemesi Alınacak Departmanın Önburo Tanımlamaları Bulunamadı." }, rowValidations: null);
            #endregion DepartmentCommitsControl

            List<Hrk.CekIsle> CekIsleList = new List<Hrk.CekIsle>();

            // Room-account payments need a folio on the order, checked before any line is built.
            if (posOdemelerOperationView.PosSipAna.FolioId == null && posOdemelerOperationView.PosOdemeler.Any(x => x.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.OdaHesabi))
            {
                return new OperationResult(operationResultStatus: false, isPendingProcessMessage: false, data: posOdemelerOperationView,
                        messages: new List<string> { "Oda Hesabı Olarak Yapılan Ödemelerde Folio Seçilmesi Gerekmektedir. Ödemeleri Kontrol Ediniz" }, rowValidations: null);
            }

            // An order with CekNo "A12" prefixes every description with "(A12) - "; without one
            // there is no prefix.
            string GuestName = !string.IsNullOrEmpty(posOdemelerOperationView.PosSipAna.CekNo) ? "(" + posOdemelerOperationView.PosSipAna.CekNo + ") - " : "";
            List<PosOdemeler> posOdemelerFilter = posOdemelerOperationView.PosOdemeler.Where(x => x.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.OdaHesabi).ToList();

            // A department currency needs a rate for the POS date that exists and is non-zero;
            // without a currency, amounts pass through unconverted.
            currencyId = posOdemelerOperationView.PosSipAna.PosMasa.PosDep.DovizId;
            Kur currencyRatio = null;
            if (currencyId != null)
            {
                currencyRatio = Data.ReadWrite<Kur>(x => x.DovizId == currencyId && x.Tarih == posTarih).DataList.FirstOrDefault();
                if (currencyRatio == null)
                {
                    return new OperationResult(operationResultStatus: false, isPendingProcessMessage: false, data: posOdemelerOperationView,
                        messages: new List<string> { "Tanımlanmış Dövize Bağlı " + posTarih + " Tarihinde Kur Bulunamadı. Lütfen Kur Giriniz." }, rowValidations: null);
                }
                if (currencyRatio.KurTutar == 0)
                {
                    return new OperationResult(operationResultStatus: false, isPendingProcessMessage: false, data: posOdemelerOperationView,
                        messages: new List<string> { "Kur Tutarı " + posTarih + " Tarihinde 0 Olamaz. Lütfen Geçerli Kur Giriniz." }, rowValidations: null);
                }
            }
            if (posOdemelerFilter.Count > 0)
            {
                foreach (var posOdeme in posOdemelerFilter)
                {
                    // Hrk rows are searched first by the shared HrkCekNo and then by
                    // PosOdemelerId; any live row means the payment was already posted.
                    List<Hrk> hrkresult = (_renvivelDBContext as DbContext).Set<Hrk>().Where(x => x.HrkCekNo == posOdeme.HrkKey.ToString() && x.Silinmis == false).AsNoTracking().ToList();
                    if (hrkresult.Count() == 0)
                    {
                        hrkresult = (_renvivelDBContext as DbContext).Set<Hrk>().Where(x => x.PosOdemelerId == posOdeme.Id && x.Silinmis == false).AsNoTracking().ToList();
                    }
                    if (hrkresult.Count() != 0)
                    {
                        continue;
                    }
                    foreach (var possipDetayIteration in posOdeme.PosOdemeBazHareketler)
                    {
                        #region Departman_| Urun
                        // Each item must resolve to a front-office department code, and the first
                        // that does not aborts the whole preparation.
                        OperationResult CheckDetailOperationResult = DepartmentFinder(possipDetayIteration.PosSipDetay.PosSatKod, PosDepBaglantiList, posOdemelerOperationView.PosSipAna.PosMasa.PosDepId);
                        if (!CheckDetailOperationResult.OperationResultStatus)
                        {
                            return new OperationResult(operationResultStatus: false, isPendingProcessMessage: false, data: posOdemelerOperationView.PosOdemeler, messages: CheckDetailOperationResult.OperationResultMessages, rowValidations: null);
                        }
                        #endregion Departman_| Urun

                        if (posOdemelerOperationView.PosSipAna.FolioId != null)
                        {
                            Folio folioGetir = Data.ReadSrv<Folio>(x => x.Id == posOdemelerOperationView.PosSipAna.FolioId).FirstOrDefault();
                            if (folioGetir != null)
                            {
                                // The reservation's NoPost flag decides whether the item is posted
                                // to the folio.
                                RezDetayEk rezDetayEk = Data.ReadSrv<RezDetayEk>(x => x.Id == folioGetir.RezId).FirstOrDefault();
                                bool? CreateNoPostPayments = rezDetayEk.NoPost;

                                // Example: an item of 50 with KurTutar 1.5 gives a line with
                                // TutarDv 50 and Tutar 75.
                                if (CreateNoPostPayments != true)
                                {
                                    string ReceiptLocal = GuestName + possipDetayIteration.PosSipDetay.PosSatKod.Adi + " x " + possipDetayIteration.BazMiktar.ToString("n2");
                                    string HrkKeyPayment = posOdeme.HrkKey.ToString();
                                    Hrk.CekIsle CekIsleModel;
                                    int DepkodLocal = CheckDetailOperationResult.GetData<int>();
                                    int IndexLocal = Convert.ToInt32(posOdemelerOperationView.PosSipAna.FolioId);

                                    CekIsleModel = CreateCekIsleModel(ReceiptLocal, HrkKeyPayment, DepkodLocal, possipDetayIteration.Tutar, CurrenyConvert(possipDetayIteration.Tutar, currencyRatio), IndexLocal, negative: false, _DovizId: currencyId, PosOdemeler: posOdeme);

                                    CekIsleList.Add(CekIsleModel);

                                    obj = "";
                                }
                                else
                                {
                                    // The value left in obj after the last item is returned as the
                                    // single message of the result.
                                    obj = "NoPost";
                                }
                            }
                        }
                    }
                }
            }

            // Only types other than room account, Kredi and NoPost reach the cash folio.
            List<PosOdemeler> PosPaymentsFilter = posOdemelerOperationView.PosOdemeler.Where(x =>
            x.PosOdemeTipi.PosOdemeTipiEnum != PosOdemeTipiEnum.OdaHesabi
            && x.PosOdemeTipi.PosOdemeTipiEnum != PosOdemeTipiEnum.Kredi && x.PosOdemeTipi.PosOdemeTipiEnum != PosOdemeTipiEnum.NoPost).ToList();

            if (PosPaymentsFilter.Count > 0)
            {
                foreach (var posOdeme in PosPaymentsFilter)
                {
                    List<Hrk> hrkresult = (_renvivelDBContext as DbContext).Set<Hrk>().Where(x => x.HrkCekNo == posOdeme.HrkKey.ToString() && x.Silinmis == false).AsNoTracking().ToList();
                    if (hrkresult.Count() == 0)
                    {
                        hrkresult = (_renvivelDBContext as DbContext).Set<Hrk>().Where(x => x.PosOdemelerId == posOdeme.Id && x.Silinmis == false).AsNoTracking().ToList();
                    }
                    if (hrkresult.Count() != 0)
                    {
                        continue;
                    }
                    foreach (var possipDetayIteration in posOdeme.PosOdemeBazHareketler)
                    {
                        #region Departman_| Urun
                        OperationResult CheckDetailOperationResult = DepartmentFinder(possipDetayIteration.PosSipDetay.PosSatKod, PosDepBaglantiList, posOdemelerOperationView.PosSipAna.PosMasa.PosDepId);
                        if (!CheckDetailOperationResult.OperationResultStatus)
                        {
                            return new OperationResult(operationResultStatus: false, isPendingProcessMessage: false, data: posOdemelerOperationView.PosOdemeler, messages: CheckDetailOperationResult.OperationResultMessages, rowValidations: null);
                        }
                        #endregion Departman_| Urun

                        string ReceiptLocal = GuestName + possipDetayIteration.PosSipDetay.PosSatKod.Adi + " x " + possipDetayIteration.BazMiktar.ToString("n2");
                        string HrkKeyPayment = posOdeme.HrkKey.ToString();
                        Hrk.CekIsle CekIsleModel;
                        int DepkodLocal = CheckDetailOperationResult.GetData<int>();
                        int IndexLocal = Convert.ToInt32(cashFolioRelatedReservation.Id);

                        CekIsleModel = CreateCekIsleModel(ReceiptLocal, HrkKeyPayment, DepkodLocal, possipDetayIteration.Tutar, CurrenyConvert(possipDetayIteration.Tutar, currencyRatio), IndexLocal, negative: false, _DovizId: currencyId, PosOdemeler: posOdeme);

                        CekIsleList.Add(CekIsleModel);
                    }

                    // Besides the item lines, a payment with a positive amount adds one line under
                    // its payment type's DepkodId.
                    if (posOdeme.Tutar > 0)
                    {
                        string ReceiptLocal = GuestName + posOdeme.PosOdemeTipi.Adi;
                        string HrkKeyPayment = posOdeme.HrkKey.ToString();
                        int DepkodLocal = Convert.ToInt32(posOdeme.PosOdemeTipi.DepkodId);
                        int IndexLocal = Convert.ToInt32(cashFolioRelatedReservation.Id);
                        Hrk.CekIsle CekIsleModel = CreateCekIsleModel(ReceiptLocal, HrkKeyPayment, DepkodLocal, posOdeme.Tutar, CurrenyConvert(posOdeme.Tutar, currencyRatio), IndexLocal, negative: false, _DovizId: currencyId, PosOdemeler: posOdeme);
                        CekIsleList.Add(CekIsleModel);
                    }
                }
            }

            // The message list always holds one entry, "NoPost" or an empty string, taken from the
            // last room-account item processed.
            return new OperationResult(operationResultStatus: true, isPendingProcessMessage: false, data: CekIsleList, messages: new List<string> { obj }, rowValidations: null);
        }

        /// <summary>
        /// Returns the amount unchanged without a rate; otherwise multiplies by KurTutar and rounds
        /// to two decimals, midpoints away from zero, so 7.5 at 3.333 gives 25.00.
        /// </summary>
        public double CurrenyConvert(double Amount, Kur kur)
        {
            if (kur == null)
            {
                return Amount;
            }
            else
            {
                return Math.Round((Amount * kur.KurTutar), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Finds the front-office department code for a product in a POS department, trying the
        /// most specific link first.
        /// </summary>
        public OperationResult DepartmentFinder(PosSatKod posSatKod, List<PosDepBaglanti> posDepBaglantiList, int? departmentId)
        {
            // First match: a link for this exact product, with the product's tax type for this
            // department and this department.
            PosDepBaglanti posDepBaglantiFinder = posDepBaglantiList.Where(x =>
            (x.PosSatKodId == posSatKod.Id && x.PosKdvTipiId == (posSatKod.GetByDepartment(departmentId)?.PosKdvTipiId) && x.PosDepId == departmentId)).FirstOrDefault();

            if (posDepBaglantiFinder == null)
            {
                // Second match: the product's sub-category with the same tax type and department.
                posDepBaglantiFinder = posDepBaglantiList.Where(x =>
                (x.PosAltKategorilerId == posSatKod.PosAltKategorilerId && x.PosKdvTipiId == posSatKod.GetByDepartment(departmentId)?.PosKdvTipiId && x.PosDepId == departmentId)).FirstOrDefault();
            }

            if (posDepBaglantiFinder == null)
            {
                // Last match: the sub-category's category type with the same tax type and
                // department.
                posDepBaglantiFinder = posDepBaglantiList.Where(x =>
                (x.PosKategoriTip == posSatKod.PosAltKategoriler.PosKategoriTip && x.PosKdvTipiId == posSatKod.GetByDepartment(departmentId)?.PosKdvTipiId && x.PosDepId == departmentId)).FirstOrDefault();
            }
            if (posDepBaglantiFinder == null)
            {
                bool operationResultStatus = false;
                bool isPendingProcessMessage = false;
                List<string> messages = new List<string>();
                messages.Add(posSatKod.Id + " - " + posSatKod.Adi + " Ürünün " + departmentId + " - " + Data.ReadRam<PosDep>(departmentId).Adi + " Departman İçin KDV Tipi Tanımlaması Bulunamadı. Ürün Tanımlamasını Kontrol Ediniz.");
                OperationResult result = new OperationResult(operationResultStatus: operationResultStatus, isPendingProcessMessage: isPendingProcessMessage, data: null, messages: messages, rowValidations: null);
                return result;
            }
            // The found link's DepkodId is returned as data and becomes the department of the
            // posted line.
            return new OperationResult(operationResultStatus: true, isPendingProcessMessage: false, data: posDepBaglantiFinder.DepkodId, messages: null, rowValidations: null);
        }

        /// <summary>
        /// Commits the lines with CekIsleHrkTip.Kaydet and returns the DataObject on Ok, which
        /// CommitAndClose reads as the list of Hrk; any other code returns the service message.
        /// </summary>
        public OperationResult CekIsleToHrk(List<Hrk.CekIsle> cekIsleList)
        {
            ReturnService returnService = Hrk.CekIsleHrkCommit(cekIsleList, CekIsleHrkTip.Kaydet);
            if (returnService.Kodu == ReturnServiceKodu.Ok)
            {
                return new OperationResult(operationResultStatus: true, isPendingProcessMessage: false, data: returnService.DataObject, messages: null, rowValidations: null);
            }
            else
            {
                return new OperationResult(operationResultStatus: false, isPendingProcessMessage: false, data: null, messages: new List<string> { returnService.Mesaj }, rowValidations: null);
            }
        }

        /// <summary>
        /// Runs HrkKaydetKontroller on each Hrk and HrkKaydetHazirlik on each that passes,
        /// returning false at the first failure and true for an empty list.
        /// </summary>
        public bool HrkControl(List<Hrk> hrkList)
        {
            List<bool> boolList = new List<bool>();
            // The same two parameter objects are passed by ref to every Hrk in turn.
            IRenvivelParam val = new BasitParams();
            IRenvivelParam val2 = new BasitParams();
            foreach (Hrk hrk in hrkList)
            {
                // The list only ever receives false, so this stops the loop after the first failed
                // check.
                if (boolList.Contains(false))
                {
                    break;
                }
                if (hrk.HrkKaydetKontroller(ref val))
                {
                    hrk.HrkKaydetHazirlik(ref val2);
                }
                else
                {
                    boolList.Add(false);
                }
            }
            if (boolList.Contains(false))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills a CekIsle line; TutarDv takes the first amount and Tutar the second, and the
        /// callers here pass the unconverted amount first and the converted one second.
        /// </summary>
        private Hrk.CekIsle CreateCekIsleModel(string _Aciklama, string _CekNo, int _DepKodId, double _TutarDv, double _Tutar, int _FolioId, bool negative, int? _DovizId = null, PosOdemeler PosOdemeler = null)
        {
            Doviz currencyModel = null;

            Hrk.CekIsle CekIsleModel = new Hrk.CekIsle();
            // Without a currency id the default POS currency parameter is used, converted to an
            // int id.
            if (_DovizId != null)
            {
                currencyModel = Data.ReadRam<Doviz>(_DovizId);
            }
            else
            {
                string currencyId = OnbParam.GetParam(OnbParamTip.PosVarsayilanDovizKodu);
                currencyModel = Data.ReadRam<Doviz>(Convert.ToInt32(currencyId));
            }

            CekIsleModel.Aciklama = _Aciklama;
            CekIsleModel.DepID = _DepKodId;
            // Every call in this class passes negative false, so amounts keep their sign.
            CekIsleModel.TutarDv = negative == true ? _TutarDv * -1 : _TutarDv;
            CekIsleModel.FolioId = _FolioId;
            CekIsleModel.DovizId = currencyModel.Id;
            CekIsleModel.CekNo = _CekNo;
            CekIsleModel.Tutar = negative == true ? _Tutar * -1 : _Tutar;
            CekIsleModel.IslemTipi = IslemTipi.PosTahsilatResepsiyon;
            CekIsleModel.PosOdemeler = PosOdemeler;

            return CekIsleModel;
        }

        /// <summary>
        /// Loads an order's payments with their type, DepKod, items, items' order rows, discounts
        /// and products, the paths the closing and delete code navigates.
        /// </summary>
        public List<PosOdemeler> GetByPosSipAnaId(int id)
        {
            List<PosOdemeler> models = dbSet.Where(x => x.PosSipAnaId == id)
                .Include("PosOdemeTipi").Include("PosOdemeTipi.DepKod").Include("PosOdemeBazHareketler")
                .Include("PosOdemeBazHareketler.PosSipDetay").Include("PosOdemeBazHareketler.PosSipDetay.PosSipDetayIndirimler").Include("PosOdemeBazHareketler.PosSipDetay.PosSatKod").ToList();

            return models;
        }

        /// <summary>
        /// Commits everything staged on the shared context, including what Add, the list Remove and
        /// CommitAndClose leave pending.
        /// </summary>
        public int SaveChanges()
        {
            return _renvivelDBContext.SaveChanges();
        }
    }
}
