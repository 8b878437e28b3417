/*
 * Manages PosSipDetay lines that belong to a PosSipAna in an Entity Framework 6 context: adding,
 * removing, repricing, splitting, cancelling and discounting lines, and changing their quantity or
 * amount. Most line operations come in pairs: a static *Runable check returns an OperationResult
 * saying whether the operation may run, and the matching run method calls it first and changes the
 * line only when the check passes. Price and discount changes write BirimFiyat, ToplamFiyat or
 * discount rows on the line and then call ReCalculate on the parent PosSipAna so its totals
 * follow. Changes stay in the tracked context until SaveChanges, and the collection methods undo
 * them with RollBackByObjects when any line fails.
 */
using Velrevex.Interface;
using Velrevex.Data.Model.Pos;
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Services.StokServices;
using System.Data.Entity;
using System.Collections.ObjectModel;
using Velrevex.Data.Model.Pos.Views;
using System.Text.Json;

namespace Velrevex.Data.Model.Services.POSServices
{
    /// <summary>
    /// Service over the PosSipDetay set; every instance also writes the shared static context that
    /// the static cancel check reads.
    /// </summary>
    public class PosSipDetayService : BaseRenvivelService
    {
        /// <summary>
        /// Repository built from the same context; Remove deletes through it, and dbSet is taken
        /// from its _dbContext.
        /// </summary>
        public IBaseRepository baseRepository;
        DbSet<PosSipDetay> dbSet;
        /// <summary>
        /// Static, so all instances share it and each constructor overwrites it. IUrunIptalRunable
        /// reads this field, so it queries the context of the most recently constructed service and
        /// is null until one exists.
        /// </summary>
        static IRenvivelDBContext _renvivelDBContext;

        private PosOperationServices _PosOperationServices = null;
        /// <summary>
        /// Built once, on first use, from the base GetContext, so PreparePosSipDetayIndirimlerView
        /// works against the same context as this service.
        /// </summary>
        private PosOperationServices PosOperationServices
        {
            get
            {
                if (_PosOperationServices == null)
                {
                    _PosOperationServices = new PosOperationServices(GetContext as IRenvivelDBContext);

                }
                return _PosOperationServices;
            }
        }

        public PosSipDetayService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            // The context is cast to DbContext for the repository. Add, AttachToContext and
            // SplitProducts then insert through dbSet, which comes from that repository's context.
            baseRepository = new Repository<PosSipDetay>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<PosSipDetay>();

        }
        public void Add(PosSipDetay posSipDetay)
        {
            // The line is added to the set before CalculateMain runs, so a line without PosSipAna
            // is already in the set when the exception propagates.
            dbSet.Add(posSipDetay);
            CalculateMain(posSipDetay);
        }


