/*
 * Builds an XML sales report for a date range and a department. It loads payment movement rows
 * that are not deleted and not cancelled, together with their order detail, sale code, order
 * header and payment data. It groups these rows in memory by order date, sale code and payment
 * type, and turns each group into one sold-item entry. The entries, the range and the group count
 * are serialized with XmlSerializer into a string, which is returned as application/xml with
 * status 200.
 */
using Velrevex.Data.Model.Pos.Views;
using Velrevex.Interface;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
namespace Velrevex.WebApis.Controllers.BackOffice.Recete
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ClassicToCompass : ControllerBase
    {
        [HttpGet("GetData")]
        public ActionResult Get([FromQuery] DateTime StartDate, [FromQuery] DateTime EndDate, [FromQuery] int Department)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(sales));
            DbContext _dbContext = datastatic._dbContextyeni;
            // The Include paths eager-load every navigation that is read below. The Where filters
            // run in the database, with both date bounds inclusive. ToList then materializes the
            // rows, so GroupBy runs in memory. The key uses the full Tarih value, so two groups
            // whose Tarih values differ within one day come out as two entries with the same date
            // string.
            var gruplar = _dbContext.Set<Data.Model.Pos.PosOdemeBazHareket>().Include("PosSipDetay").Include("PosSipDetay.PosSatKod").Include("PosSipDetay.PosSipAna").Include("PosOdemeler").Include("PosOdemeler.PosOdenmezIkram")
                .Include("PosOdemeler.PosOdemeTipi").Where(x => x.Silinmis == false && x.PosSipDetay.PosSipDetayTip != PosSipDetayTip.Iptal
            && x.PosSipDetay.PosSipAna.Tarih >= StartDate && x.PosSipDetay.PosSipAna.Tarih <= EndDate
            && x.PosSipDetay.PosSipAna.PosMasa.PosDepId == Department && x.PosSipDetay.PosSipAna.Silinmis == false ).ToList().
                     GroupBy(x => new { x.PosSipDetay.PosSipAna.Tarih, x.PosSipDetay.PosSatKodId,
            x.PosOdemeler.PosOdemeTipi.PosOdemeTipiEnum }).ToList();
            List<salesSolditems> salesSolditems = new List<salesSolditems>();
            foreach (var item in gruplar)
            {
                  salesSolditems satilan = new salesSolditems();
                // GroupBy never yields an empty group, so FirstOrDefault always finds a row here.
                // Every field except quantity comes from the group's first row, so id names only
                // one detail row of the group.
                satilan.dealer = item.ToList().FirstOrDefault().PosSipDetay.PosSatKodId;
                satilan.date = item.Key.Tarih.ToString("dd.MM.yyyy");
                // Quantity is the sum of BazMiktar over the whole group; for example, rows of 2
                // and 3 give 5.
                satilan.quantity =item.ToList().Sum(x => x.BazMiktar);
                satilan.desc = item.ToList().FirstOrDefault().PosSipDetay.PosSatKod.Adi;
                satilan.id = item.ToList().FirstOrDefault().PosSipDetayId;
                satilan.type = item.ToList().FirstOrDefault().PosOdemeler.PosOdemeTipi.PosOdemeTipiEnum.ToString();
                // For complimentary and invoice-charged payments, the description and id come from
                // the linked PosOdenmezIkram. If that link is null, typedesc becomes null and
                // typeid becomes 0.
                if (item.ToList().FirstOrDefault().PosOdemeler.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.Ikram || item.ToList().FirstOrDefault().PosOdemeler.PosOdemeTipi.PosOdemeTipiEnum == PosOdemeTipiEnum.FaturayaYansıt)
                {
                    satilan.typedesc = item.ToList().FirstOrDefault().PosOdemeler.PosOdenmezIkram?.Adi;
                    satilan.typeid = item.ToList().FirstOrDefault().PosOdemeler.PosOdenmezIkram == null ? 0 : item.ToList().FirstOrDefault().PosOdemeler.PosOdenmezIkram.Id;
                }
                else
                {
                    // Every other payment type reuses its enum name as the description and its
                    // payment type id.
                    satilan.typedesc = item.ToList().FirstOrDefault().PosOdemeler.PosOdemeTipi.PosOdemeTipiEnum.ToString();
                    satilan.typeid = item.ToList().FirstOrDefault().PosOdemeler.PosOdemeTipiId;
                }
                salesSolditems.Add(satilan);
            }
            sales satislar = new sales();
            satislar.startdate = StartDate.ToString("dd.MM.yyyy");
            satislar.enddate = EndDate.ToString("dd.MM.yyyy");
            // The count is the number of groups, which equals the number of sold items, sent as a
            // string.
            satislar.count = gruplar.Count().ToString();
            satislar.solditems = salesSolditems.ToArray();
            string xml = "";
            using (StringWriter textWriter = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(textWriter))
                {
                    xmlSerializer.Serialize(xmlWriter, satislar);
                    xml = textWriter.ToString();
                }
            }
            // The XML is returned as raw content with an explicit content type instead of going
            // through content negotiation.
            ContentResult cevap = new ContentResult()
            {
                StatusCode = 200,
                Content = xml,
                ContentType = "application/xml"
            };
            return cevap;
        }
    }
}
