/*
 * Product lookups and editing rules for the sales codes in the POS. Every listing query loads the
 * codes with their related rows and then passes each one through SetCurrentPrice. That sets
 * GecerliFiyat from the department's price row, or from the default row that has no department,
 * and sets DereceliFiyat from the pension's degree discount. Products with no usable price are
 * then filtered out. CompareResult holds the discount rule, which is shared by the live price and
 * the rating preview table. The validation methods check price, recipe and product input before
 * saving, and each returns the first problem it finds.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Pos.Views;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Dynamic;
using System.Linq;
using Z.EntityFramework.Plus;

namespace Velrevex.Data.Model.Services.POSServices
{
    public class PosSatKodOperationService : BaseRenvivelService
    {
        /// <summary>
        /// Repository bound to the injected context; dbSet is taken from its context, so the
        /// queries through dbSet and through _renvivelDBContext share one context.
        /// </summary>
        public IBaseRepository baseRepository;
        private DbSet<PosSatKod> dbSet;
        private IRenvivelDBContext _renvivelDBContext;

        public PosSatKodOperationService(IRenvivelDBContext velrevexContext)
            : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<PosSatKod>(velrevexContext as System.Data.Entity.DbContext);
            dbSet = baseRepository._dbContext.Set<PosSatKod>();
        }

        public List<PosSatKod> GetListByCategory(int categoryId, int? depId, PosSipAna posSipAna)
        {
            var convertNegativePrice = false;
            // Only decides whether zero-priced items stay in the list; negative prices are dropped
            // in both cases.
            convertNegativePrice = Convert.ToBoolean(OnbParam.GetParam(OnbParamTip.NegatifFiyataIzinVer));

            // Deleted child rows are filtered in the includes, so a deleted price row can never
            // become the current price here.
            var results = dbSet.Where(x => x.PosAltKategorilerId == categoryId && x.Silinmis == false)
                               .IncludeOptimized(x => x.PosSatKodFiyatlar.Where(y => y.Silinmis == false))
                               .IncludeOptimized(x => x.PosSatKodCondimentler.Where(y => y.Silinmis == false))
                               .IncludeOptimized(x => x.PosSatKodCondimentler.Select(y => y.PosSatKodCondiment).Where(y => y.Silinmis == false))
                               .IncludeOptimized(x => x.PosSatKodReceteler.Where(y => y.Silinmis == false)).ToList();

            foreach (var item in results)
            {
                // The department comes from the caller, but the pension comes from the order's
                // folio view; an order without a folio gets no degree pricing.
                SetCurrentPrice(item, depId, posSipAna.POSFolioView?.PensionId);
            }

            List<PosSatKod> x1;

            // Example: a product with no price row for the department and no default row gets
            // GecerliFiyat 0. It is kept when the parameter is true and removed otherwise.
            if (convertNegativePrice)
            {
                x1 = results.Where(x => x.GecerliFiyat >= 0).ToList();
            }
            else
            {
                x1 = results.Where(x => x.GecerliFiyat > 0).ToList();
            }

            return x1;
        }

        /// <summary>
        /// Runs the caller's filter on the given context, or on the base service's context when
        /// none is passed. Nothing is done to prices here, so GecerliFiyat is left as loaded.
        /// </summary>
        public List<PosSatKod> CreateModel(System.Linq.Expressions.Expression<Func<PosSatKod, bool>> expression, IRenvivelDBContext renvivelDBContext = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = this.GetContext as IRenvivelDBContext;
            }

            // The price rows are loaded without the deleted filter, so deleted prices are present
            // in the returned models.
            var model = (renvivelDBContext as System.Data.Entity.DbContext).Set<PosSatKod>().Where(expression)
                .IncludeOptimized(x => x.PosSatKodFiyatlar)
                .IncludeOptimized(x => x.PosSatKodCondimentler.Where(y => y.Silinmis == false))
                .IncludeOptimized(x => x.PosSatKodCondimentler.Select(y => y.PosSatKodCondiment).Where(y => y.Silinmis == false))
                .IncludeOptimized(x => x.PosSatKodReceteler.Where(y => y.Silinmis == false)).ToList();

            return model;
        }

        public List<PosSatKod> GetListByName(int? depId, string name, PosSipAna posSipAna)
        {
            // A substring match on the name; the string includes load every child row, including
            // deleted ones, and SetCurrentPrice skips the deleted price rows itself.
            var results = dbSet.Where(x => x.Adi.Contains(name) && x.Silinmis == false)
                               .Include("PosSatKodFiyatlar")
                               .Include("PosSatKodCondimentler")
                               .Include("PosSatKodCondimentler.PosSatKodCondiment").ToList();



            foreach (var item in results)
            {
                SetCurrentPrice(item, depId, posSipAna.POSFolioView?.PensionId);
            }

            // Unlike GetListByCategory, this does not read the parameter, so zero-priced items are
            // always removed.
            var result = results.Where(x => x.GecerliFiyat > 0).ToList();

            return result;
        }

        public List<PosTopUrunler> GetTopUrunList()
        {
            // Returns every non-deleted top product row with its product and department, with no
            // pricing applied.
            var results = (_renvivelDBContext as System.Data.Entity.DbContext).Set<PosTopUrunler>().Where(x => x.Silinmis == false).Include(x => x.PosSatKod).Include(x => x.PosDep).ToList();

            return results;
        }

        public List<PosSatKod> GetTopUrunListByDepartment(int DepartmentId, PosSipAna posSipAna)
        {
            // PosSatKodFiyatlar is included through PosSatKod because SetCurrentPrice reads it;
            // without it the price lookup would have no rows to search.
            var results = (_renvivelDBContext as System.Data.Entity.DbContext).Set<PosTopUrunler>().Where(x => x.Silinmis == false && x.PosDepId == DepartmentId).Include(x => x.PosSatKod.PosSatKodFiyatlar).Include(x => x.PosSatKod).Include(x => x.PosDep).ToList();

            foreach (var item in results)
            {
                // The department of the top product row drives the price, so the same product can
                // be priced differently per department list.
                SetCurrentPrice(item.PosSatKod, item.PosDepId, posSipAna.POSFolioView?.PensionId);
            }

            var posSatKodList = results.Select(x => x.PosSatKod).Where(x => x.GecerliFiyat > 0).ToList();

            return posSatKodList;
        }

        /// <summary>
        /// Mutates the given product and returns it. DereceliFiyat is -1 when there is no pension
        /// or the product has no degree, so callers can tell "no degree price" apart from a real
        /// price.
        /// </summary>
        public static PosSatKod SetCurrentPrice(PosSatKod posSatKod, int? depID, int? PensionId)
        {
            // Exact department match first; when depID is null this matches rows with no
            // department, which is the default row.
            var posSatKodFiyat = posSatKod.PosSatKodFiyatlar.Where(x => x.PosDepId == depID && x.Silinmis == false).FirstOrDefault();
            if (posSatKodFiyat != null)
            {
                posSatKod.GecerliFiyat = posSatKodFiyat.BirinciFiyat;
            }
            else
            {
                // Falls back to the default price row, the one with no department.
                var posSatKodFiyatVarsayilan = posSatKod.PosSatKodFiyatlar.Where(x => !x.PosDepId.HasValue && x.Silinmis == false).FirstOrDefault();
                if (posSatKodFiyatVarsayilan != null)
                {
                    posSatKod.GecerliFiyat = posSatKodFiyatVarsayilan.BirinciFiyat;
                }
                else
                {
                    // No department row and no default row gives a price of 0, which most callers
                    // then filter out.
                    posSatKod.GecerliFiyat = 0;
                }
            }

            if (PensionId.HasValue && posSatKod.Derece != null)
            {
                // Only the first degree row for the pension is used.
                var PensionDegree = Velrevex.Interface.Data.ReadRam<PosPansiyonDerece>(x => x.PansiyonId == PensionId).FirstOrDefault();

                posSatKod.DereceliFiyat = CompareResult(PensionDegree, (int)posSatKod.Derece, posSatKod.GecerliFiyat);
            }
            else
            {
                posSatKod.DereceliFiyat = -1;
            }

            return posSatKod;
        }

        /// <summary>
        /// Builds a grid for one product at a candidate rating. It has one row per non-deleted
        /// price row, holding the department name, the base price and then one discounted price per
        /// pension.
        /// </summary>
        public ServiceOperationResult<DataTable> PrepareProductRatingPreview(int PosSatKodId, int rating)
        {
            var results = (_renvivelDBContext as System.Data.Entity.DbContext).Set<PosSatKod>().Include(x => x.PosSatKodFiyatlar).Include("PosSatKodFiyatlar.PosDep").Where(x => x.Id == PosSatKodId).FirstOrDefault();

            var pensionDegree = (_renvivelDBContext as System.Data.Entity.DbContext).Set<PosPansiyonDerece>().Where(x => x.Silinmis == false).ToList();

            DataTable dt = new DataTable();
           
               
            dt.Columns.Add(new DataColumn() { Caption = "Departman", ColumnName = "posdep", DataType = typeof(string) });
            dt.Columns.Add(new DataColumn() { Caption = "Departman Fiyatı", ColumnName = "posdep_fiyat", DataType = typeof(double) });
            var panList =
                (_renvivelDBContext as System.Data.Entity.DbContext).Set<Pansiyon>().Where(x => x.Silinmis == false).OrderBy(x => x.Adi).ToList();
            var posPansiyonDerece = (_renvivelDBContext as System.Data.Entity.DbContext).Set<PosPansiyonDerece>().Where(x => x.Silinmis == false).ToList();
            // With no degree rows at all, success is returned with no table, so callers must
            // handle null data.
            if (posPansiyonDerece.Count == 0)
            {
                return new ServiceOperationResult<DataTable>(true, false, null, null, null);
            }

            foreach (var item in panList)
            {
                
                var pensionDegreeConnection = pensionDegree.FirstOrDefault(x => x.PansiyonId == item.Id);
                // Pension columns follow panList order (by name). The caption shows the pension's
                // degree, or 0 when it has none; the column name joins the id and the lower-cased
                // name.
                dt.Columns.Add(new DataColumn() { Caption = item.Adi + " (" + ((pensionDegreeConnection != null) ? pensionDegreeConnection.Derece.ToString() : 0.ToString()) + ")", ColumnName = item.Id.ToString() + "_" + item.Adi.ToLower(), DataType = typeof(string) });
            }

            foreach (var item in results.PosSatKodFiyatlar.Where(x => x.Silinmis == false))
            {
                DataRow newRow = dt.NewRow();
                // Built as an array the size of the column count and assigned in one go through
                // ItemArray.
                object[] row = new object[dt.Columns.Count];
                // A price row with no department leaves the department cell empty.
                row[0] = item.PosDep != null ? (object)item.PosDep.Adi : DBNull.Value;
                row[1] = item.BirinciFiyat;
                int row_count = 1;
                // Index row_count + 1 starts at 2, right after the department and price columns,
                // and follows the same panList order used to add the columns.
                for (int i = 0; i < panList.Count(); i++)
                {
                    var panId = panList[i].Id;
                    var pansiyonDerece = (_renvivelDBContext as System.Data.Entity.DbContext).Set<PosPansiyonDerece>().FirstOrDefault(x => x.PansiyonId == panId);

                    // Uses the rating passed in, not the product's stored degree, so the grid
                    // previews the effect of a rating change.
                    row[row_count + 1] = CompareResult(pansiyonDerece, rating, item.BirinciFiyat);
                    row_count++;
                }

                newRow.ItemArray = row;

                dt.Rows.Add(newRow);
            }

            return new ServiceOperationResult<DataTable>(true, false, dt, null, null);
        }

        /// <summary>
        /// Discounts only when the product degree is strictly below the pension degree; otherwise,
        /// or with no pension row, the price is unchanged. Example: price 100, Oran 10, product
        /// degree 2 and pension degree 3 gives 100 - (100 / 100) * 10 = 90. Equal degrees of 3 and
        /// 3 return 100.
        /// </summary>
        public static double CompareResult(PosPansiyonDerece panConn, int ProductDegree, double currentPrice)
        {
            if (panConn == null)
            {
                return currentPrice;
            }

            if (ProductDegree < panConn.Derece)
            {
                // Rounded to two decimal places.
                var discount = Math.Round(currentPrice - (currentPrice / 100) * panConn.Oran, 2);
                return discount;
            }

            return currentPrice;
        }

        /// <summary>
        /// Maps products to view items, carrying GecerliFiyat as the price, so SetCurrentPrice must
        /// already have run for the prices to be meaningful.
        /// </summary>
        public List<PosProductsView> ProductViewProcess(List<PosSatKod> posSatKodLsit)
        {
            List<PosProductsView> products = new List<PosProductsView>();

            foreach (var item in posSatKodLsit)
            {
                // Products with no subcategory are skipped, because the view needs a subcategory
                // id.
                if (!item.PosAltKategorilerId.HasValue)
                {
                    continue;
                }
                PosProductsView product = new PosProductsView();
                product.Id = item.Id;
                product.Code = item.Kodu;
                product.Name = item.Adi;
                product.Price = item.GecerliFiyat;
                product.SubCategoryId = item.PosAltKategorilerId.Value;

                products.Add(product);
            }

            return products;
        }

        /// <summary>
        /// The checks run in order and the first failure returns its message: permission, then VAT
        /// type, then a duplicate department.
        /// </summary>
        public ServiceOperationResult<PosSatKod> PosSatKodFiyatCreateValidation(PosSatKodFiyat posSatKodFiyat, PosSatKod posSatKod)
        {
            // Without the edit permission on prices a price is refused.
            if (!BaseModel.IslemYetkiKontrol(BaseModel.TablId(typeof(PosSatKodFiyat)), BaseModel.InterfaceId(typeof(IEdit))))
            {
                return new ServiceOperationResult<PosSatKod>(false, false, posSatKodFiyat, new List<string>() { "Fiyat Değiştirme ve Düzenleme Yetkiniz Bulunmamaktadır" }, null);
            }
            if (!posSatKodFiyat.PosKdvTipiId.HasValue)
            {
                return new ServiceOperationResult<PosSatKod>(false, false, posSatKodFiyat, new List<string>() { "Fiyat KDV Tipi Boş Geçilemez" }, null);
            }
            // Reference inequality excludes the price row being edited, so a row already in the
            // collection does not clash with itself. A null department also matches other
            // null-department rows here.
            if (posSatKod.PosSatKodFiyatlar.Any(x => x.PosDepId == posSatKodFiyat.PosDepId && x.Silinmis == false && x != posSatKodFiyat))
            {
                return new ServiceOperationResult<PosSatKod>(false, false, posSatKodFiyat, new List<string>() { "Aynı Departman İçin Birden Fazla Fiyat Tanımı Yapılamaz" }, null);
            }
            if (!posSatKodFiyat.PosDepId.HasValue)
            {
                if (posSatKod.PosSatKodFiyatlar.Any(x => !x.PosDepId.HasValue && x.Silinmis == false && x != posSatKodFiyat))
                {
                    return new ServiceOperationResult<PosSatKod>(false, false, posSatKodFiyat, new List<string>() { "Birden Fazla Departman Varsayılanı Tanımlanamaz. Lütfen Başka Departman Seçiniz" }, null);

                }

            }

            return new ServiceOperationResult<PosSatKod>(true, false, posSatKod, null, null);
        }

        /// <summary>
        /// A ReceteId of 0 means no recipe was chosen; on success no data is returned.
        /// </summary>
        public ServiceOperationResult<PosSatKodRecete> PosSatKodReceteValidation(PosSatKodRecete posSatKodRecete)
        {
            if (posSatKodRecete.ReceteId == 0)
            {
                return new ServiceOperationResult<PosSatKodRecete>(false, false, posSatKodRecete, new List<string>() { "Lütfen Reçete Seçiniz. Reçete Alanı Boş Geçilemez" }, null);
            }

            return new ServiceOperationResult<PosSatKodRecete>(true, false, null, null, null);
        }

        /// <summary>
        /// Requires a subcategory and a non-empty name; the subcategory is also what
        /// ProductViewProcess and GetListByCategory depend on.
        /// </summary>
        public ServiceOperationResult<PosSatKodFiyat> PosSatKodCreateValidation(PosSatKod posSatKod)
        {
            if (!posSatKod.PosAltKategorilerId.HasValue)
            {
                return new ServiceOperationResult<PosSatKodFiyat>(false, false, posSatKod, new List<string>() { "Ürün Kategorisi Boş Geçilemez" }, null);
            }
            if (string.IsNullOrEmpty(posSatKod.Adi))
            {
                return new ServiceOperationResult<PosSatKodFiyat>(false, false, posSatKod, new List<string>() { "Ürün Adı Boş Geçilemez" }, null);
            }
          
           

            return new ServiceOperationResult<PosSatKodFiyat>(true, false, posSatKod, null, null);
        }
    }
}