        public void Remove(List<PosSipDetay> posSipDetays)
        {
            foreach (var item in posSipDetays)
            {
                // Each line is deleted through the repository one at a time; an empty list does
                // nothing.
                baseRepository.Delete(item);
            }
        }
        public void AttachToContext(PosSipDetay Data)
        {
            // In EF6, Attach tracks the entity as Unchanged, so only later edits are written on
            // SaveChanges.
            dbSet.Attach(Data);
        }
        /// <summary>
        /// Sets each line's unit price from the price row of its PosSatKod for the given
        /// department, and picks the column with PriceNumber.
        /// </summary>
        public OperationResult Reprice(List<PosSipDetay> posSipDetayServices, int PriceNumber, int currentDepartmentId)
        {
            OperationResult operationresult;
            try
            {

                // Any exception stops the loop and is returned as a failure. Lines already
                // repriced before that point keep their new prices.
                foreach (var item in posSipDetayServices)
                {
                    // Explicitly loads the price collection so the Where below sees database rows
                    // even when lazy loading has not filled it.
                    GetContext.Entry(item.PosSatKod).Collection("PosSatKodFiyatlar").Load();

                    // Values 1 to 4 select BirinciFiyat, IkinciFiyat, UcuncuFiyat or
                    // DorduncuFiyat. Any other number leaves every line unchanged but still
                    // returns success.
                    switch (PriceNumber)
                    {
                        case 1:
                            var Fiyat1 = item.PosSatKod.PosSatKodFiyatlar.Where(x => x.PosDepId == currentDepartmentId).FirstOrDefault();
                            // With no price row for the department, the line keeps its current
                            // price.
                            if (Fiyat1 != null)
                            {
                                ChangeUnitPrice(item, Fiyat1.BirinciFiyat);
                            }

                            break;
                        case 2:
                            var Fiyat2 = item.PosSatKod.PosSatKodFiyatlar.Where(x => x.PosDepId == currentDepartmentId).FirstOrDefault();

                            if (Fiyat2 != null)
                            {
                                ChangeUnitPrice(item, Fiyat2.IkinciFiyat);
                            }

                            break;

                        case 3:
                            var Fiyat3 = item.PosSatKod.PosSatKodFiyatlar.Where(x => x.PosDepId == currentDepartmentId).FirstOrDefault();
                            if (Fiyat3 != null)
                            {
                                ChangeUnitPrice(item, Fiyat3.UcuncuFiyat);
                            }


                            break;
                        case 4:
                            var Fiyat4 = item.PosSatKod.PosSatKodFiyatlar.Where(x => x.PosDepId == currentDepartmentId).FirstOrDefault();
                            if (Fiyat4 != null)
                            {
                                ChangeUnitPrice(item, Fiyat4.DorduncuFiyat);
                            }
                            break;
                        default:
                            break;
                    }


                }
                // The result carries the same list that was passed in, with its items changed in
                // place.
                operationresult = new OperationResult(true, false, posSipDetayServices);
            }
            catch (Exception ex)
            {

                operationresult = new OperationResult(false, false, posSipDetayServices, new List<string> { ex.ToString(), "Exception" });
            }
            return operationresult;
        }
        private void CalculateMain(PosSipDetay posSipDetay)
        {
            // Requires the navigation property to be loaded, because ReCalculate on the parent is
            // what refreshes the order totals after a new line.
            if (posSipDetay.PosSipAna == null)
            {
                throw new ArgumentNullException("Include Okunamadı");
            }
            posSipDetay.PosSipAna.ReCalculate();
        }
        /// <summary>
        /// Records a price history row before overwriting the price, and then derives the line
        /// total from it.
        /// </summary>
        public void ChangeUnitPrice(PosSipDetay posSipDetay, double NewUnitPrice)
        {
            // EskiBirimFiyat reads BirimFiyat before it is replaced below; moving this after the
            // assignment would record the new price as the old one.
            posSipDetay.PosSipDetayFiyHrk.Add(new PosSipDetayFiyHrk()
            {
                EskiBirimFiyat = posSipDetay.BirimFiyat,
                YeniBirimFiyat = NewUnitPrice,
                PosSipDetayTip = PosSipDetayFiyTip.Duzenleme,
                IslemTarihi = DateTime.Now,

            });
            posSipDetay.BirimFiyat = NewUnitPrice;
            // Example: Miktar 3 and a new price of 12.5 give a ToplamFiyat of 37.5. NetFiyat and
            // the parent totals are not touched here, so callers such as ITutarDegisRunOperation
            // call ReCalculate afterwards.
            posSipDetay.ToplamFiyat = posSipDetay.Miktar * NewUnitPrice;
        }
        /// <summary>
        /// Builds one view per line that is not cancelled. Each view pairs a clone holding the
        /// original quantity with a clone holding the quantity still left to pay.
        /// </summary>
        public List<PosSipDetayView> CreateViewForPayment(List<PosSipDetay> PosSipDetayList)
        {
            List<PosSipDetayView> posSipDetayViews = new List<PosSipDetayView>();
            foreach (var item in PosSipDetayList)
            {
                // Lines whose PosSipDetayTip is Iptal get no view at all.
                if (item.PosSipDetayTip == PosSipDetayTip.Iptal)
                {
                    continue;
                }

                // Only payment rows whose Silinmis is false count toward the amount already paid.
                double bazmiktar = item.PosOdemeBazHareket.Where(x => x.Silinmis == false).Sum(x => x.BazMiktar);

                var RawPosSipDetay = item.Clone() as PosSipDetay;
                var PosSipDetay = item.Clone() as PosSipDetay;
                // This equals Miktar minus the paid base amount. Example: Miktar 4 with 1.5
                // already paid gives 2.5.
                PosSipDetay.Miktar = (bazmiktar - RawPosSipDetay.Miktar) * -1;
                posSipDetayViews.Add(new PosSipDetayView()
                {
                    PosSipDetay = PosSipDetay,
                    RawPosSipDetay = RawPosSipDetay
                });


            }
            return posSipDetayViews;
        }
        public void ChangeQuantity(PosSipDetay PosSipDetay, double NewQuantity)
        {
            // The quantity is written only when the line has no payment rows.
            if (PosSipDetay.PosOdemeBazHareket.Count > 0)
            {

            }
            else
            {
                if (PosSipDetay.PosMutfakDurum == PosMutfakDurum.Gonderildi)
                {
                    // A line already sent (Gonderildi) is flagged with SetAsModified before its
                    // quantity changes.
                    PosSipDetay.SetAsModified();
                }
                PosSipDetay.Miktar = NewQuantity;
            }
        }
        /// <summary>
        /// Moves Quantity units of a line to NewPossipAna. If that is the whole quantity, the line
        /// itself is reassigned; otherwise a new line is created for the moved part.
        /// </summary>
        public void SplitProducts(PosSipDetay PosSipDetay, PosSipAna NewPossipAna, double Quantity)
        {
            // Exact equality on doubles decides between moving the whole line and splitting it.
            if (PosSipDetay.Miktar == Quantity)
            {
                PosSipDetay.PosSipAna = null;
                PosSipDetay.PosSipAna = NewPossipAna;
            }
            else
            {
                // A line with payment rows is not split, and the method returns without any result
                // or message.
                if (PosSipDetay.PosOdemeBazHareket.Count > 0)
                    return;
                double newQuantity = PosSipDetay.Miktar - Quantity;
                PosSipDetay newPosSipDetay = new PosSipDetay();

                newPosSipDetay.BirimFiyat = PosSipDetay.BirimFiyat;
                newPosSipDetay.Miktar = newQuantity;
                newPosSipDetay.PosSipAnaId = NewPossipAna.Id;
                newPosSipDetay.PosSatKodId = PosSipDetay.PosSatKodId;
                newPosSipDetay.Miktar = newQuantity;
                newPosSipDetay.BirimFiyat = PosSipDetay.BirimFiyat;
                newPosSipDetay.PosSipDetayIndirimler = new List<PosSipDetayIndirimler>();
                // The new line is always typed Yemek, whatever the type of the source line.
                newPosSipDetay.PosSipDetayTip = PosSipDetayTip.Yemek;

                // Only Oran and Sira are copied for each discount row, so the copies are new rows
                // with no other fields taken from the source.
                foreach (var item in PosSipDetay.PosSipDetayIndirimler)
                {
                    newPosSipDetay.PosSipDetayIndirimler.Add(new PosSipDetayIndirimler
                    {
                        Oran = item.Oran,
                        Sira = item.Sira
                    });
                }
                newPosSipDetay.PosSipDetayFiyHrk = null;
                newPosSipDetay.PosSipAna = NewPossipAna;


                // The new line is added to the set here, so it is inserted on the next
                // SaveChanges.
                dbSet.Add(newPosSipDetay);
                // Worked example: Miktar 5 and Quantity 2 leave the source line at 3, and the new
                // line on NewPossipAna ends at 2 after the next call.
                ChangeQuantity(PosSipDetay, PosSipDetay.Miktar - Quantity);
                ChangeQuantity(newPosSipDetay, Quantity);
            }
        } // Bu metot seçilen ürünü ikiye bölüyoer

