/*
 * Provides authorized endpoints under api/Satinalma/Teklif whose GET actions answer through
 * ApiHelper.GetObj and whose POST actions open their own VelrevexContext and report the
 * SaveChanges count through ApiHelper.GetStruct. Saving offers inserts each SipHrkTeklif whose Id
 * is 0 and, for any other Id, updates only the stored row's offer amount.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.Stok.Views;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.WebApis.Controllers.VelrevexApp.Satinalma
{
    [Route("api/Satinalma/[controller]")]
    [Authorize]
    public class TeklifController : ControllerBase
    {
        [HttpGet("AcikTeklifler/{id}")]
        public IActionResult AcikTeklifler(int id)
        {
            return new ApiHelper().GetObj(true, new List<SipHrkAna>(), "");
        }
        [HttpGet("Tekliflerim/{id}")]
        public IActionResult Tekliflerim(int id)
        {
            return new ApiHelper().GetObj(true, new List<SipHrkAna>(),"");
        }

       
        private List<SipHrkAna> ViewSipHrkAnaOlustur(List<ViewSipHrkAna> data)
        {
            List<SipHrkAna> result = new List<SipHrkAna>();
            return result;

        }
        
        [HttpPost("TeklifKaydet")]

        public IActionResult PostTeklif([FromBody] List<SipHrkTeklif> sipTeklifler)
        {

            // A new context per call; all adds and updates in the loop are committed together by
            // the single SaveChanges below.
            var _context = new VelrevexContext();
            foreach (var sipTeklif in sipTeklifler)
            {
                if (sipTeklif.Id == 0)
                {
                    _context.SipHrkTeklif.Add(sipTeklif);
                }
                else
                {

                    // Only TeklifTutari is copied onto the stored row; other fields sent for an
                    // existing Id are ignored.
                    var oldSipTeklif = _context.SipHrkTeklif.Where(x => x.Id == sipTeklif.Id).FirstOrDefault();
                    oldSipTeklif.TeklifTutari = sipTeklif.TeklifTutari;
                }
            }
            // sonuc counts rows written, e.g. two new offers plus one changed amount give 3; an
            // unchanged amount adds nothing.
            int sonuc = _context.SaveChanges();

            return new ApiHelper().GetStruct(true, sonuc, "");

        }

        [HttpGet("TeklifOnay/{id}")]
        public IActionResult TeklifOnay(int id)
        {
            List<SipHrkAna> res = new List<SipHrkAna>();
            return new ApiHelper().GetObj(true, res,"");

        }

        [HttpPost("TeklifOnay")]
        public IActionResult TeklifOnay([FromBody] List<SipHrkOnay> Onaylananlar)
        {
            var _context = new VelrevexContext();


            int sonuc = _context.SaveChanges();

            return new ApiHelper().GetStruct(true, sonuc, "");

        }
    }
}
