/*
 * Handles POS sales on an order receipt (PosSipAna): adding product lines, reading a receipt,
 * listing cancel reasons and cancelling part or all of a line. Each action builds its own
 * VelrevexContext and PosCommonWorks. The writing actions first set the static
 * OnburoParams.KullaniciId to a fixed user's id and let the services change tracked entities. They
 * then call Complete to save, and only when it reports changes do they add a PosPrintSignals row
 * for the receipt and save again. Adding sales to a closed receipt is refused, and reading one
 * returns it flagged as failed.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Pos.Views;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.WebApis.Controllers.POS
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class SalesController : ControllerBase
    {

        [HttpPost("CreateNewProductSale")]
        public IActionResult CreateNewProductSale([FromBody] List<CreateNewProductSaleRequestView> createNewProductSaleRequestViewList)
        {
            // Sets static, process-wide state that the services read. It requires an active,
            // non-deleted user with this code: FirstOrDefault yields null on no match, and reading
            // Id then throws.
            OnburoParams.KullaniciId =
              Interface.Data.ReadRam<Data.Model.Ortak.Kullanici>(x => x.Kodu == "RENVIVEL" && x.Silinmis == false && x.Pasif == false).FirstOrDefault().Id;

            var productIdList = createNewProductSaleRequestViewList.Select(x => x.ProductId).ToList();

            VelrevexContext velrevexContext = new VelrevexContext();

            PosCommonWorks posCommonWorks = new PosCommonWorks(velrevexContext);

            // Loads each requested product once with its price rows; a ProductId repeated in the
            // request maps to the same PosSatKod entity in the loop below.
            List<Data.Model.Pos.PosSatKod> posSatKodList = velrevexContext.PosSatKod.Include("PosSatKodFiyatlar").Where(x => productIdList.Any(y => y == x.Id)).ToList();
            
            // The receipt is taken from the first request item only, so every item is treated as
            // belonging to it; the request list must be non-empty for a RecipeId to be read.
            PosSipAna posSipAna = velrevexContext.TamOku(typeof(PosSipAna), createNewProductSaleRequestViewList.FirstOrDefault().RecipeId) as PosSipAna;

            if (posSipAna == null)
            {
                return (BadRequest(new ReturnHelper(false, null, "Fiş Tanımsız.")));
            }
            else if (posSipAna != null && posSipAna.PosSipAnaMasaDurum == PosSipAnaDurum.Kapali)
            {
                return (BadRequest(new ReturnHelper(false, null, "Kapatılmış Hesaba Hareket İşlenemez")));
            }

            foreach (PosSatKod posSatKod in posSatKodList)
            {
                // Sets each product's current price for the department of the receipt's table
                // before any sale line is created from it.
                PosSatKodOperationService.SetCurrentPrice(posSatKod, posSipAna.PosMasa.PosDepId, null);

                if (posSatKod == null)
                {
                    return (BadRequest(new ReturnHelper(false, null, "Satış Kodu Tanımsız.")));
                }
            }

            foreach (var _viewIterartion in createNewProductSaleRequestViewList)
            {
                // A ProductId with no loaded PosSatKod passes null here, since FirstOrDefault
                // finds no match in posSatKodList.
                var dr = posCommonWorks.PosOperationServices.CreateNewSaleIntoRecipe(posSipAna, posSatKodList.FirstOrDefault(x => x.Id == _viewIterartion.ProductId), _viewIterartion.Quantity, _viewIterartion.WaiterId);

                if (dr.OperationResultStatus)
                {
                    (dr.Data as PosSipDetay).Aciklama = _viewIterartion.Description;
                    // the line's totals and the receipt's, as the POS screens do after adding a sale (they were saved as 0)
                    posCommonWorks.PosOperationServices.CreateNewSaleIntoReceiptCommit(posSipAna, dr.Data as PosSipDetay);
                }
                else
                {
                    // Returning here skips Complete, so this method does not save lines added
                    // earlier in the loop; the failure messages are joined one per line.
                    return (BadRequest(new ReturnHelper(false, null, string.Join(Environment.NewLine, dr.OperationResultMessages))));
                }
            }
            // Complete returns the number of saved changes; zero is answered as a failed save.
            int changeCount = posCommonWorks.Complete();

            if (changeCount > 0)
            {
                // The print signal is stored in a second SaveChanges, only after the sale changes
                // were saved; Tarih uses local server time.
                velrevexContext.PosPrintSignals.Add(new PosPrintSignals { PosSipAnaId = posSipAna.Id, Tarih = DateTime.Now });
                velrevexContext.SaveChanges();

                return (Ok(new ReturnHelper(true, null, "İşlem Başarılı")));
            }
            else
            {
                return (BadRequest(new ReturnHelper(false, null, "Hareket İşlenemedi. Kaydet İşleminde Hata Oluştu...")));
            }
        }

        [HttpGet("GetRecipe")]
        public IActionResult GetRecipe([FromQuery] int RecipeId)
        {
            VelrevexContext velrevexContext = new VelrevexContext();
            PosCommonWorks posCommonWorks = new PosCommonWorks(velrevexContext);
            PosSipAna posSipAna = velrevexContext.TamOku(typeof(PosSipAna), RecipeId) as PosSipAna;

            if (posSipAna == null)
            {
                return (BadRequest(new ReturnHelper(false, null, "Fiş Tanımsız")));
            }
            else
            {
                if (posSipAna.PosSipAnaMasaDurum == PosSipAnaDurum.Kapali)
                {
                    // A closed receipt is still returned in the body, but with the success flag
                    // false.
                    return new ApiHelper<PosSipAna>().GetObjClass(posSipAna, false, "Kapalı Hesaplarda İşlem Yapılamaz");
                }
                else
                {
                    return new ApiHelper<PosSipAna>().GetObjClass(posSipAna, true, "İşlem Başarılı");
                }

            }
        }

        [HttpGet("CancellationReasonList")]
        public IActionResult CancellationReasonList()
        {
            ApiHelper<PosIptalSebep> apiHelper = new ApiHelper<PosIptalSebep>();
            VelrevexContext velrevexContext = new VelrevexContext();

            // Only non-deleted reasons whose type is MiktarAzalt are listed; the enum is compared
            // as int.
            var list =
                    velrevexContext.PosIptalSebep
                        .Where(x =>
                        x.Silinmis == false
                        && (int)x.PosIptalTipi == (int)PosIptalTipi.MiktarAzalt)
                        .ToList();

            return apiHelper.GetList(list);
        }

        /// <summary>
        /// These simple parameters have no binding attributes, so under ApiController they are read
        /// from the query string even though this is a POST.
        /// </summary>
        [HttpPost("CancelSale")]
        public IActionResult CancelSale(int RecipeId, int SaleId, int CancelQuantity, int? PosIptalSebepId)
        {
            OnburoParams.KullaniciId =
             Interface.Data.ReadRam<Data.Model.Ortak.Kullanici>(x => x.Kodu == "RENVIVEL" && x.Silinmis == false && x.Pasif == false).FirstOrDefault().Id;

            VelrevexContext velrevexContext = new VelrevexContext();
            PosCommonWorks posCommonWorks = new PosCommonWorks(velrevexContext);

            PosSipAna posSipAna = velrevexContext.TamOku(typeof(PosSipAna), RecipeId) as PosSipAna;

            if (posSipAna == null)
            {
                return new ApiHelper().GetObj(false, posSipAna, "Fiş Tanımsız");
            }

            // The line is looked up in the loaded receipt's own detail collection, so a SaleId
            // belonging to another receipt is reported as not found.
            var sale = posSipAna.PosSipDetaylar.FirstOrDefault(x => x.Id == SaleId);

            if (sale == null)
            {
                return new ApiHelper().GetObj(false, posSipAna, "Satış Fiş İçeriğinde Bulunamadı");
            }
            else if (sale.PosSipDetayTip == PosSipDetayTip.Iptal)
            {
                return new ApiHelper().GetObj(false, posSipAna, "İptal Edilen Satışlarda İşlem Yapılamaz");
            }

            // The quantity must lie in 1..sale.Miktar; e.g. with Miktar 3, both 0 and 4 are
            // rejected and 3 is accepted.
            if (CancelQuantity <= 0)
            {
                return new ApiHelper().GetObj(false, posSipAna, "İptal Edilecek Miktar 0 Olamaz");

            }
            else if (CancelQuantity > sale.Miktar)
            {
                return new ApiHelper().GetObj(false, posSipAna, "İptal Edilecek Miktar Satış Miktarından Fazla Olamaz");

            }

            IRenvivelParam iRenvivelParam = new BasitParams();

            OperationResult operationResult = posCommonWorks.PosSipDetayService.IUrunIptalRun(posSipAna, sale, PosIptalSebepId, CancelQuantity, iRenvivelParam);

            if (operationResult.OperationResultStatus)
            {
                int changeCount = posCommonWorks.Complete();

                if (changeCount > 0)
                {
                    velrevexContext.PosPrintSignals.Add(new PosPrintSignals { PosSipAnaId = posSipAna.Id, Tarih = DateTime.Now });
                    velrevexContext.SaveChanges();
                    return new ApiHelper<PosSipDetay>().GetObjClass(sale, true, "İşlem Başarılı");
                }
                else
                {
                    return new ApiHelper<PosSipDetay>().GetObjClass(sale, false, "İşlem Başarısız.Kaydetme İşlemi Yapılamadı");
                }
            }
            else
            {
                // Once the line is found, every response carries it; a failure from the cancel
                // service returns that service's error message rows.
                return new ApiHelper<PosSipDetay>().GetObjClass(sale, false, operationResult.GetErrorMessagesRowsProp);
            }
        }
    }
}