        /// <summary>
        /// A sent line is refused first, and a line with any payment rows is refused after that.
        /// </summary>
        public static OperationResult IMiktarAzaltRunable(PosSipDetay posSipDetay, IRenvivelParam renvivelParam)
        {
            if (posSipDetay.PosMutfakDurum == PosMutfakDurum.Gonderildi)
            {
                return new OperationResult(false, false, posSipDetay, new List<string> { "Mutfağa Gönderilmiş Ürünlerde Miktar Değişikliği Yapılamaz" });
            }
            else if (posSipDetay.PosOdemeBazHareket.Count > 0)
            {
                return new OperationResult(false, false, posSipDetay, new List<string> { "Ödemesi Alınmış Ürünlerde Miktar Değişikliği Yapılamaz" });

            }
            else
                return new OperationResult(true, false, posSipDetay);

        } // Bu Metot Miktar Azalt Yapılıp Yapılamayacağını RunOperation Öncesi kontrol eder
        /// <summary>
        /// Decreases the quantity by one, but only after the same checks as the decrease check.
        /// </summary>
        public static OperationResult IMiktarAzaltRunOperation(PosSipDetay posSipDetay, IRenvivelParam renvivelParam)
        {
            var veri = IMiktarAzaltRunable(posSipDetay, renvivelParam);
            if (veri.OperationResultStatus)
            {
                // The result must stay above zero. Miktar 1 is refused, while Miktar 1.5 is
                // allowed and becomes 0.5.
                if (posSipDetay.Miktar - 1 <= 0)
                {
                    return new OperationResult(false, false, posSipDetay, new List<string> { "Miktar Minimum 1 Adet Olabilir." });
                }
                else
                {
                    posSipDetay.Miktar -= 1;
                    return new OperationResult(true, false, posSipDetay);
                }

            }

            else
            {
                return veri;
            }
        }

