/*
 * Reads product unit (UrunBirim) records and converts quantities between a product's units. The
 * static methods query through Data.ReadRam, skipping rows marked Silinmis, and pair each unit
 * with its Birim in UrunBirimReview objects for display. QuantityTransform takes the current and
 * target units from the product's list and scales by one unit's Carpan, depending on unit type and
 * Sira order. The instance constructor only wires a repository and DbSet over the given context,
 * which the static methods do not use.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Interface;
using Velrevex.Data.Model.Stok;
using System.Linq.Expressions;

namespace Velrevex.Data.Model.Services.StokServices
{
    using Data = Velrevex.Interface.Data;

    public class UrunBirimService : BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        private DbSet<UrunBirim> dbSet;
        private IRenvivelDBContext _renvivelDBContext;
        StokhrkAnaService _StokhrkAnaService;
        public UrunBirimService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<UrunBirim>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<UrunBirim>();
        }

        /// <summary>
        /// Each row's Birim is looked up with the id overload of ReadRam.
        /// </summary>
        public static List<UrunBirimReview> GetAllUrunBirimListReview()
        {
            var data = Data.ReadRam<UrunBirim>(x => x.Silinmis == false);
            var ReviewData = data.Select(x => new UrunBirimReview
            {
                UrunBirim = x,
                Birim = Data.ReadRam<Birim>(x.BirimId)
            }).ToList();
            return ReviewData;
        }

        public static UrunBirim GetUrunBirim(int UrunId, BirimTuru birimTuru)
        {
            var urblist = Data.ReadRam<UrunBirim>(x => x.UrunID == UrunId && x.Silinmis == false);
            // Returns the row of the requested type, falls back to the product's ÜRÜN row when
            // none exists, and gives null when neither exists.
            var altbirim = urblist.Where(x => x.UrunDetayBirimTuru == birimTuru).FirstOrDefault();
            if (altbirim == null)
            {
                return urblist.Where(x => x.UrunDetayBirimTuru == BirimTuru.ÜRÜN).FirstOrDefault();
            }
            else
            {
                return altbirim;
            }
        }

        public static List<UrunBirimReview> UrunBirimReview(int UrunId)
        {
            var urblist = Data.ReadRam<UrunBirim>(x => x.UrunID == UrunId && x.Silinmis == false);
            List<UrunBirimReview> model = new List<UrunBirimReview>();
            foreach (var item in urblist)
            {
                model.Add(new UrunBirimReview()
                {
                    Birim = Data.ReadRam<Birim>(x => x.Id == item.BirimId).FirstOrDefault(),
                    UrunBirim = item

                });
            }
            return model;
        }

        /// <summary>
        /// Both unit ids must belong to ProductId's non-deleted units, because their fields are
        /// read without a null check. With no TargetUnit, the ÜRÜN unit is the target.
        /// </summary>
        public static decimal QuantityTransform(decimal Quantity, int ProductId, int CurrentUnit, int? TargetUnit = null)
        {

            List<UrunBirim> urblist = Data.ReadRam<UrunBirim>(x => x.UrunID == ProductId && x.Silinmis == false);
            UrunBirim currentUnit = urblist.FirstOrDefault(x => x.Id == CurrentUnit);
            UrunBirim targetUnit;
            if (TargetUnit == null)
            {
                targetUnit = urblist.FirstOrDefault(x => x.UrunDetayBirimTuru == BirimTuru.ÜRÜN);
            }
            else
            {
                targetUnit = urblist.FirstOrDefault(x => x.Id == TargetUnit);
            }
         
            var ProductBirim = urblist.FirstOrDefault(x => x.UrunDetayBirimTuru == BirimTuru.ÜRÜN);
            var AllBirim = urblist.Where(x => (x.Sira >= currentUnit.Sira && x.Sira <= targetUnit.Sira && x.Sira == targetUnit.Sira && x.Id == targetUnit.Id) ||
            (x.Sira <= currentUnit.Sira && x.Sira >= targetUnit.Sira && x.Sira == targetUnit.Sira && x.Id == targetUnit.Id)).OrderBy(x => x.Sira);
            decimal er = Quantity;
            // The branches run in order: the same unit keeps the quantity, a KOLİ target
            // multiplies by its Carpan, a KOLİ source divides by its own Carpan, and otherwise
            // Sira decides. For example, 3 into a KOLİ with Carpan 12 gives 36.
            if (targetUnit.Id == currentUnit.Id)
            {
                er = Quantity;
            }
            else
                if (targetUnit.UrunDetayBirimTuru == BirimTuru.KOLİ)
            { er = Quantity * (decimal)targetUnit.Carpan; }
            else
                if (currentUnit.UrunDetayBirimTuru == BirimTuru.KOLİ)
            {
                er = er.RenvivelDivide((decimal)currentUnit.Carpan);
            }
            else
           if (targetUnit.Sira > currentUnit.Sira)
            {
                // Moving to a higher Sira multiplies, using the source's Carpan when the target is
                // the ÜRÜN unit and the target's Carpan otherwise. For example, 2 at Sira 1 with
                // Carpan 6 into the ÜRÜN unit at Sira 2 gives 12.
                if (targetUnit.Id == ProductBirim.Id)
                {
                    er = Quantity * (decimal)currentUnit.Carpan;
                }
                else
                {
                    er = Quantity * (decimal)targetUnit.Carpan;
                }
            }
            else
                if (targetUnit.Id == ProductBirim.Id)
            {
                er = er.RenvivelDivide((decimal)currentUnit.Carpan);
            }
            else { er = er.RenvivelDivide((decimal)targetUnit.Carpan); }
            return er;
        }
    }

    public class UrunBirimReview
    {
        public UrunBirim UrunBirim { get; set; }

        /// <summary>
        /// Yields 0 when no UrunBirim is set.
        /// </summary>
        public int UrunBirimId
        {
            get
            {
                if (UrunBirim != null)
                { return UrunBirim.Id; }
                else { return 0; }
            }
          
        }

        public Birim Birim { get; set; }
        public string BirimText
        {
            get
            {
                if (Birim != null)
                { return Birim.Kodu; }
                else { return "Birim Tanımsız!"; }
            }
        }

        public string CarpanText
        {
            get
            {
              
                    // Unlike the other properties, this reads UrunBirim without a null check, so
                    // UrunBirim must be set.
                    return UrunBirim.Carpan.ToString();
              
            }
        }

        public string DisplayMember
        {

            get
            {
                // Shows "Kodu - Adi", or "NotFound" when Birim is missing.
                return Birim != null ? Birim.Kodu + " - " + Birim.Adi : "NotFound";
            }
        }
    }
}
