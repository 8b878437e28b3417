/*
 * Receives account records as Base64-encoded XML on a GET and deserializes them into
 * asyav2hesaprequest. It then creates or updates the matching Hesap with its KurumsalHesap,
 * Kurumsal and address, and adds a Musteri for new accounts. Results come back as a small
 * Result/ResultDetails XML document from CreateXmlResponse: 200 for success and 400 for any
 * failure, including exceptions caught around the whole handler. Get_OrjinalHali repeats the
 * decoding steps but only creates, refusing codes already present. Dovizler separately returns
 * non-deleted currencies as JSON.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Velrevex.Data.Model.Ortak;
using System.Linq;
using Newtonsoft.Json;
using System.ServiceModel;
using Newtonsoft.Json.Linq;
using RestSharp;
using Npgsql;
using Velrevex.Data.Model;
using Velrevex.Interface;
using Velrevex.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;
using Velrevex.WebApis.Controllers.Helpers;
using System.Xml.XPath;
using System.Linq.Expressions;

namespace Velrevex.WebApis.Controllers.Ortak
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class HesapController : ControllerBase
    {
        [HttpGet]
        public ContentResult Get([FromQuery] string base64data)
        {
            try
            {
                // KullaniciId is set to 1 before any read or save, so all work below runs under
                // that user id.
                OnburoParams.KullaniciId = 1;
                if (string.IsNullOrEmpty(base64data))
                {
                    return CreateXmlResponse(false, "Base64Data Bos Olamaz");
                }
                // Query-string decoding turns an unencoded '+' into a space, so spaces are turned
                // back: a value sent as ab+c arrives as ab c and is restored to ab+c before the
                // Base64 check.
                base64data = base64data.Replace(' ', '+');
                // CheckBase64 decodes once only to test the string, so the decode on the next line
                // is expected to succeed.
                if (!CheckBase64(base64data))
                {
                    return CreateXmlResponse(false, "Base64Data Convert Islemi Esnasında Hata Olustu. Base64 Istenilen Formatta Olmayabilir.");
                }
                byte[] databyte = Convert.FromBase64String(base64data);

                string datastr = Encoding.UTF8.GetString(databyte);
                MemoryStream memoryStream = new MemoryStream();
                StreamWriter sw = new StreamWriter(memoryStream);
                sw.Write(datastr);
                sw.Flush();
                memoryStream.Position = 0;
                // The decoded text must be XML with an asyav2hesaprequest root. Malformed XML, a
                // DTD or another root makes the deserializer throw, and the catch at the end turns
                // that into a 400 response.
                asyav2hesaprequest cekIsleService = SoapDeserialize<asyav2hesaprequest>(datastr);
                // Only a non-deleted Hesap with the same Kodu counts as existing. hesapRw is kept
                // because its Save is what stores the Adi change in the update branch.
                var hesapRw = Velrevex.Interface.Data.ReadWrite<Velrevex.Data.Model.Ortak.Hesap>(x => x.Kodu == cekIsleService.hesapkodu && x.Silinmis != true);
                var hesap = hesapRw.DataList.FirstOrDefault();
                IRenvivelParam bParams = new BasitParams();
                bool kaydetResult = false;
                Velrevex.Data.Model.Ortak.KurumsalHesap kurumsalHesap = null;
                Velrevex.Data.Model.Ortak.Kurumsal kurumsal = null;
                // No account has that code, so a new Musteri and Kurumsal are built, the Kurumsal
                // holding one KurumsalHesap that wraps a new Hesap. The whole graph is saved
                // through one MusteriKurumsal.
                if (hesap == null)
                {
                    Velrevex.Data.Model.Ortak.Musteri musteri = new Velrevex.Data.Model.Ortak.Musteri()
                    {
                        Ad = cekIsleService.hesapadi,
                        DogumTarihi = new DateTime(1900, 1, 1),
                        yas = 121
                    };
                    kurumsalHesap = new Velrevex.Data.Model.Ortak.KurumsalHesap()
                    {
                        Hesap = new Velrevex.Data.Model.Ortak.Hesap()
                        {
                            Adi = cekIsleService.hesapadi,
                            Kodu = cekIsleService.hesapkodu
                        },
                        ColumnOrder = 1
                    };

                    // ToString is called on the string hesapvkntcknkodu, so a request without that
                    // element throws and ends as a Servis Hatası response. VergiNoTipi is
                    // VergiKimlik only for the exact value V; v, any other value or a missing
                    // element gives TCKimlik. The address joins three fields, so A, B and C give A
                    // B / C.
                    kurumsal = new Velrevex.Data.Model.Ortak.Kurumsal()
                    {
                        TcknVkn = cekIsleService.hesapvkntcknkodu.ToString(),
                        VergiDaire = cekIsleService.hesapvd,
                        VergiNoTipi = cekIsleService.hesapvkntckn == "V" ? VergiNoTipi.VergiKimlik : VergiNoTipi.TCKimlik,
                        Unvan = cekIsleService.hesapadi,
                        Adres = new Velrevex.Data.Model.Ortak.Adres()
                        {
                            AdresText = cekIsleService.hesapadres + " " + cekIsleService.hesapililce + " / " + cekIsleService.hesapulke,
                        }
                    };
                    // The KurumsalHesap joins the graph only through this collection; no ids are
                    // set by hand here.
                    kurumsal.KurumsalHesaplar.Add(kurumsalHesap);
                    Velrevex.Data.Model.Ortak.MusteriKurumsal saveItem = new Velrevex.Data.Model.Ortak.MusteriKurumsal()
                    {
                        Musteri = musteri,
                        Kurumsal = kurumsal
                    };

                    // This IKaydetRun result is the only success signal in the create branch;
                    // false leads to the Kaydedilemedi response below.
                    kaydetResult = saveItem.IKaydetRun(ref bParams);
                }
                else
                {

                    // An existing account needs a non-deleted KurumsalHesap; without one the
                    // request ends with 400 naming the Hesap id.
                    var kurumsalHesapRw = Velrevex.Interface.Data.ReadWrite<Velrevex.Data.Model.Ortak.KurumsalHesap>(x => x.HesapId == hesap.Id && x.Silinmis != true);
                    kurumsalHesap = kurumsalHesapRw.DataList.FirstOrDefault();
                    var ctx = kurumsalHesapRw.Context;
                    if (kurumsalHesap == null)
                    {
                        return CreateXmlResponse(false, cekIsleService.hesapkodu + " / " + cekIsleService.hesapadi + " Kaydedilemedi.kurumsalHesap Bulunamadi... HesapId :" + hesap.Id);
                    }
                    // The Kurumsal read reuses ctx from the KurumsalHesap read and passes the
                    // names Adres and KurumsalHesaplar. Every matching row, not just the first, is
                    // overwritten with the request's tax, title and address values.
                    var kurumsals = Velrevex.Interface.Data.ReadWrite<Velrevex.Data.Model.Ortak.Kurumsal>(x => x.Id == kurumsalHesap.KurumsalId && x.Silinmis != true, ctx, "Adres", "KurumsalHesaplar").DataList.ToList();
                    if (kurumsals == null || kurumsals.Count == 0)
                    {
                        return CreateXmlResponse(false, cekIsleService.hesapkodu + " / " + cekIsleService.hesapadi + " Kaydedilemedi.kurumsal Bulunamadi... KurumsalHesapId" + kurumsalHesap.Id);
                    }
                    foreach (var k in kurumsals)
                    {
                        k.TcknVkn = cekIsleService.hesapvkntcknkodu.ToString();
                        k.VergiDaire = cekIsleService.hesapvd;
                        k.VergiNoTipi = cekIsleService.hesapvkntckn == "V" ? VergiNoTipi.VergiKimlik : VergiNoTipi.TCKimlik;
                        k.Unvan = cekIsleService.hesapadi;
                        if (k.Adres == null)
                            k.Adres = new Data.Model.Ortak.Adres();
                        k.Adres.AdresText = cekIsleService.hesapadres + " " + cekIsleService.hesapililce + " / " + cekIsleService.hesapulke;
                    };

                    IRenvivelParam iprm = new BasitParams();
                    // Success here comes from kurumsalHesap.IKaydetRun alone. The Kurumsal edits
                    // above have no save call of their own, and the result of the later
                    // hesapRw.Save is not checked.
                    kaydetResult = kurumsalHesap.IKaydetRun(ref iprm);
                    IRenvivelParam hesapParams = new BasitParams();
                    hesap.Adi = cekIsleService.hesapadi;
                    // Adi is changed after IKaydetRun, so only this Save on the Hesap's own read
                    // stores it.
                    hesapRw.Save();
                }

                if (kaydetResult)
                {
                    return CreateXmlResponse(true, cekIsleService.hesapkodu + " / " + cekIsleService.hesapadi + " Kaydedildi.");
                }
                else
                {
                    return CreateXmlResponse(false, cekIsleService.hesapkodu + " / " + cekIsleService.hesapadi + " Kaydedilemedi. SaveChanges Hata Döndürdü.");
                }
            }
            catch (Exception ex)
            {
                // Exceptions from decoding, XML parsing or saving all land here and are reported
                // as 400 with the exception message.
                return CreateXmlResponse(false, "Servis Hatası " + ex.Message);
            }
        }

        /// <summary>
        /// Create-only variant of Get. It looks the code up through ReadRam with no Silinmis
        /// condition and returns 400 when any Hesap with that code is found. Otherwise it builds
        /// and saves the same Musteri/Kurumsal graph as Get's create branch, reporting the
        /// IKaydetRun result.
        /// </summary>
        public ContentResult Get_OrjinalHali([FromQuery] string base64data)
        {
            try
            {
                OnburoParams.KullaniciId = 1;
                if (string.IsNullOrEmpty(base64data))
                {
                    return CreateXmlResponse(false, "Base64Data Bos Olamaz");
                }
                base64data = base64data.Replace(' ', '+');
                if (!CheckBase64(base64data))
                {
                    return CreateXmlResponse(false, "Base64Data Convert Islemi Esnasında Hata Olustu. Base64 Istenilen Formatta Olmayabilir.");
                }
                byte[] databyte = Convert.FromBase64String(base64data);

                string datastr = Encoding.UTF8.GetString(databyte);
                MemoryStream memoryStream = new MemoryStream();
                StreamWriter sw = new StreamWriter(memoryStream);
                sw.Write(datastr);
                sw.Flush();
                memoryStream.Position = 0;
                asyav2hesaprequest cekIsleService = SoapDeserialize<asyav2hesaprequest>(datastr);
                var hesap = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Hesap>(x => x.Kodu == cekIsleService.hesapkodu).FirstOrDefault();
                if (hesap != null)
                {
                    return CreateXmlResponse(false, cekIsleService.hesapkodu + " Sistem Mevcut Kayit Yapilamadı.");
                }
                IRenvivelParam bParams = new BasitParams();
                Velrevex.Data.Model.Ortak.Musteri musteri = new Velrevex.Data.Model.Ortak.Musteri()
                {
                    Ad = cekIsleService.hesapadi,
                    DogumTarihi = new DateTime(1900, 1, 1),
                    yas = 121
                };
                Velrevex.Data.Model.Ortak.KurumsalHesap kurumsalHesap = new Velrevex.Data.Model.Ortak.KurumsalHesap()
                {
                    Hesap = new Velrevex.Data.Model.Ortak.Hesap()
                    {
                        Adi = cekIsleService.hesapadi,
                        Kodu = cekIsleService.hesapkodu
                    },
                    ColumnOrder = 1
                };

                Velrevex.Data.Model.Ortak.Kurumsal kurumsal = new Velrevex.Data.Model.Ortak.Kurumsal()
                {
                    TcknVkn = cekIsleService.hesapvkntcknkodu.ToString(),
                    VergiDaire = cekIsleService.hesapvd,
                    VergiNoTipi = cekIsleService.hesapvkntckn == "V" ? VergiNoTipi.VergiKimlik : VergiNoTipi.TCKimlik,
                    Unvan = cekIsleService.hesapadi,
                    Adres = new Velrevex.Data.Model.Ortak.Adres()
                    {
                        AdresText = cekIsleService.hesapadres + " " + cekIsleService.hesapililce + " / " + cekIsleService.hesapulke,
                    }
                };
                kurumsal.KurumsalHesaplar.Add(kurumsalHesap);
                Velrevex.Data.Model.Ortak.MusteriKurumsal saveItem = new Velrevex.Data.Model.Ortak.MusteriKurumsal()
                {
                    Musteri = musteri,
                    Kurumsal = kurumsal
                };

                bool kaydetResult = saveItem.IKaydetRun(ref bParams);
                if (kaydetResult)
                {
                    return CreateXmlResponse(true, cekIsleService.hesapkodu + " / " + cekIsleService.hesapadi + " Kaydedildi.");
                }
                else
                {
                    return CreateXmlResponse(false, cekIsleService.hesapkodu + " / " + cekIsleService.hesapadi + " Kaydedilemedi. SaveChanges Hata Döndürdü.");
                }
            }
            catch (Exception ex)
            {
                return CreateXmlResponse(false, "Servis Hatası " + ex.Message);
            }
        }
        /// <summary>
        /// Deserializes XML text into Tobject with XmlSerializer through a reader that prohibits
        /// DTDs and has no resolver, so a document declaring a DTD throws instead of being
        /// processed.
        /// </summary>
        public static Tobject SoapDeserialize<Tobject>(string soapXml)
        {
            var serializer = new XmlSerializer(typeof(Tobject));
            Tobject result;
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (TextReader textReader = new StringReader(soapXml))
            using (XmlReader reader = XmlReader.Create(textReader, settings))
            {
                result = (Tobject)serializer.Deserialize(reader);
            }
            return result;
        }

        /// <summary>
        /// Builds Result/ResultDetails with State written as true or false and StateMessage.
        /// ToString emits only the element tree, not the declaration. State true maps to 200 and
        /// false to 400.
        /// </summary>
        private ContentResult CreateXmlResponse(bool state, string stateMessage)
        {
            XDocument xdoc = new XDocument(
            new XDeclaration("0.1", "utf-8", "yes"),
            new XElement("Result",
                new XElement("ResultDetails",
                    new XElement("State", state),
                    new XElement("StateMessage", stateMessage))));
            return new ContentResult
            {
                Content = xdoc.ToString(),
                ContentType = "application/xml",
                StatusCode = state == true ? 200 : 400
            };
        }
        /// <summary>
        /// Reports whether Convert.FromBase64String accepts the string, treating any exception as
        /// false. The decoded bytes are discarded.
        /// </summary>
        private bool CheckBase64(string base64data)
        {
            try
            {
                // Convert the Base64 UUEncoded input into binary output.
                var binaryData = Convert.FromBase64String(base64data);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Lists non-deleted currencies from ReadRam as IfsDovizView items carrying Id, Kodu and
        /// Adi. They go inside a ReturnHelper given whether any row exists, the list, an empty
        /// message and the row count. Three currencies give true, three items, count 3 and status
        /// 200; an empty list gives false, count 0 and status 204.
        /// </summary>
        [HttpGet("Dovizler")]
        public ContentResult Dovizler()
        {
            var data = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Doviz>(x => x.Silinmis == false).ToList();
            return new ContentResult
            {
                Content = JsonConvert.SerializeObject(new Helpers.ReturnHelper<List<Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes.IfsDovizView>>(
                    data.Count > 0,
                    data.Select(x => new Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes.IfsDovizView
                    {
                        Adi = x.Adi,
                        Id = x.Id,
                        Kodu = x.Kodu
                    }).ToList(),
                    "",
                    data.Count()
                    )),
                ContentType = "application/json",
                StatusCode = data.Count() == 0 ? 204 : 200
            };
        }

    }
}