        public static OperationResult IMiktarArttirRunable(PosSipDetay posSipDetay, IRenvivelParam renvivelParam)
        {
            if (posSipDetay.PosMutfakDurum == PosMutfakDurum.Gonderildi)
            {
                return new OperationResult(false, false, posSipDetay, new List<string> { "Mutfağa Gönderilmiş Ürünlerde Miktar Değişikliği Yapılamaz" });
            }
            else if (posSipDetay.PosOdemeBazHareket.Count > 0)
            {
                return new OperationResult(false, false, posSipDetay, new List<string> { "Ödemesi Alınmış Ürünlerde Miktar Değişikliği Yapılamaz" });

            }
            else
                return new OperationResult(true, false, posSipDetay);
        } // Bu Metot Miktarın Değişilebileceğini Kontrol eder.

        /// <summary>
        /// Increases the quantity by one when IMiktarArttirRunable passes; there is no upper bound.
        /// </summary>
        public static OperationResult IMiktarRunOperation(PosSipDetay posSipDetay, IRenvivelParam renvivelParam)
        {
            var result = IMiktarArttirRunable(posSipDetay, renvivelParam);
            if (result.OperationResultStatus)
            {
                posSipDetay.Miktar += 1;
                return new OperationResult(true, false, posSipDetay);
            }
            else
            {
                return result;
            }
        }

