using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.StokServices
{
    /// <summary>
    /// Reading, creating, checking and deleting stock lines (StokhrkDetay), and the price
    /// arithmetic shared with the cost reports.
    /// </summary>
    public class StokhrkDetayService : BaseRenvivelService
    {
        readonly IRenvivelDBContext _renvivelDBContext;
        bool hesapliyor;

        public StokhrkDetayService(IRenvivelDBContext renvivelDBContext) : base(renvivelDBContext)
        {
            _renvivelDBContext = renvivelDBContext;
        }

        public List<StokhrkDetay> CreateModel(Expression<Func<StokhrkDetay, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<StokhrkDetay> ExternalQuery = null)
        {
            var context = (DbContext)(_renvivelDBContextParam ?? _renvivelDBContext ?? GetContext as IRenvivelDBContext);
            IQueryable<StokhrkDetay> q = ExternalQuery ?? context.Set<StokhrkDetay>().Where(expression);
            if (!IncludeDeletedRows && ExternalQuery == null) q = q.Where(x => !x.Silinmis);
            foreach (var inc in Includes ?? new List<string>()) q = q.Include(inc);
            return q.ToList();
        }

        /// <summary>A new line of the voucher for the product, given-to and taken-by departments.</summary>
        public StokhrkDetay CreateNewModel(StokhrkAna stokhrkAna, int siraNo, int urunId, int verenDepartmanId, int? alanDepartmanId = null)
        {
            var d = new StokhrkDetay { StokhrkAna = stokhrkAna, SiraNo = siraNo, UrunId = urunId, VerenDepartmanId = verenDepartmanId, AlanDepartmanId = alanDepartmanId };
            d.RenvivelSetDefaultProperties();
            if (stokhrkAna != null) d.StokhrkAnaId = stokhrkAna.Id;
            return d;
        }

        /// <summary>A line is savable when it names a product and has a positive quantity.</summary>
        public ServiceOperationResult<List<StokHrkDetayValidationView>> CreateNewStokHrkDetayValidation(List<StokhrkDetay> satirlar, bool silme)
        {
            var sonuc = new List<StokHrkDetayValidationView>();
            foreach (var d in satirlar)
            {
                var v = new StokHrkDetayValidationView { StokHrkDetay = d, ValidationResult = true };
                if (d.UrunId == 0)
                {
                    v.ValidationResult = false;
                    v.ValidationRowViewList.Add(new ValidationRowView(1, ValidationType.Error, "Ürün seçilmemiş"));
                }
                if (!silme && d.Miktar <= 0)
                {
                    v.ValidationResult = false;
                    v.ValidationRowViewList.Add(new ValidationRowView(2, ValidationType.Error, "Miktar sıfırdan büyük olmalı"));
                }
                sonuc.Add(v);
            }
            return new ServiceOperationResult<List<StokHrkDetayValidationView>>(true, false, sonuc);
        }

        /// <summary>The latest purchase line of each product in the given warehouses, dated on or before the cost date.</summary>
        public ServiceOperationResult<List<StokhrkDetay>> GetLastInvoiceRowByProductAndWarehouseId(List<int> depoIdleri, List<int> urunIdleri, DateTime CostDate)
        {
            var context = (DbContext)(_renvivelDBContext ?? GetContext as IRenvivelDBContext);
            var satirlar = context.Set<StokhrkDetay>().Include("StokhrkAna")
                .Where(x => !x.Silinmis && urunIdleri.Contains(x.UrunId) && x.AlanDepartmanId != null && depoIdleri.Contains(x.AlanDepartmanId.Value)
                    && x.StokhrkAna.BelgeTipi == SBelgeTip.Fatura && x.StokhrkAna.FisTarih <= CostDate && !x.StokhrkAna.Silinmis)
                .ToList()
                .GroupBy(x => x.UrunId)
                .Select(g => g.OrderByDescending(x => x.StokhrkAna.FisTarih).ThenByDescending(x => x.Id).First())
                .ToList();
            return new ServiceOperationResult<List<StokhrkDetay>>(true, false, satirlar);
        }

        /// <summary>A line can be deleted unless it is passive (closed) or its voucher is dated after the given date when that is enforced.</summary>
        public List<DeleteRowValidationResultView> DeleteRowValidation(List<StokhrkDetay> satirlar, DateTime tarih, bool tarihKontrol)
        {
            return satirlar.Where(x => x != null).Select(d => new DeleteRowValidationResultView
            {
                StokhrkDetay = d,
                StokhrkDetayId = d.Id,
                ProductName = d.Urun?.Adi,
                Result = !d.Pasif && !(tarihKontrol && d.StokhrkAna != null && d.StokhrkAna.FisTarih > tarih),
                ResultMessage = d.Pasif ? "Satır kapalı, silinemez" : tarihKontrol && d.StokhrkAna != null && d.StokhrkAna.FisTarih > tarih ? "Fiş tarihi geçmiş, silinemez" : null
            }).ToList();
        }

        /// <summary>Marks the lines deleted in the unit of work's context (saved by the caller).</summary>
        public OperationResult DeleteRowOperation(List<StokhrkDetay> satirlar)
        {
            foreach (var d in satirlar) d.Silinmis = true;
            return new OperationResult(operationResultStatus: true, isPendingProcessMessage: false, data: satirlar, messages: null, rowValidations: null);
        }

        /// <summary>Keeps an edited line's amounts in step with the field the user changed.</summary>
        public void FrmStokhrkYeni_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (hesapliyor || !(sender is StokhrkDetay d)) return;
            hesapliyor = true;
            try
            {
                switch (e.PropertyName)
                {
                    case "BirimTuruMiktar": d.RenvivelQuantityTransform().RenvivelSetBasePriceFromUnitPrice(d.BirimFiyat); break;
                    case "Miktar":
                    case "BirimFiyat": d.RenvivelSetBasePriceFromUnitPrice(d.BirimFiyat); break;
                    case "Matrah": d.RenvivelSetBasePrice(d.Matrah); break;
                    case "IskontoluMatrah": d.RenvivelSetBasePriceFromDiscountedPrice(d.IskontoluMatrah); break;
                    case "KdvDahilTutar": d.RenvivelSetBasePriceFromIncludedPrice(d.KdvDahilTutar); break;
                    case "Isk1": case "Isk2": case "Isk3": case "Isk1Tutar": case "Isk2Tutar": case "Isk3Tutar": case "KdvId": d.RenvivelSetCalculatedProperties(); break;
                }
            }
            finally { hesapliyor = false; }
        }

        /// <summary>Unit price of a cost row: base over quantity, 0 for no quantity.</summary>
        public static double CalculateUnitPrice(double matrah, float miktar)
        {
            return miktar == 0 ? 0 : matrah / miktar;
        }

        /// <summary>The base after three successive percentage discounts, plus the rounding difference.</summary>
        public static double CalculateDiscountAmount(double matrah, double isk1, double isk2, double isk3, float yuvarlama)
        {
            return matrah * (1 - isk1 / 100) * (1 - isk2 / 100) * (1 - isk3 / 100) + yuvarlama;
        }

        /// <summary>A quantity in the base unit expressed in a unit of the given multiplier.</summary>
        public static decimal ConvertDefaultQuantityToUnitQuantity(float miktar, decimal carpan)
        {
            return carpan == 0 ? (decimal)miktar : (decimal)miktar / carpan;
        }
    }
}
