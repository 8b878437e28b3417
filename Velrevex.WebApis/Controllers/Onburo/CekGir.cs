/*
 * Exposes an authorized web API that receives transactions either as a Base64-encoded SOAP
 * envelope on GET or as a bound model on POST, and hands them to static Hrk methods in the data
 * layer. The GET path decodes the text, pulls the transaction element out of the SOAP body,
 * deserializes it into CekIsleService and replies with a small XML result document. The POST path
 * first fills a missing folio, department and currency from the reservation, then calls
 * Hrk.CekIsleHrk and replies with a ReturnService object. Both paths set the static
 * OnburoParams.KullaniciId to 1 before the data call.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Hosting;
namespace Velrevex.WebApis.Controllers.Onburo
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class CekGir : ControllerBase
    {
        public CekGir()
        {
        }

        #region Tanimlama

        /// <summary>
        /// Reports whether an XmlSerializer for T recognises the root element read from the stream,
        /// starting at the stream's current position.
        /// </summary>
        bool CanDeserializedXml<T>(Stream xmlStream)
        {
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(xmlStream);
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            bool CanDeserialized = serializer.CanDeserialize(reader);

            return CanDeserialized;
        }

        /// <summary>
        /// Walks Envelope, Body, PostTransaction and transaction, the first two in the SOAP 1.1
        /// envelope namespace and the last two in the tempuri namespace, and deserializes only that
        /// transaction element. If any element is absent, Element returns null and the next call
        /// throws.
        /// </summary>
        public static Tobject SoapDeserialize<Tobject>(string soapXml)
        {
            var xdoc = System.Xml.Linq.XDocument.Parse(soapXml);
            System.Xml.Linq.XNamespace xs0 = "http://schemas.xmlsoap.org/soap/envelope/";
            System.Xml.Linq.XNamespace xs1 = "http://tempuri.org/";
            var innerXml = xdoc.Element(xs0 + "Envelope").Element(xs0 + "Body").Element(xs1 + "PostTransaction").Element(xs1 + "transaction");
            System.Xml.Serialization.XmlSerializer _ss = new System.Xml.Serialization.XmlSerializer(typeof(Tobject));
            var result = (Tobject)_ss.Deserialize(innerXml.CreateReader());
            return result;
        }

        /// <summary>
        /// State true maps to HTTP 200 and false to 400; for example CreateXmlResponse(false, "x")
        /// yields State false with status 400.
        /// </summary>
        ContentResult CreateXmlResponse(bool state, string stateMessage)
        {
            System.Xml.Linq.XDocument xdoc = new System.Xml.Linq.XDocument(new System.Xml.Linq.XDeclaration("0.1", "utf-8", "yes"), new System.Xml.Linq.XElement("Result",
                new System.Xml.Linq.XElement("ResultDetails",
                new System.Xml.Linq.XElement("State", state),
                new System.Xml.Linq.XElement("StateMessage", stateMessage))));

            return new ContentResult()
            {
                Content = xdoc.ToString(),
                ContentType = "application/xml",
                StatusCode = state ? 200 : 400
            };
        }

        /// <summary>
        /// Validates by attempting the conversion, so any exception, such as a FormatException for
        /// a bad length or character, yields false.
        /// </summary>
        bool CheckBase64(string base64data)
        {
            try
            {
                byte[] data = Convert.FromBase64String(base64data);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        [HttpGet]
        [Obsolete]
        public ContentResult Get([FromQuery] string base64data)
        {
            try
            {
                if (string.IsNullOrEmpty(base64data)) return CreateXmlResponse(false, "Base64Data Bos Olamaz");
                // Query-string decoding turns '+' into a space, so spaces are restored before
                // decoding; "ab c=" becomes "ab+c=".
                base64data = base64data.Replace(' ', '+');
                if (!CheckBase64(base64data)) return CreateXmlResponse(false, "Base64Data Convert Islemi Esnasında Hata Olustu. Base64 Istenilen Formatta Olmayabilir.");
                byte[] encdata = Convert.FromBase64String(base64data);
                var VelreVex_RezSoft = Encoding.UTF8.GetString(encdata);

                MemoryStream memstrm = new MemoryStream();
                StreamWriter writer = new StreamWriter(memstrm);
                writer.Write(VelreVex_RezSoft);
                writer.Flush();
                memstrm.Position = 0;

                CekIsleService CekIsleService = CekGir.SoapDeserialize<CekIsleService>(VelreVex_RezSoft);
                Velrevex.Interface.OnburoParams.KullaniciId = 1;
                var r = Velrevex.Data.Model.Onburo.Hrk.CekIsleService(CekIsleService);

                // Whatever Hrk.CekIsleService returns is reported with status 200, its Kodu and
                // Mesaj joined by a space.
                return CreateXmlResponse(true, (r.Kodu.ToString() + " " + r.Mesaj));
            }
            catch (Exception ex)
            {
                // Missing SOAP elements and deserialization failures end here as a 400 carrying
                // the exception message.
                return CreateXmlResponse(false, "Servis Hatası " + ex.Message);
            }
        }

        [HttpPost]
        [Route("CekIsleModel")]
        public ActionResult CekIsleModel(Velrevex.Data.Model.Onburo.Hrk.CekIsle cekIsle)
        {
            #region Tanimlama
            Velrevex.Interface.OnburoParams.KullaniciId = 1;
            #endregion

            #region Method
            try
            {
                // With no folio id but a reservation number, the reservation is loaded with its
                // folios and their movements, and its first folio is used.
                if(cekIsle.FolioId == 0 && cekIsle.RezNo != null)
                {
                    var rez = Velrevex.Interface.Data.ReadSrv<Data.Model.Onburo.Rez>(s => s.No == cekIsle.RezNo,
                        new string[] { "Foliolar", "RezDetayEk" , "Foliolar.Hareketler"  }).FirstOrDefault();
                    var folio = rez.Foliolar.FirstOrDefault();
                    cekIsle.FolioId = folio.Id;
                    int DepartmanId = 0;
                    // Department precedence: the OtoAcmaDefault parameter value if it has one,
                    // else the first Oda-type department when the parameter exists; a nonzero
                    // request DepID overrides both. For example, a parameter value of "5" with
                    // DepID 0 gives 5, and DepID 7 gives 7.
                    var ekparam = Velrevex.Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.OtoAcmaDefault).FirstOrDefault();
                    if (ekparam != null)
                    {
                        if (ekparam.Deger != null)
                        {
                            DepartmanId = Convert.ToInt32(ekparam.Deger);
                        }
                        else
                        {
                            DepartmanId = Velrevex.Interface.Data.ReadRam<Data.Model.Onburo.Depkod>(s=>s.DepartmanTipi == DepartmanTipi.Oda).FirstOrDefault().Id;
                        }
                    }
                    if(cekIsle.DepID != 0)
                    {
                        DepartmanId = cekIsle.DepID;
                    }

                    cekIsle.DepID = DepartmanId;
                    // Currency comes from the folio's first movement, falling back to the
                    // reservation's currency when the folio has no movements.
                    cekIsle.DovizId = folio.Hareketler.FirstOrDefault()?.DovizId??rez.DovizId;
                }

                var r = Velrevex.Data.Model.Onburo.Hrk.CekIsleHrk(cekIsle, CekIsleHrkTip.CekIsleModel);

                // Only Kodu 0 counts as success; the reply carries the Id of the Hrk record
                // returned in DataObject.
                if (r != null && r.Kodu == 0)
                {
                    return Ok(new ReturnService()
                    {
                        Kodu = ReturnServiceKodu.Ok,
                        Mesaj = "OK",
                        DataObject = (r.DataObject as Velrevex.Data.Model.Onburo.Hrk).Id
                    });
                }

                return BadRequest(new ReturnService()
                {
                    Kodu = ReturnServiceKodu.Hata,
                    Mesaj = "Hata",
                    DataObject = null
                });
            }
            catch (Exception ex)
            {
                // Exceptions, including a missing reservation or folio, return 400 with the
                // exception message.
                return BadRequest(new ReturnService()
                {
                    Kodu = ReturnServiceKodu.Hata,
                    Mesaj = ex.Message,
                    DataObject = null
                });
            }
            #endregion
        }

    }
}