        public static OperationResult IUrunSilRunable(PosSipDetay posSipDetay, IRenvivelParam renvivelParam)
        {
            // Only a line that was never saved (Id 0) and is still in the Siparis state may be
            // deleted. Every other line gets the sent-to-kitchen message.
            if (posSipDetay.Id == 0 && posSipDetay.PosMutfakDurum == PosMutfakDurum.Siparis)
            {
                return new OperationResult(true, false, posSipDetay);
            }
            else
            {
                return new OperationResult(false, false, posSipDetay, new List<string> { "Mutfağa Gönderilmiş Ürünler İptal Edilemez" });

            }

        } // Bu Metot Sil Yapılıp Yapılamayacağını Run Operation öncesi kontrol eder
        /// <summary>
        /// Deleting an unsaved line means detaching it, so the context no longer inserts it on
        /// SaveChanges.
        /// </summary>
        public OperationResult IUrunSilRunOperation(PosSipDetay posSipDetay, IRenvivelParam renvivelParam)
        {
            var result = IUrunSilRunable(posSipDetay, renvivelParam);
            if (result.OperationResultStatus)
            {
                var state = (GetContext.Entry(posSipDetay).State);
                GetContext.Entry(posSipDetay).State = EntityState.Detached;
                var state2 = (GetContext.Entry(posSipDetay).State);
                return new OperationResult(true, false, posSipDetay);
            }
            else
            {
                return result;
            }
        }
        /// <summary>
        /// Payment rows are checked before the cancelled type, so a cancelled line that has
        /// payments gets the payment message.
        /// </summary>
        public static OperationResult ITutarDegisRunable(PosSipDetay posSipDetay, IRenvivelParam renvivelParam)
        {
            if (posSipDetay.PosOdemeBazHareket.Count > 0)
            {
                return new OperationResult(false, false, posSipDetay, new List<string> { "Ödemesi Alınmış Ürün İptal Edilemez.Ödemeleri İptal Edip Tekrar Deneyiniz." });
            }
            else if (posSipDetay.PosSipDetayTip == PosSipDetayTip.Iptal)
            {
                return new OperationResult(false, false, posSipDetay, new List<string> { "İptal Edilmiş Ürünlerde Tutar Değişikliği Yapılamaz" });
            }
            else
                return new OperationResult(true, false, posSipDetay);
        } // Bu Metot  Run Operation Öncesi Tutar Değişikliği Yapılıp Yapılamayacağını kontrol eder
        /// <summary>
        /// Sets a new line total by deriving the unit price from it. This method does not call
        /// ITutarDegisRunable, so callers must run that check themselves.
        /// </summary>
        public OperationResult ITutarDegisRunOperation(PosSipAna posSipAna, PosSipDetay posSipDetay, double NewAmount, IRenvivelParam parametreler)
        {
            try
            {
                // Example: NewAmount 90 and Miktar 4 give 22.5, and ChangeUnitPrice then sets
                // ToplamFiyat to 4 × 22.5 = 90.
                double UnitPrice = NewAmount / posSipDetay.Miktar;
                this.ChangeUnitPrice(posSipDetay, UnitPrice);

                // Totals on the parent passed in are recalculated here, not those of
                // posSipDetay.PosSipAna.
                posSipAna.ReCalculate();

                return new OperationResult(true, false, posSipDetay);
            }
            catch (Exception ex)
            {
                return new OperationResult(false, false, posSipDetay, new List<string> { ex.ToString() });
            }
        }
        /// <summary>
        /// Only a sent line, or a saved line still in Siparis, may be cancelled. An unsaved line
        /// must be deleted instead.
        /// </summary>
        public static OperationResult IUrunIptalRunable(PosSipDetay posSipDetay, IRenvivelParam renvivelParam)
        {
            if (posSipDetay.PosMutfakDurum == PosMutfakDurum.Gonderildi || (posSipDetay.PosMutfakDurum == PosMutfakDurum.Siparis && posSipDetay.Id > 0))
            {
                // Counts stored payment rows through the static context with no tracking, so only
                // rows already saved in the database affect the result.
                int count = (_renvivelDBContext as DbContext).Set<PosOdemeBazHareket>().AsNoTracking().Where(x => x.PosSipDetayId == posSipDetay.Id && x.Silinmis == false).Count();
                if (count > 0)
                    return new OperationResult(false, false, posSipDetay, new List<string> { "Ödemesi Alınmış Ürünler İptal Edilemez.Ödemeleri Silip Tekrar Deneyiniz" });
                else if (posSipDetay.PosSipDetayTip == PosSipDetayTip.Iptal)
                    return new OperationResult(false, false, posSipDetay, new List<string> { "İptal Edilmiş Ürün Tekrar İptal Edilemez" });
                else
                    return new OperationResult(true, false, posSipDetay);
            }
            else
                return new OperationResult(false, false, posSipDetay, new List<string> { "Mutfakta İşlem Görmeyen Ürün İptal Edilemez. Ürünü Siliniz." });

        }// Bu Metot Run Operation öncesi Ürün İptal Yapılıp Yapılamayacağını kontrol eder
        /// <summary>
        /// Cancels all of a line or part of it after IUrunIptalRunable passes; the reason id is set
        /// only when it is above zero.
        /// </summary>
        public OperationResult IUrunIptalRun(PosSipAna posSipAna, PosSipDetay posSipDetay, int? __PosIptalSebebId, double CancelQuantity, IRenvivelParam renvivelParam)
        {
            try
            {
                OperationResult operationResult = IUrunIptalRunable(posSipDetay, renvivelParam);
                if (operationResult.OperationResultStatus)
                {
                    // A null reason id fails the > 0 comparison, so the existing reason stays as
                    // it is.
                    if (__PosIptalSebebId > 0 && CancelQuantity == posSipDetay.Miktar)
                        posSipDetay.PosIptalSebepId = __PosIptalSebebId;
                    // A full cancel changes the line in place: its type and order status become
                    // Iptal, then SetAsCancel runs.
                    if (CancelQuantity == posSipDetay.Miktar)
                    {
                        posSipDetay.PosSipDetayTip = PosSipDetayTip.Iptal;
                        posSipDetay.PosSiparisDurumu = PosSiparisDurumu.Iptal;
                        posSipDetay.SetAsCancel();

                        return new OperationResult(true, false, posSipDetay);
                    }
                    else if (CancelQuantity > posSipDetay.Miktar)
                    {
                        // A quantity that is too large returns a failure with no data object.
                        return new OperationResult(false, false, null, new List<string> { "İptal Edilecek Miktar Satış Miktarından Fazla Olamaz." });
                    }

                    else
                    {
                        // A partial cancel starts from an untracked copy of the stored row, so the
                        // cancelled part takes the database values, not unsaved in-memory edits to
                        // the line.
                        var DuplicatePosSipDetay = GetContext.Set<PosSipDetay>().AsNoTracking().Where(x => x.Id == posSipDetay.Id).FirstOrDefault();

                        // Example: Miktar 5 with CancelQuantity 2 leaves this line at 3, and the
                        // copy below holds the cancelled 2.
                        posSipDetay.Miktar = posSipDetay.Miktar - CancelQuantity;

                        DuplicatePosSipDetay.Miktar = CancelQuantity;
                        DuplicatePosSipDetay.PosSipDetayTip = PosSipDetayTip.Iptal;
                        DuplicatePosSipDetay.PosSiparisDurumu = PosSiparisDurumu.Iptal;
                        if (__PosIptalSebebId > 0)
                            DuplicatePosSipDetay.PosIptalSebepId = __PosIptalSebebId;



                        DuplicatePosSipDetay.SetAsCancel();
                        // Adding the copy to the parent's line collection is what puts the
                        // cancelled part on the order.
                        posSipDetay.PosSipAna.PosSipDetaylar.Add(DuplicatePosSipDetay);

                        // Loads PosSatKod on the copy because an AsNoTracking query does not fill
                        // that navigation property.
                        GetContext.Entry(DuplicatePosSipDetay).Reference("PosSatKod").Load();


                        // A partial cancel returns both lines, with the cancelled copy first and
                        // the reduced original second.
                        return new OperationResult(true, false, new List<PosSipDetay>() { DuplicatePosSipDetay, posSipDetay });


                    }


                }
                else
                {
                    return operationResult;
                }
            }
            catch (Exception ex)
            {

                return new OperationResult(false, false, new List<string> { ex.ToString(), "Exception Hatası" });
            }
        }
        /// <summary>
        /// Takes Discount percent off NetPrice and rounds to 2 decimals. Example: 120 with 15 gives
        /// 120 − 18 = 102. Math.Round with no mode uses banker's rounding, so a value exactly
        /// halfway rounds to the even digit.
        /// </summary>
        public static double CalculateDiscount(double NetPrice, double Discount)
        {
            return Math.Round(NetPrice - ((NetPrice / 100) * Discount), 2);
        }
        /// <summary>
        /// Builds a discount view for each line of the order loaded through PosOperationServices.
        /// If CreateModel returns something other than PosSipAnaView, the cast gives null and the
        /// loop throws.
        /// </summary>
        public ServiceOperationResult<List<PosSipDetayIndirimlerView>> PreparePosSipDetayIndirimlerView(int PosSipAnaId)
        {
            List<PosSipDetayIndirimlerView> ret = new List<PosSipDetayIndirimlerView>();
            var PosSipAnaView = PosOperationServices.CreateModel(PosSipAnaId) as PosSipAnaView;
            foreach (var item in PosSipAnaView.PosSipAna.PosSipDetaylar)
            {
                var RetItem = new PosSipDetayIndirimlerView();
                RetItem.PosSipDetay = item;
                double ndfixatcleanit = item.ToplamFiyat;
                // Deleted discount rows are skipped, and the rest are applied in Sira order, each
                // on top of the previous result.
                foreach (var itemsd in item.PosSipDetayIndirimler.Where(x => x.Silinmis == false).OrderBy(x => x.Sira))
                {
                    // A null discount type is treated as Normal.
                    if (itemsd.PosIndirimTipi == null || itemsd.PosIndirimTipi == PosIndirimTipi.Normal)
                    {
                        RetItem.NormalIndirimOran = itemsd.Oran;

                        ndfixatcleanit = PosSipDetayService.CalculateDiscount(ndfixatcleanit, itemsd.Oran);
                        // Each *Tutar field holds the running net after that step, not the amount
                        // taken off. Example: 200 with Normal 10 then Derece 5 gives 180 and then
                        // 171. A second row of the same type overwrites the earlier rate and
                        // value.
                        RetItem.NormalIndirimTutar = ndfixatcleanit;
                    }
                    else if (itemsd.PosIndirimTipi == PosIndirimTipi.SabitIndirim)
                    {
                        RetItem.SabitIndirimOran = itemsd.Oran;
                        ndfixatcleanit = PosSipDetayService.CalculateDiscount(ndfixatcleanit, itemsd.Oran);
                        RetItem.SabitIndirimTutar = ndfixatcleanit;


                    }
                    else if (itemsd.PosIndirimTipi == PosIndirimTipi.Derece)
                    {
                        RetItem.DerecelendirmeIndirimiOran = itemsd.Oran;
                        ndfixatcleanit = PosSipDetayService.CalculateDiscount(ndfixatcleanit, itemsd.Oran);
                        RetItem.DerecelendirmeIndirimiTutar = ndfixatcleanit;
                    }

                }

                ret.Add(RetItem);
            }

            return new ServiceOperationResult<List<PosSipDetayIndirimlerView>>(true, false, ret);

        }

