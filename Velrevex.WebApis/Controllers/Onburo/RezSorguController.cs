/*
 * Exposes reservation lookup and online check-in over XML. GetRez passes a voucher and a date to
 * RezSorgu.Sorgula and returns the result serialized as XML. PostRez decodes a Base64 XML guest
 * list, updates or adds each guest on the reservation's default stay, runs the pre-check-in step
 * and answers with an XML status. Both actions return 200 when they complete, and PostRez reports
 * failure only through its hata field; unhandled exceptions propagate out of either action.
 */
using System;
using System.Linq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Velrevex.Data.Model.EntegrasyonlarClass.OnlineCheckIn;
using System.IO;
using System.Xml.Serialization;
using Formatting = Newtonsoft.Json.Formatting;
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using System.Xml;
using System.Text;

namespace Velrevex.WebApis.Controllers.Onburo
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class RezSorguController : ControllerBase
    {
        /// <summary>
        /// The {GetXml} segment is a route parameter, so any single path segment after api/RezSorgu
        /// reaches this action. Year, month and day bind from the query and default to 0 when
        /// absent, and new DateTime(0, 0, 0) then throws ArgumentOutOfRangeException.
        /// </summary>
        [HttpGet("{GetXml}")]
        public ContentResult GetRez([FromQuery] string voucher, int year, int month, int day)
        {
            //============Rez.Sorgu============
            var rez = RezSorgu.Sorgula(voucher, new DateTime(year, month, day));
            XmlSerializer x = new XmlSerializer(typeof(asyarezsorgu_asyarezsorgudonus));
            string data = "";
            using (StringWriter textWriter = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(textWriter))
                {
                    x.Serialize(xmlWriter, rez);
                    data = textWriter.ToString();
                }
            }
            return new ContentResult()
            {
                Content = data,
                ContentType = "application/xml",
                StatusCode = 200
            };
        }

        /// <summary>
        /// Serializes mObject of type T into an XML string through an XmlWriter over a
        /// StringWriter, using the same steps that GetRez performs inline.
        /// </summary>
        public static string BaseXmlDeserializer<T>(T mObject)
        {
            XmlSerializer x = new XmlSerializer(typeof(T));
            string data = "";
            using (StringWriter textWriter = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(textWriter))
                {
                    x.Serialize(xmlWriter, mObject);
                    data = textWriter.ToString();
                }
            }
            return data;
        }

        /// <summary>
        /// Applies the posted guest list to reservation RezNo. The user lookup throws if no active,
        /// undeleted user with code RENVIVEL exists. TamOku's result is cast with as, so a missing
        /// or non-Rez record leaves rez null.
        /// </summary>
        [HttpPost("PostRez")]
        public ContentResult PostRez([FromBody] RezCinModel rezCinModel)
        {
            // RezCinModel
            // rezCinModel.RezNo
            // rezCinModel.XmlDataBase64
            #region BaseParams
            OnburoParams.KullaniciId = Interface.Data.ReadRam<Kullanici>(x => x.Kodu == "RENVIVEL" && x.Silinmis == false && x.Pasif == false).FirstOrDefault().Id;
            OnburoParams.Sid = 1;
            var rez = datastatic._dbContextyeni.TamOku(typeof(Rez), rezCinModel.RezNo) as Rez;
            #endregion

            #region XmlDeserial
            asyarezcin_asyarezcinyanindakiler gelenXmlData = new asyarezcin_asyarezcinyanindakiler();
            // Convert.FromBase64String throws FormatException on malformed input; the decoded
            // bytes are read as UTF-8 before XML deserialization.
            byte[] base64EncodedBytes = Convert.FromBase64String(rezCinModel.XmlDataBase64);
            // From XML to Object.
            var xmlString = Encoding.UTF8.GetString(base64EncodedBytes);
            XmlSerializer deserializer = new XmlSerializer(typeof(asyarezcin_asyarezcinyanindakiler));
            using (TextReader reader = new StringReader(xmlString.ToString()))
            {
                gelenXmlData = (asyarezcin_asyarezcinyanindakiler)deserializer.Deserialize(reader);
            }
            #endregion

            #region Islemler
            // Each entry describes one occupant, and its sira value is the key that ties it to an
            // existing stay guest.
            foreach (var donusOcc in gelenXmlData.asyarezcindonusocc)
            {
                bool donusOccMusteriYeni = false;
                if (donusOcc.asyarezcinyanrezanah.asyarezcinyanrezrezno == null && donusOcc.asyarezcinyanrezanah.asyarezcinyanrezsira == null) // ailebilgileri tag'ı geldiğinde, tüm tagler olusmuş oluyor hepsi null geliyor.
                {    // null geliyorsa yapacak birsey yok.    
                    continue;
                }
                // Matches an undeleted guest whose ColumnOrder equals sira. Convert.ToInt32 turns
                // a null sira into 0, so an entry with only rezno set is matched against column 0.
                var gm = rez.DefGeceleme().GecelemeMusteriler.Where(x => x.ColumnOrder == Convert.ToInt32( donusOcc.asyarezcinyanrezanah.asyarezcinyanrezsira) && !x.Silinmis).FirstOrDefault();
                // With no match, a new guest and customer are built here. They are added to the
                // stay only after every field is filled, at the end of the loop body.
                if (gm == null)
                {
                    gm = new GecelemeMusteri();
                    gm.Musteri = new Musteri();
                    donusOccMusteriYeni = true;
                }

                #region Musteri

                if (gm.Musteri.MusteriKonaklamaEk == null)
                {
                    gm.Musteri.MusteriKonaklamaEk = new MusteriKonaklamaEk();
                }
                gm.Musteri.Ad = donusOcc.asyarezcinrezadi;
                gm.Musteri.Soyadi = donusOcc.asyarezcinrezsoyadi;
                // The three date fields are passed as year, month and day, and a combination that
                // is not a real date throws ArgumentOutOfRangeException.
                gm.Musteri.DogumTarihi = new DateTime(donusOcc.asyarezcindtar.asyarezcindyil, donusOcc.asyarezcindtar.asyarezcinday, donusOcc.asyarezcindtar.asyarezcindgun);
                // An unspecified marital status becomes Bekar; any other existing value is kept.
                gm.Musteri.MusteriKonaklamaEk.MedeniHali = (gm.Musteri.MusteriKonaklamaEk.MedeniHali == MedeniHali.Belirtilmemis ? MedeniHali.Bekar : gm.Musteri.MusteriKonaklamaEk.MedeniHali);
                // Only "K" maps to Bayan; null or any other value gives Bay.
                gm.Musteri.MusteriKonaklamaEk.Cinsiyet = (donusOcc.asyarezcincinsiyet != null && donusOcc.asyarezcincinsiyet == "K" ? Cinsiyet.Bayan : Cinsiyet.Bay);
                gm.ColumnOrder = Convert.ToInt32(donusOcc.asyarezcinyanrezanah.asyarezcinyanrezsira);

                #region Musteri Email
                // An unknown ISO code leaves UyrukId null instead of failing.
                gm.Musteri.MusteriKonaklamaEk.UyrukId = string.IsNullOrEmpty(donusOcc.asyarezcinuyruk) ? null : Interface.Data.ReadRam<Uyruk>(x => x.IsoKodu == donusOcc.asyarezcinuyruk).FirstOrDefault()?.Id;
                // Each post appends a new email entry, and below a new phone entry, even for an
                // existing guest and even when the value is null.
                gm.Musteri.MusteriEmail.Add(new MusteriEmail() { Email = new Email() { EmailText = donusOcc.asyarezcinemail } });
                #endregion

                #region Musteri Telefon
                gm.Musteri.MusteriTel.Add(new MusteriTel() { Tel = new Tel() { Telno = donusOcc.asyarezcintelefon } });
                #endregion

                #region Musteri Kimlik

                // The document number goes to Tcno for "TR" and to KimlikSeriNo as a passport for
                // any other nationality, including none.
                if (donusOcc.asyarezcinuyruk == "TR")
                {
                    gm.Musteri.MusteriKonaklamaEk.Tcno = donusOcc.asyarezcinkimlikbelge;
                    gm.Musteri.MusteriKonaklamaEk.KimlikBelgeTuru = KimlikBelgeTuru.TCKimlik;
                }
                else
                {
                    gm.Musteri.MusteriKonaklamaEk.KimlikSeriNo = donusOcc.asyarezcinkimlikbelge;
                    gm.Musteri.MusteriKonaklamaEk.KimlikBelgeTuru = KimlikBelgeTuru.Pasaport;
                }
                #endregion

                if (donusOccMusteriYeni)
                {
                    rez.DefGeceleme().GecelemeMusteriler.Add(gm);
                    donusOccMusteriYeni = false;
                }
                #endregion
            }
            #endregion



            #region CinRunIslemi
            // The pre-check-in run comes after the whole guest loop, so it sees every added and
            // updated guest. RunKaydet is written with PutParamOverWrite, so false replaces any
            // value already set.
            IRenvivelParam ps = new BasitParams();
            ps.PutParam("webservis", true);
            rez.SetHataAlici(new BosHataAlici());
            rez.Musteri_Changed();
            ps.PutParamOverWrite("RunKaydet", false);
            var ret = rez.IPreCinRun(ref ps);

            asyarezcin_asyarezcindonus donus = new asyarezcin_asyarezcindonus();
            // Success and failure both return 200 with XML; callers tell them apart by
            // asyarezcinhata, which is "0" or "1".
            if (ret)
            {
                donus.asyarezcinhata = "0";
                donus.asyarezcinhatanotu = "Basarili";
                donus.result = "Basarili";
                string json = BaseXmlDeserializer<asyarezcin_asyarezcindonus>(donus);
                return new ContentResult()
                {
                    Content = json,
                    ContentType = "application/xml",
                    StatusCode = 200
                };
            }
            else
            {
                donus.asyarezcinhata = "1";
                donus.asyarezcinhatanotu = "Hata";
                donus.result = "Hata";
                var json = BaseXmlDeserializer<asyarezcin_asyarezcindonus>(donus);
                return new ContentResult()
                {
                    Content = json,
                    ContentType = "application/xml",
                    StatusCode = 200
                };
            }
            #endregion
        }
    }
}
