/*
 * Manages PosSipDetay order lines inside one Entity Framework context. It loads the lines of a
 * PosSipAna id, adds, splits, cancels, reprices and discounts them, and records unit-price changes
 * as PosSipDetayFiyHrk rows. Most edits change Miktar, BirimFiyat or ToplamFiyat in memory and
 * then call CalculateMain. CalculateMain needs the line's PosSipAna navigation to be loaded, and
 * it asks that parent to ReCalculate. Lines with any PosOdemeBazHareket entries are left untouched
 * by the quantity and cancel methods. Pending changes are committed by SaveChanges or rolled back
 * across the whole context by DiscardChanges.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Pos;
using Velrevex.ExceptionConstants;
using Velrevex.Interface;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Pos
{
    /// <summary>
    /// Service for order lines (PosSipDetay); every change goes through the shared VelrevexContext
    /// passed in, so nothing is written until SaveChanges is called on that context.
    /// </summary>
    public class PosSipDetayService : IPosService
    {
        /// <summary>
        /// Holds the context as _dbContext; both dbSet and GetContext are derived from it.
        /// </summary>
        public IBaseRepository baseRepository;
        private DbSet<PosSipDetay> dbSet;

        /// <summary>
        /// The set is fetched once from the context object the repository was built on, so its adds
        /// and attaches land in that context's change tracker.
        /// </summary>
        public PosSipDetayService(VelrevexContext velrevexContext)
        {
            baseRepository = new Repository<PosSipDetay>(velrevexContext);
            dbSet = this.baseRepository._dbContext.Set<PosSipDetay>();
        }

        /// <summary>
        /// Uses an `as` cast, so it returns null if the repository's context is not a
        /// VelrevexContext. In that case SetState, Reprice, DiscardChanges and SaveChanges would
        /// fail.
        /// </summary>
        public VelrevexContext GetContext
        {
            get
            {
                return this.baseRepository._dbContext as VelrevexContext;
            }
        }

        /// <summary>
        /// Add marks the line as Added, and CalculateMain then refreshes the parent totals. If
        /// PosSipAna is not set, the ArgumentNullException is thrown after the line is already in
        /// the set.
        /// </summary>
        public void Add(PosSipDetay posSipDetay)
        {
            dbSet.Add(posSipDetay);
            CalculateMain(posSipDetay);
        }

        /// <summary>
        /// Deletes each line through the repository; parent totals are not recalculated here.
        /// </summary>
        public void Remove(List<PosSipDetay> posSipDetays)
        {
            foreach (PosSipDetay posSipDetay in posSipDetays)
            {
                baseRepository.Delete(posSipDetay);
            }
        }

        /// <summary>
        /// Attaching registers a detached line (for example one from GetTempList) as Unchanged, so
        /// later edits are tracked as updates rather than inserts.
        /// </summary>
        public void AttachToContext(PosSipDetay Data)
        {
            this.dbSet.Attach(Data);
        }

        /// <summary>
        /// This is a tracked query, so changes to the returned lines are saved by SaveChanges. It
        /// loads PosSatKod, discounts and price history, which Reprice and the discount methods
        /// read.
        /// </summary>
        public List<PosSipDetay> GetByAnaId(int id)
        {
            var list = dbSet.Where(x => x.PosSipAnaId==id)
                .Include("PosSatKod")
                .Include("PosSipDetayIndirimler")
                .Include("PosSipDetayFiyHrk").ToList();
            return list;
        }

        /// <summary>
        /// AsNoTracking returns detached copies with condiment and variation graphs loaded; edits
        /// to them reach the database only after they are attached.
        /// </summary>
        public List<PosSipDetay> GetTempList(int id)
        {
            var list = dbSet.Where(x => x.PosSipAnaId == id)
                .Include("PosSatKod")
                .Include("PosSipDetayCondimentler")
                .Include("PosSipDetayCondimentler.PosSatKodCondimentlerTanim.PosSatKodCondiment")
                .Include("PosSipDetayVaryasyonlar")
                .Include("PosSipDetayVaryasyonlar.PosVaryasyonlarTanim")
                .AsNoTracking().ToList();
            return list;
        }
        /// <summary>
        /// Same include set as GetTempList but for one line Id. It returns null when no stored row
        /// matches, and CancelProduct falls back to Clone in that case.
        /// </summary>
        public PosSipDetay GetTemp(int id)
        {
            var temp = dbSet.Where(x => x.Id==id)
                .Include("PosSatKod")
                .Include("PosSipDetayCondimentler")
                .Include("PosSipDetayCondimentler.PosSatKodCondimentlerTanim.PosSatKodCondiment")
                .Include("PosSipDetayVaryasyonlar")
                .Include("PosSipDetayVaryasyonlar.PosVaryasyonlarTanim")
                .AsNoTracking().FirstOrDefault();
            return temp;
        }

        public void CreatePosSipDetay()
        {
        }
        /// <summary>
        /// A Deleted request on a line that is still Added only detaches it, since it was never
        /// inserted and a DELETE would have no row. Any other request is applied directly; for
        /// example, Deleted on an Unchanged line issues a DELETE on SaveChanges.
        /// </summary>
        public void SetState(EntityState entityState, object o)
        {
            EntityState state = GetContext.Entry(o).State; ;

            if (entityState == EntityState.Deleted && state == EntityState.Added)
            {
                GetContext.Entry(o).State = EntityState.Detached;
            }
            else
            {
                EntityState _entityState = GetContext.Entry(o).State;
                GetContext.Entry(o).State = entityState;
            }
        }
        /// <summary>
        /// NewPrice is the total for the whole line. For example, 30 with Miktar 3 gives a unit
        /// price of 10, and ChangeUnitPrice then sets ToplamFiyat to 3 × 10 = 30.
        /// </summary>
        public void ChangePrice(PosSipDetay posSipDetay, double NewPrice)
        {
            double newUnitPrice = NewPrice / posSipDetay.Miktar;
            ChangeUnitPrice(posSipDetay, newUnitPrice);
        }

        /// <summary>
        /// PriceNumber 1 to 4 selects BirinciFiyat, IkinciFiyat, UcuncuFiyat or DorduncuFiyat from
        /// the first price row of currentDepartmentId. Any other number, or a missing row, leaves
        /// the line unchanged. Parent totals are not recalculated here.
        /// </summary>
        public void Reprice(List<PosSipDetay> posSipDetayServices, int PriceNumber, int currentDepartmentId)
        {
            foreach (PosSipDetay posSipDetay in posSipDetayServices)
            {
                // Loads PosSatKodFiyatlar from the database so that the department lookup below
                // sees the stored price rows; PosSatKod must already be loaded.
                GetContext.Entry(posSipDetay.PosSatKod).Collection("PosSatKodFiyatlar").Load();
                switch (PriceNumber)
                {
                    case 1:
                        var price = posSipDetay.PosSatKod.PosSatKodFiyatlar.Where(x => x.PosDepId == currentDepartmentId).FirstOrDefault();
                        if (price != null)
                        {
                            ChangeUnitPrice(posSipDetay, price.BirinciFiyat);
                        }
                        break;
                    case 2:
                        var price2 = posSipDetay.PosSatKod.PosSatKodFiyatlar.Where(x => x.PosDepId == currentDepartmentId).FirstOrDefault();
                        if (price2 != null)
                        {
                            ChangeUnitPrice(posSipDetay, price2.IkinciFiyat);
                        }
                        break;
                    case 3:
                        var price3 = posSipDetay.PosSatKod.PosSatKodFiyatlar.Where(x => x.PosDepId == currentDepartmentId).FirstOrDefault();
                        if (price3 != null)
                        {
                            ChangeUnitPrice(posSipDetay, price3.UcuncuFiyat);
                        }
                        break;
                    case 4:
                        var price4 = posSipDetay.PosSatKod.PosSatKodFiyatlar.Where(x => x.PosDepId == currentDepartmentId).FirstOrDefault();
                        if (price4 != null)
                        {
                            ChangeUnitPrice(posSipDetay, price4.DorduncuFiyat);
                        }
                        break;
                }
            }
        }
        public void CateringProduct(List<PosSipDetay> _posSipDetayList, PosSipDetay _possipDetay)
        {
        }
        public void RevertCancelProduct(System.Collections.Generic.IList<PosSipDetay> _posSipDetayList, PosSipDetay _possipDetay)
        {
        }

        /// <summary>
        /// Moves MainQuantity of a cancelled line back into sale. The clone is taken before any
        /// edits, so a split-off sale line keeps the original BirimFiyat and other values.
        /// </summary>
        [Obsolete]
        public void RevertCancelProduct(IList<PosSipDetay> _posSipDetayList, PosSipDetay _possipDetay, int MainQuantity)
        {
            var temp = (_possipDetay.Clone() as PosSipDetay);
            var posSipDetayExisting = _posSipDetayList.Where(x => x.PosSipDetayTip == PosSipDetayTip.Satis && x.PosSatKodId == _possipDetay.PosSatKodId).FirstOrDefault();
            // A Satis line for the same PosSatKodId absorbs the quantity. For example, with a
            // cancelled Miktar of 3 and MainQuantity 3, the sale line grows by 3 and the cancelled
            // line is deleted (or detached if it was never saved).
            if (posSipDetayExisting != null)
            {
                posSipDetayExisting.Miktar += MainQuantity;
                if (MainQuantity == _possipDetay.Miktar)
                {
                    SetState(EntityState.Deleted, _possipDetay);
                }
                else
                {
                    _possipDetay.Miktar = _possipDetay.Miktar - MainQuantity;
                }
            }
            else
            {
                // With no sale line to merge into, a full revert relabels the line as Satis. A
                // partial revert splits it instead: Miktar 5, BirimFiyat 4 and MainQuantity 2
                // leave the cancelled line at 3 (ToplamFiyat 12) and add a sale line of 2
                // (ToplamFiyat 8).
                if (MainQuantity == _possipDetay.Miktar)
                {
                    _possipDetay.PosSipDetayTip = PosSipDetayTip.Satis;
                }
                else
                {
                    _possipDetay.Miktar = _possipDetay.Miktar - MainQuantity;
                    _possipDetay.ToplamFiyat = _possipDetay.Miktar * _possipDetay.BirimFiyat;

                    temp.Miktar = MainQuantity;
                    temp.ToplamFiyat = MainQuantity * temp.BirimFiyat;
                    temp.PosSipDetayTip = PosSipDetayTip.Satis;
                    _posSipDetayList.Add(temp);
                }
            }
            // Totals are recalculated through the first list element, so the list must share one
            // parent. An empty list passes null and fails with a NullReferenceException.
            CalculateMain(_posSipDetayList.FirstOrDefault());
        }
        /// <summary>
        /// Lines that already have payment movements are not cancelled at all.
        /// </summary>
        public void CancelProduct(IList<PosSipDetay> _posSipDetayList, PosSipDetay _possipDetay, int MainQuantity)
        {
            if (_possipDetay.PosOdemeBazHareket.Count > 0)
                return;
            // Prefers a fresh untracked copy from the database, including condiments and
            // variations, and clones the in-memory line only when no stored row exists.
            var temp = GetTemp(_possipDetay.Id) ?? (_possipDetay.Clone() as PosSipDetay);
            temp.PosMutfakDurum = PosMutfakDurum.Iptal;//mutfakta iptal işaretleme amaçlı
            var posSipDetayExisting = _posSipDetayList.Where(x => x.PosSipDetayTip == PosSipDetayTip.Iptal && x.PosSatKodId == _possipDetay.PosSatKodId).FirstOrDefault();
           
            // A full cancel relabels the line in place. A partial cancel of Miktar 5 with
            // MainQuantity 2 leaves the original at 3 and adds a separate Iptal line of 2 to the
            // list.
            if (MainQuantity == _possipDetay.Miktar)
            {
                _possipDetay.PosSipDetayTip = PosSipDetayTip.Iptal;
                _possipDetay.SetAsCancel();
            }
            else
            {
                _possipDetay.Miktar = _possipDetay.Miktar - MainQuantity;
                temp.Miktar = MainQuantity;
                // Clears the navigation on the copy, leaving PosSatKodId as its product link.
                temp.PosSatKod = null;
                temp.PosSipDetayTip = PosSipDetayTip.Iptal;
                temp.SetAsCancel();
                _posSipDetayList.Add(temp);
            }
            CalculateMain(_posSipDetayList.FirstOrDefault());
        }

        /// <summary>
        /// Returns without any change for lines already sent (AdisyonaGonderildi) or with payments.
        /// ChangeQuantity repeats the payment check and applies the kitchen-state handling.
        /// </summary>
        public void IncreaseQuantity(PosSipDetay posSipDetay, int quantity)
        {
            double newQuantity = posSipDetay.Miktar + quantity;

            if (posSipDetay.AdisyonaGonderildi)
                return;
            if (posSipDetay.PosOdemeBazHareket.Count > 0)
                return;
            ChangeQuantity(posSipDetay, newQuantity);

            CalculateMain(posSipDetay);
        }

        /// <summary>
        /// Throws ArgumentNullException when the parent navigation was not loaded. A null line
        /// itself fails earlier with a NullReferenceException.
        /// </summary>
        private void CalculateMain(PosSipDetay posSipDetay)
        {
            PosSipAna posSipAna = posSipDetay.PosSipAna;
            if (posSipAna == null)
                throw new ArgumentNullException("Include Okunamadı");
            posSipAna.ReCalculate();
        }

        /// <summary>
        /// Subtracts and reprices in one step. For example, Miktar 4, BirimFiyat 2.5 and quantity 1
        /// give Miktar 3 and ToplamFiyat 7.5.
        /// </summary>
        public void DecreaseQuantity(PosSipDetay posSipDetay, int quantity)
        {
            if (posSipDetay.PosOdemeBazHareket.Count > 0)
            {
                return;
            }
            if (posSipDetay.AdisyonaGonderildi)
            {
                return;
            }
            double newQuantity = posSipDetay.Miktar;
            newQuantity -= quantity;
            posSipDetay.Miktar = newQuantity;
            posSipDetay.ToplamFiyat = newQuantity * posSipDetay.BirimFiyat;

            CalculateMain(posSipDetay);
        }
        /// <summary>
        /// The history row reads BirimFiyat before it is overwritten below, so it holds the old and
        /// new unit prices. PosSipDetayFiyHrk must be non-null. This method does not call
        /// CalculateMain; callers recalculate the parent.
        /// </summary>
        public void ChangeUnitPrice(PosSipDetay posSipDetay, double NewUnitPrice)
        {
            posSipDetay.PosSipDetayFiyHrk.Add(new PosSipDetayFiyHrk
            {
                EskiBirimFiyat = posSipDetay.BirimFiyat,
                YeniBirimFiyat = NewUnitPrice,
                PosSipDetayTip = PosSipDetayFiyTip.Satis,
                IslemTarihi = DateTime.Now
            });
            posSipDetay.BirimFiyat = NewUnitPrice;
            posSipDetay.ToplamFiyat = posSipDetay.Miktar * NewUnitPrice;
        }
        /// <summary>
        /// Cancelled lines are skipped. Each view pairs an unchanged clone (RawPosSipDetay) with a
        /// clone whose Miktar is the unpaid remainder. For example, Miktar 5 with paid BazMiktar
        /// summing to 2 gives (2 − 5) × −1 = 3.
        /// </summary>
        public List<PosSipDetayView> CreateViewForPayment(List<PosSipDetay> PosSipDetayList)
        {
            List<PosSipDetayView> posSipDetayViews = new List<PosSipDetayView>();
            foreach (PosSipDetay item in PosSipDetayList)
            {
                if (item.PosSipDetayTip == PosSipDetayTip.Iptal)
                {
                    continue;
                }
                double AdisyonadaOdenenMiktar = item.PosOdemeBazHareket.Sum(x => x.BazMiktar);
                var temp = item.Clone() as PosSipDetay;
                var posSipDetay = item.Clone() as PosSipDetay;
                posSipDetay.Miktar = (AdisyonadaOdenenMiktar - temp.Miktar) * -1;
                posSipDetayViews.Add(new PosSipDetayView()
                {
                    PosSipDetay = posSipDetay,
                    RawPosSipDetay = temp
                });
            }
            return posSipDetayViews;
        }
        /// <summary>
        /// Paid lines keep their quantity. A line still marked Mutfagidecek is flagged through
        /// SetAsModified before Miktar changes. This method neither checks AdisyonaGonderildi nor
        /// recalculates the parent.
        /// </summary>
        public void ChangeQuantity(PosSipDetay PosSipDetay, double NewQuantity)
        {
            if (PosSipDetay.PosOdemeBazHareket.Count > 0)
            {
                return;
            }
            else
            {
                if (PosSipDetay.PosMutfakDurum == PosMutfakDurum.Mutfagidecek)
                {
                    PosSipDetay.SetAsModified();
                }
                PosSipDetay.Miktar = NewQuantity;
            }
        }
        /// <summary>
        /// Reports problems as messages instead of throwing; an empty list means the operation may
        /// proceed, and both messages can appear together.
        /// </summary>
        public List<Data.Model.Pos.Views.ValidationView> ValidateOperation(PosSipDetay posSipDetay)
        {
            List<Data.Model.Pos.Views.ValidationView> validationViews = new List<Data.Model.Pos.Views.ValidationView>();
            if (posSipDetay.PosOdemeBazHareket.Count > 0)
                validationViews.Add(new Data.Model.Pos.Views.ValidationView("Ödemesi Alınmış Ürünlerde İşlem Yapılamaz"));
            if (posSipDetay.AdisyonaGonderildi)
                validationViews.Add(new Data.Model.Pos.Views.ValidationView("Adisyona Gönderilmiş Ürünlerde İşlem Yapılamaz"));
            return validationViews;
        }

        /// <summary>
        /// Each line gets a new discount row whose Sira is one past its current maximum: existing
        /// rows 1 and 2 give 3, and no rows give 1. Stacked discounts therefore keep their order.
        /// PosGarsonId is read from each line's parent, so PosSipAna must be loaded on every line.
        /// </summary>
        public void ApplyDiscount(List<PosSipDetay> posSipDetayList, double DiscountPercentage)
        {
            if (posSipDetayList.Count == 0)
                return;
            PosSipAna posSipAna = posSipDetayList.FirstOrDefault().PosSipAna;
            foreach (var item in posSipDetayList)
            {
                if (item.PosSipDetayIndirimler == null)
                    item.PosSipDetayIndirimler = new List<PosSipDetayIndirimler>();
                int _sira = item.PosSipDetayIndirimler.Count() > 0 ? item.PosSipDetayIndirimler.Max(x => x.Sira) : 0;
                item.PosSipDetayIndirimler.Add(new PosSipDetayIndirimler()
                {
                    Sira = _sira + 1,
                    Oran = DiscountPercentage,
                    PosGarsonId = item.PosSipAna.PosGarsonId
                });
            }
            CalculateMain(posSipDetayList.FirstOrDefault());
        }

        /// <summary>
        /// Marks every discount row as Silinmis instead of deleting it, and resets NetFiyat to
        /// ToplamFiyat before the totals are recalculated.
        /// </summary>
        public void CancelExistingDiscount(List<PosSipDetay> posSipDetayList)
        {
            foreach (var item in posSipDetayList)
            {
                foreach (var detayIndirim in item.PosSipDetayIndirimler)
                {
                    detayIndirim.Silinmis = true;
                }
                item.NetFiyat = item.ToplamFiyat;
            }
            CalculateMain(posSipDetayList.FirstOrDefault());
        }

        /// <summary>
        /// Goes through SetState, so a line that was never saved is detached rather than deleted.
        /// </summary>
        public void DeleteProduct(PosSipDetay posSipDetay)
        {
            SetState(EntityState.Deleted, posSipDetay);
        }

        /// <summary>
        /// Moves Quantity from a line to NewPossipAna. Moving the whole line only reassigns its
        /// parent, and this branch does not check payments. A partial move is skipped for paid
        /// lines.
        /// </summary>
        public void SplitProducts(PosSipDetay PosSipDetay, PosSipAna NewPossipAna, double Quantity)
        {
            if (PosSipDetay.Miktar == Quantity)
            {
                PosSipDetay.PosSipAna = null;
                PosSipDetay.PosSipAna = NewPossipAna;
            }
            else
            {
                if (PosSipDetay.PosOdemeBazHareket.Count > 0)
                    return;
                var posSipDetayMiktar = PosSipDetay.Miktar - Quantity;
                // The new line copies price, product, department and each discount's Oran and
                // Sira, and starts with an empty price history.
                var posSipDetay = new PosSipDetay()
                {
                    BirimFiyat = PosSipDetay.BirimFiyat,
                    Miktar = posSipDetayMiktar,
                    PosSipAnaId = NewPossipAna.Id,
                    PosSatKodId = PosSipDetay.PosSatKodId,
                };
                posSipDetay.Miktar = posSipDetayMiktar;
                posSipDetay.BirimFiyat = PosSipDetay.BirimFiyat;
                posSipDetay.PosSipDetayIndirimler = new List<PosSipDetayIndirimler>();
                posSipDetay.PosSipDetayTip = PosSipDetayTip.Satis;
                foreach (PosSipDetayIndirimler posSipDetayIndirimler in PosSipDetay.PosSipDetayIndirimler)
                {
                    posSipDetay.PosSipDetayIndirimler.Add(new PosSipDetayIndirimler()
                    {
                        Oran = posSipDetayIndirimler.Oran,
                        Sira = posSipDetayIndirimler.Sira,
                    });
                }
                posSipDetay.PosSipDetayFiyHrk = new List<PosSipDetayFiyHrk>();
                posSipDetay.PosDepId = PosSipDetay.PosDepId;
                posSipDetay.PosSipAna = NewPossipAna;
                dbSet.Add(posSipDetay);
                // These calls set the final quantities and override the initial Miktar set above.
                // For example, with Miktar 5 and Quantity 2, the new line starts at 3, the
                // original becomes 3 and the new line ends at 2.
                ChangeQuantity(PosSipDetay, PosSipDetay.Miktar - Quantity);
                ChangeQuantity(posSipDetay, Quantity);
            }
        }
        /// <summary>
        /// Rolls back every changed entry in the shared context, not only order lines. Entries are
        /// copied to a list first because their states change inside the loop.
        /// </summary>
        public void DiscardChanges()
        {
            var changedEntries = GetContext.ChangeTracker.Entries()
                                    .Where(x => !(x.State == EntityState.Unchanged))
                                    .ToList();
            foreach (var entry in changedEntries)
            {
                switch (entry.State)
                {
                    // Modified entries get their original values back; Added entries are detached
                    // so they are never inserted; Deleted entries are restored to Unchanged.
                    case EntityState.Modified:
                        entry.CurrentValues.SetValues(entry.OriginalValues);
                        entry.State = EntityState.Unchanged;
                        break;
                    case EntityState.Added:
                        entry.State = EntityState.Detached;
                        break;
                    case EntityState.Deleted:
                        entry.State = EntityState.Unchanged;
                        break;
                }
            }
        }
        /// <summary>
        /// Builds an unsaved Satis line under the same parent and product, priced at the product's
        /// current GecerliFiyat rather than the existing BirimFiyat. PosSatKod must be loaded. The
        /// line is not added to the context, and no totals are recalculated.
        /// </summary>
        public PosSipDetay CopyFromExisting(PosSipDetay posSipDetayExisting, double quantity)
        {
            PosSipDetay posSipDetay = new PosSipDetay();
            posSipDetay.PosDepId = 1;
            posSipDetay.BirimFiyat = posSipDetayExisting.PosSatKod.GecerliFiyat;
            posSipDetay.PosSipAnaId = posSipDetayExisting.PosSipAnaId;
            posSipDetay.PosSatKodId = posSipDetayExisting.PosSatKodId;
            posSipDetay.Miktar = quantity;
            posSipDetay.Sira = 1;
            posSipDetay.PosSipDetayTip = PosSipDetayTip.Satis;
            posSipDetay.PosMutfakDurum = posSipDetayExisting.PosMutfakDurum;
            posSipDetay.PosGarsonId = posSipDetayExisting.PosGarsonId;
            posSipDetay.PosDepId = posSipDetayExisting.PosDepId;
            return posSipDetay;
        }

        /// <summary>
        /// Commits every pending change in the shared context and returns the count Entity
        /// Framework reports for the entries written.
        /// </summary>
        public int SaveChanges()
        {
            return GetContext.SaveChanges();
        }
    }
}