        /// <summary>
        /// Applies the same percentage to each line through ApplyDiscount, using each line's own
        /// PosSipAna.
        /// </summary>
        public OperationResult ApplyDiscountToCollection(List<PosSipDetay> posSipDetayList, double discountPercent, int WaiterId, IRenvivelParam renvivelParam)
        {
            OperationResult finalResult = new OperationResult(true, false, posSipDetayList);
            foreach (var item in posSipDetayList)
            {
                OperationResult Result = this.ApplyDiscount(item.PosSipAna, item, discountPercent, WaiterId, renvivelParam);
                if (!Result.OperationResultStatus)
                {
                    finalResult = Result;
                    break;
                }
                // After each success the result is rebuilt so that it carries the whole list, not
                // the single line.
                finalResult = new OperationResult(true, false, posSipDetayList);
            }

            // With an empty list the initial success result is returned. The first failure
            // stops the loop and rolls back every line in the list.
            if (!finalResult.OperationResultStatus)
            {
                foreach (var item in posSipDetayList.ToList())
                {
                    RollBackByObjects(item);
                }
            }
            return finalResult;
        }
        /// <summary>
        /// Adds one Normal discount row to a line, then recalculates the parent.
        /// </summary>
        public OperationResult ApplyDiscount(PosSipAna posSipAna, PosSipDetay posSipDetay, double discountPercent, int WaiterId, IRenvivelParam renvivelParam)
        {
            try
            {
                // The range 0 to 100 is inclusive; any value outside it returns failure before the
                // line is changed.
                if (discountPercent > 100.00 || discountPercent < 0.00)
                {
                    return new OperationResult(false, false, null, new List<string> { "POS Karta geçersiz indirim oranı tanımlanmış. Lütfen 0 ile 100 arasında bir rakam belirleyiniz." });

                }

                // A row is added only when the line has no active Normal discount. Otherwise the
                // existing rate stays, yet the call still recalculates and returns success.
                if (posSipDetay.PosSipDetayIndirimler.Where(x => x.Silinmis == false && x.PosIndirimTipi == PosIndirimTipi.Normal).Count() == 0)
                {
                    // The highest Sira counts deleted rows too, so a new row always sorts after
                    // every existing one.
                    int MaxSira = posSipDetay.PosSipDetayIndirimler.Count > 0 ? posSipDetay.PosSipDetayIndirimler.Max(x => x.Sira) : 0;
                    posSipDetay.PosSipDetayIndirimler.Add(new PosSipDetayIndirimler()
                    {
                        Sira = MaxSira + 1,
                        Oran = discountPercent,
                        PosGarsonId = WaiterId,
                        PosIndirimTipi = PosIndirimTipi.Normal

                    });
                }

                posSipAna.ReCalculate();
                return new OperationResult(true, false, posSipDetay);
            }
            catch (Exception ex)
            {
                return new OperationResult(false, false, null, new List<string> { ex.ToString(), "Error Exception" });
            }
        }
        /// <summary>
        /// Marks every active Normal discount row as deleted and leaves the other discount types in
        /// place.
        /// </summary>
        public OperationResult CancelDiscount(PosSipAna posSipAna, PosSipDetay posSipDetay, IRenvivelParam renvivelParam)
        {
            try
            {

                foreach (var item in posSipDetay.PosSipDetayIndirimler.Where(x => x.Silinmis == false && x.PosIndirimTipi == PosIndirimTipi.Normal))
                {
                    item.Silinmis = true;
                }
                // NetFiyat is recomputed from the remaining rows before the parent recalculates.
                posSipDetay.NetFiyat = PosSipDetayService.CalcNetFiyat(posSipDetay);
                posSipAna.ReCalculate();
                return new OperationResult(true, false, posSipDetay);
            }
            catch (Exception ex)
            {
                return new OperationResult(false, false, null, new List<string> { ex.ToString(), "Error Exception" });
            }
        }
        /// <summary>
        /// Runs CancelDiscount for each line, using each line's own PosSipAna.
        /// </summary>
        public OperationResult CancelDiscount(List<PosSipDetay> posSipDetayList, IRenvivelParam renvivelParam)
        {
            OperationResult finalResult = new OperationResult(true, false, posSipDetayList);
            foreach (var item in posSipDetayList)
            {
                OperationResult Result = this.CancelDiscount(item.PosSipAna, item, renvivelParam);
                if (!Result.OperationResultStatus)
                {
                    finalResult = Result;
                    break;
                }
                finalResult = new OperationResult(true, false, posSipDetayList);
            }
            // Same rule as the apply loop: an empty list returns success, and a failure rolls back the
            // whole list.
            if (!finalResult.OperationResultStatus)
            {
                foreach (var item in posSipDetayList.ToList())
                {
                    RollBackByObjects(item);
                }
            }
            return finalResult;

        }
        /// <summary>
        /// Returns the line total after applying each active discount in turn. Example: 100 with 10
        /// and then 20 gives 90 and then 72, not 70.
        /// </summary>
        public static double CalcNetFiyat(PosSipDetay posSipDetay)
        {
            double ndfixatcleanit = posSipDetay.ToplamFiyat;
            // The null-conditional keeps a missing discount collection from throwing, so such a
            // line is treated as having no discounts.
            var IndirimSatirlari = posSipDetay.PosSipDetayIndirimler?.Where(x => x.Silinmis == false);
            if (IndirimSatirlari == null || IndirimSatirlari.Count() == 0)
                ndfixatcleanit = Math.Round(posSipDetay.ToplamFiyat, 2);
            else
            {
                // The rows are applied in the order they are enumerated, with no sort by Sira, and
                // only this path rounds at every step.
                foreach (var item in IndirimSatirlari)
                {
                    ndfixatcleanit = PosSipDetayService.CalculateDiscount(ndfixatcleanit, item.Oran);
                }
            }
            return ndfixatcleanit;
        }
        /// <summary>
        /// Creates a line for the same order and sale code with the given quantity, priced at the
        /// sale code's GecerliFiyat rather than the source line's BirimFiyat.
        /// </summary>
        public PosSipDetay CopyFromExisting(PosSipDetay posSipDetayExisting, double quantity)
        {
            PosSipDetay posSipDetay = new PosSipDetay();
            posSipDetay.BirimFiyat = posSipDetayExisting.PosSatKod.GecerliFiyat;
            posSipDetay.PosSipAnaId = posSipDetayExisting.PosSipAnaId;
            posSipDetay.PosSatKodId = posSipDetayExisting.PosSatKodId;
            posSipDetay.Miktar = quantity;
            posSipDetay.Sira = 1;
            posSipDetay.PosSipDetayTip = PosSipDetayTip.Yemek;
            // Copies kitchen state and waiter from the source, while Sira is always 1 and the type
            // is always Yemek.
            posSipDetay.PosMutfakDurum = posSipDetayExisting.PosMutfakDurum;
            posSipDetay.PosGarsonId = posSipDetayExisting.PosGarsonId;
            // The new line is not added to the set here, so callers must add it before saving.
            return posSipDetay;
        }
        /// <summary>
        /// Undoes pending changes for one tracked object according to its EF state.
        /// </summary>
        public void RollBackByObjects(Object o)
        {
            var item = GetContext.Entry(o);
            switch (item.State)
            {
                case EntityState.Modified:
                    // OriginalValues covers scalar properties only, so changes to relationships
                    // and collections are not reverted by this step.
                    item.CurrentValues.SetValues(item.OriginalValues);
                    item.State = EntityState.Unchanged;
                    break;
                case EntityState.Deleted:
                    item.State = EntityState.Unchanged;
                    break;

                case EntityState.Added:
                    // An added object is detached, so it is no longer inserted.
                    item.State = EntityState.Detached;
                    break;
                // Unchanged and Detached objects are left as they are.
                default:
                    break;
            }
        }
        public int SaveChanges()
        {
            // Writes every pending change in the shared context, including changes made by other
            // services on it, and returns the number of entries written.
            return GetContext.SaveChanges();
        }
    }
}
