/*
 * Exposes an authorized API controller that works on Fatura invoices and stock movements. Get
 * loads one Fatura with its whole folio, reservation, line, address and customer graph, binds the
 * data context to it and passes it to FaturaPOST. FaturaPOST sends the invoice to an external web
 * service whose host and port come from in-memory parameters. InvoiceQuery lists invoices in a
 * date range, and the two GercekFatNoGuncelle actions write an official number onto a stock
 * movement or an approved invoice. Every XML reply is built with BaseXmlDeserializer, which
 * serializes its argument.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.Services.StokServices;
using System.Data.Entity;

namespace Velrevex.WebApis.Controllers.Ortak
{
    /// <summary>
    /// Servis olarak yayinlanan Fatura Controller u.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class FaturaController : ControllerBase
    {
        [HttpGet]
        public ServisDonus Get([FromQuery] int id, [FromQuery] string tipi, [FromQuery] string MuhasebeSirketi)
        {
            Console.WriteLine("FaturaController -> Get " + "Id : " + id + " " + "Tipi : " + tipi) ;
            // All Include paths are loaded eagerly from the shared static context, so FaturaPOST
            // gets the full graph without further loads. The filter matches on Id, and
            // FirstOrDefault takes the first match or null.
            var context = datastatic._dbContextyeni;
            var _ganaliz = context.Set<Fatura>().Include("OnburoFoliolar").
                             Include("OnburoFoliolar.Hareketler").
                             Include("OnburoFoliolar.Hareketler.Depkod").
                             Include("OnburoFoliolar.Hareketler.Doviz").
                             Include("OnburoFoliolar.Rez").
                             Include("OnburoFoliolar.Rez.Gecelemeler").
                             Include("OnburoFoliolar.Rez.Gecelemeler.Oda").
                             Include("OnburoFoliolar.Rez.Gecelemeler.Oda.OnbReferans").
                             Include("OnburoFoliolar.Rez.Gecelemeler.Acenta").
                             Include("OnburoFoliolar.Rez.Gecelemeler.OdaKonum").
                             Include("OnburoFoliolar.Rez.Gecelemeler.OdaKonum.OnbReferans").
                             Include("OnburoFoliolar.Rez.Gecelemeler.FiyatKonum").
                             Include("OnburoFoliolar.Rez.Gecelemeler.FiyatKonum.OnbReferans").
                             Include("FaturaSiralar").
                             Include("FaturaSiralar.Birim").
                             Include("FaturaSiralar.Kdv").
                             Include("FaturaSeri").
                             Include("Kurumsal").
                             Include("Kurumsal.Adres").
                             Include("Adres").
                             Include("Hesap").
                             Include("Adres.AdresIl").
                             Include("Adres.AdresIlce").
                             Include("Adres.AdresUlke").
                             Include("FaturaIptal").
                             Include("Doviz").
                             Include("Musteri").
                             Include("Musteri.MusteriEmail").
                             Include("Musteri.MusteriEmail.Email").
                             Where(s => (s.Id == id)).FirstOrDefault();

            // SetContext gets the same context on the invoice and on each folio's Rez, so both
            // levels work against the context the graph was loaded from.
            _ganaliz.SetContext(context);

            foreach (var _rez in _ganaliz.OnburoFoliolar)
            {
                _rez.Rez.SetContext(context);
            }

            var response = FaturaPOST(_ganaliz, tipi, MuhasebeSirketi);

            return response;
        }

        [HttpPost]
        public ServisDonus FaturaPOST(Fatura _gelen, string tipi, string MuhasebeSirketi)
        {
            // Both values are read from the in-memory parameter store by parameter type. Each type
            // must have a row, because Deger is read directly from the first match.
            string xbishost = Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.MUHASEBE_SERVER_IP_XBIS).FirstOrDefault().Deger;
            string xbishostport = Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.MUHASEBE_WS_PORT_XBIS).FirstOrDefault().Deger;


            var VelreVex = new RenvivelCobol.AcuWsCall();

            Console.WriteLine("Calling Xbis Velrevex Web Service : " + "http://" + xbishost + ":" + xbishostport + "/renvivel2web/asyav2toasya.srf");

            // The URL is built from http, the host, a colon, the port and a fixed path. tipi and
            // MuhasebeSirketi pass through unchanged, and the ServisDonus from Faturagonder is
            // returned as is.
            var response = VelreVex.Faturagonder(_gelen, "http://" + xbishost +":" + xbishostport+"/renvivel2web/asyav2toasya.srf", tipi, MuhasebeSirketi);

            return response;

        }

        [HttpGet("InvoiceQuery")]
        public ContentResult InvoiceQuery([FromQuery] DateTime StartDate, [FromQuery] DateTime EndDate)
        {
            // Both date bounds are inclusive. FaturaSiralar and FaturaSeri are named as related
            // data to load, so the projection below can sum the lines and read the series number.
            var faturalar = Interface.Data.ReadWrite<Fatura>(x => x.Tarih >= StartDate && x.Tarih <= EndDate, new string[] { "FaturaSiralar","FaturaSeri"}).DataList;

            if (faturalar.Count > 0)
            { 

                // Select is deferred, and ToList below runs it. BaseAmount and TaxAmount sum the
                // invoice's lines: lines with Matrah 100 and 50 give 150, and an invoice with no
                // lines gives 0.
                var Result = faturalar.Select(s => new InvoiceQueryView
                {
                        Date = s.Tarih,
                        InvoiceNo = s.FaturaNo,
                        InvoiceNoAndSerial = s.FaturaSeriVeNo,
                        State = s.Durumu,
                        Note = s.Aciklama,
                        NetAmount = s.GenelToplam,
                        BaseAmount = s.FaturaSiralar.Sum(x=>x.Matrah),
                        TaxAmount = s.FaturaSiralar.Sum(x => x.KdvTutar),
                    }
                );
                // XmlSerializer writes a List<InvoiceQueryView> under an ArrayOfInvoiceQueryView
                // root, with one InvoiceQueryView element per invoice.
                var xmlDoc = BaseXmlDeserializer<List<InvoiceQueryView>>(Result.ToList());

                var at = new ContentResult { ContentType = "application/xml", Content = xmlDoc, StatusCode = 200 };

                return at;
            }
            else
            {
                // An empty range is reported as 400 with no body instead of an empty list.
                var ats = new ContentResult { ContentType = "application/xml", StatusCode = 400 };
                return ats;
            }
        }

        [HttpGet("GercekFatNoGuncelleStok")]
        public ContentResult GercekFatNoGuncelleStok([FromQuery] string StokFatNo, [FromQuery] string ResmiFatNo)
        {

            // The unit of work wraps the shared static context. The row fetched through it is
            // tracked there, so the EvrakNo change below is stored by the save on the unit of
            // work's context.
            StokUOW uow = new StokUOW(datastatic._dbContextyeni);
            // A static KullaniciId of 1 is set before any save in this request.
            OnburoParams.KullaniciId = 1;

            if (string.IsNullOrEmpty(ResmiFatNo))
            {
                return new ContentResult { ContentType = "application/xml", Content = BaseXmlDeserializer<ServisDonus>(new ServisDonus { Hata = true, Aciklama = "Resmi Fatura numarası boş olamaz", DonusAlan1 = null }), StatusCode = 400 };
            }

            // StokFatNo must be a decimal integer string: Convert.ToInt32 gives 0 for null and
            // throws FormatException for other text.
            int sayi = Convert.ToInt32(StokFatNo);

            // Only a non-deleted stock movement with that No qualifies, and the first match is
            // taken.
            var stokhareket = uow.StokhrkAnaService.dbSet.Where(x => x.No == sayi && !x.Silinmis).FirstOrDefault();
            if (stokhareket != null)
            {
                stokhareket.EvrakNo = ResmiFatNo;
            }
            else
            {
                return new ContentResult { ContentType = "application/xml", Content = BaseXmlDeserializer<ServisDonus>(new ServisDonus { Hata = true, Aciklama = "İşlem Hatalı. Istenen Fatura Numarasında Kayıt Bulunamadı", DonusAlan1 = null }), StatusCode = 400 };
            }

            var result = (uow.GetContext as IRenvivelDBContext).SaveChangesDetailReturn();
            // Any commit result other than Failed counts as success and returns 200 with the
            // movement's Id in DonusAlan1.
            if (result.ContextCommitResult != ContextCommitResult.Failed)
            {
                return new ContentResult { ContentType = "application/xml", Content = BaseXmlDeserializer<ServisDonus>(new ServisDonus { Hata = false, Aciklama = "İşlem Başarılı", DonusAlan1 = stokhareket.Id }), StatusCode = 200 };
            }
            else
            {
                return new ContentResult { ContentType = "application/xml", Content = BaseXmlDeserializer<ServisDonus>(new ServisDonus { Hata = true, Aciklama = "İşlem Hatalı. Kaydetme İşleminde Hata Oluştu", DonusAlan1 = stokhareket.Id }), StatusCode = 400 };
            }

        }

        [HttpGet("GercekFatNoGuncelle")]
        public ContentResult GercekFatNoGuncelle([FromQuery] string OnburoFatNo, [FromQuery] string ResmiFatNo)
        {
            OnburoParams.KullaniciId = 1;

            if (string.IsNullOrEmpty(ResmiFatNo))
            {
                return new ContentResult { ContentType = "application/xml", Content = BaseXmlDeserializer<ServisDonus>(new ServisDonus {Hata = true, Aciklama = "Resmi Fatura numarası boş olamaz", DonusAlan1 = null }), StatusCode = 400 };
            }

            // The number is split into its first run of letters and the digits right after it, so
            // AB123 gives series AB and number 123. If there is no such run, the digit group is
            // empty and Convert.ToInt32 throws FormatException.
            Regex regex = new Regex("([a-zA-Z]+)(\\d+)");
            Match match = regex.Match(OnburoFatNo);

            string alphaPart = match.Groups[1].Value;
            int numberPart = Convert.ToInt32(match.Groups[2].Value);

            // The series is looked up in the in-memory store among non-deleted rows with exactly
            // that Seri text, so the letter case must match.
            var faturaSeri = Interface.Data.ReadRam<FaturaSeri>(x=>!x.Silinmis && x.Seri == alphaPart).FirstOrDefault();
            if (faturaSeri == null)
            {
                return new ContentResult { ContentType = "application/xml", Content = BaseXmlDeserializer<ServisDonus>(new ServisDonus { Hata = true, Aciklama = "Tanımsız Seri No", DonusAlan1 = null }), StatusCode = 400 };
            }

            // Only a non-deleted, Onaylanmis invoice with that number in that series qualifies. If
            // several match, the first one is updated.
            var gercek = Interface.Data.ReadWrite<Fatura>(x=>x.FaturaNo == numberPart && x.Silinmis == false && x.Durumu == FaturaDurumu.Onaylanmis && x.FaturaSeriId == faturaSeri.Id).DataList;

            if (gercek.Count > 0)
            {

                var gercekFatura = gercek.FirstOrDefault();
                gercekFatura.ResmiFaturaNo = ResmiFatNo;

                // IKaydetRun takes the parameter object by ref, and a fresh BasitParams is passed
                // each time. Its true result leads to 200, and anything else leads to the
                // save-error reply.
                IRenvivelParam _param = new BasitParams();

                var cevap = gercekFatura.IKaydetRun(ref _param);

                if (cevap == true)
                {
                    return new ContentResult { ContentType = "application/xml", Content = BaseXmlDeserializer<ServisDonus>(new ServisDonus { Hata = false,Aciklama = "İşlem Başarılı",DonusAlan1 = gercekFatura.Id}), StatusCode = 200 };
                }
                else
                {
                    return new ContentResult { ContentType = "application/xml", Content = BaseXmlDeserializer<ServisDonus>(new ServisDonus { Hata = true, Aciklama = "İşlem Hatalı. Kaydetme İşleminde Hata Oluştu", DonusAlan1 = gercekFatura.Id }), StatusCode = 400 };
                }
            }
            else
            {
                return new ContentResult { ContentType = "application/xml", Content = BaseXmlDeserializer<ServisDonus>(new ServisDonus { Hata = true, Aciklama = "İşlem Hatalı. Istenen Fatura Numarasında Kayıt Bulunamadı", DonusAlan1 = null }), StatusCode = 400 };

            }

        }

        /// <summary>
        /// Serializes any object with XmlSerializer into a string for the ContentResult bodies.
        /// Because the text goes through a StringWriter, the XML declaration names utf-16. The
        /// string is read after Serialize returns and before the writers are disposed.
        /// </summary>
        public static string BaseXmlDeserializer<T>(T mObject)
        {
            var mySerializer = new XmlSerializer(typeof(T));
            String xmlData = "";

            using (StringWriter sw = new StringWriter())
            {
                using (XmlWriter writer = XmlWriter.Create(sw))
                {
                    mySerializer.Serialize(writer, mObject);
                    xmlData = sw.ToString();
                }
            }
            return xmlData;
        }

        // PUT api/<FaturaController>/5
        [HttpPut("{id}")]
        public void Put(int id, [FromBody] string value)
        {
        }

        // DELETE api/<FaturaController>/5
        [HttpDelete("{id}")]
        public void Delete(int id)
        {
        }
    }

    /// <summary>
    /// Flat row returned by InvoiceQuery, one per invoice. XmlSerializer writes each property as a
    /// child element.
    /// </summary>
    public class InvoiceQueryView
    {
        public DateTime Date { get; set; }

        public FaturaDurumu State { get; set; }

        public string Note { get; set; }

        public string InvoiceNoAndSerial { get; set; }

        public int? InvoiceNo { get; set; }

        /// <summary>
        /// NetAmount comes from GenelToplam, while BaseAmount and TaxAmount are summed from the
        /// lines, so nothing here makes the three agree.
        /// </summary>
        public double? NetAmount { get; set; }

        public double? BaseAmount { get; set; }

        public double? TaxAmount { get; set; }

    }
}
