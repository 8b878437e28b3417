/*
 * Returns stock voucher data for a date range as XML to authorized callers. The Type query value
 * picks a StokMahsupTip member. Gelen and Giden run the invoice query through FaturaMahsup in that
 * direction, and four other members run transfer queries through TransferMahsubu. The resulting
 * StokMahsupView list is then exported with ExportXmlFaturaMahsup.
 */
using System;
using System.Collections.Generic;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System.Data.Entity;
using Velrevex.Data.Model.Services.StokServices;

namespace Velrevex.WebApis.Controllers.Ortak
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class StokMahsupController : ControllerBase
    {
        // GET: api/<controller>>
        [HttpGet("GetXml")]
        public IActionResult Get([FromQuery] DateTime StartDate, DateTime EndDate, string Type)
        {
            // The shared context from datastatic is handed to the service and is not disposed in
            // this action.
            DbContext _db = (Velrevex.Interface.datastatic._dbContextyeni);
            StokMahsupTip? _type = null;
            // Enum.IsDefined with a string matches member names exactly and case-sensitively. A
            // numeric string such as "1" or a differently cased name therefore takes the
            // empty-response branch.
            if (Enum.IsDefined(typeof(StokMahsupTip), Type))
            {
                 _type = (StokMahsupTip)Enum.Parse(typeof(StokMahsupTip), Type);
            }
            else // GÜVENLİK AÇIĞI OLUŞMAMASI İÇİN SADECE ENUM DEFAULTUNDA DÖNÜŞ SAĞLANIYOR
            {
                return new ContentResult
                {
                    Content = "",
                    StatusCode = 200,
                    ContentType = "application/xml"
                };
            }

            // Starts empty, so a defined member without a matching case below still exports an
            // empty list.
            List<StokMahsupView> data = new List<StokMahsupView>();
            StokMahsupService _service = new StokMahsupService(_db as Velrevex.Interface.IRenvivelDBContext);
            switch (_type)
            {
                case StokMahsupTip.Gelen:
                    {
                        var _faturamahsup_gelen = _service.FaturaMahsup(StartDate, EndDate, FaturaMahsupTipi.Gelen);                      
                        data = _faturamahsup_gelen.GetData();
                        break;
                    }
                case StokMahsupTip.Giden:
                    {
                        var _faturamahsup_giden = _service.FaturaMahsup(StartDate, EndDate, FaturaMahsupTipi.Giden);
                        data = _faturamahsup_giden.GetData();
                        break;
                    }
                // The four transfer cases differ only in the TransferMahsubu value they pass.
                case StokMahsupTip.TransferMahsubu_Sayisi:
                    {
                        var _transfer_sayisi = _service.TransferMahsubu(StartDate, EndDate, TransferMahsubu.TransferMahsuabuSayisi);
                        data = _transfer_sayisi.GetData();
                        break;
                    }
                case StokMahsupTip.TransferMahsubu_Miktar:
                    {
                        var _transfer_miktar = _service.TransferMahsubu(StartDate, EndDate, TransferMahsubu.TransferMahsubuMiktar);
                        data = _transfer_miktar.GetData();
                        break;
                    }
                case StokMahsupTip.TransferMahsubu_Tutar:
                    {
                        var _transfer_sayisi = _service.TransferMahsubu(StartDate, EndDate, TransferMahsubu.TransferMahsubuTutar);
                        data = _transfer_sayisi.GetData();
                        break;
                    }
                case StokMahsupTip.TransferMahsubu_BakiyeDetay:
                    {
                        var _transfer_bakiyedetay = _service.TransferMahsubu(StartDate, EndDate, TransferMahsubu.TransferMahsubuBakiyeDetay);
                        data = _transfer_bakiyedetay.GetData();
                        break;
                    }
            }

            // Every type, the transfer ones included, is exported through the same
            // ExportXmlFaturaMahsup call, and the result's ToString becomes the response body.
            var xml = _service.ExportXmlFaturaMahsup(data);

            return new ContentResult
            {
                Content = xml.ToString(),
                StatusCode = 200,
                ContentType = "application/xml"
            };
        }

    }
}
