/*
 * Exposes HTTP endpoints that take reservations in from outside booking sources and hand
 * reservation data back out. Inbound reservations arrive as SOAP XML bodies or JSON bodies, or are
 * pulled from channel services on GET. Each inbound path passes the parsed payload to an
 * OnlineRezIsleMethod.RezIsle overload, which builds the reservation records, and then turns the
 * outcome into XML or JSON. Read endpoints load Rez entities with their stay, guest and detail
 * navigations through Velrevex.Interface.Data and flatten them into transfer objects. The JSON
 * booking route also checks the rate and age code through a database function before saving, and
 * may download a document into the folder chosen by GetPath, guarded by IsInsideFolder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.WebApis.Controllers.Onburo;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;
using Velrevex.Data.Model.EntegrasyonlarClass.BookLogic.Api;
using Velrevex.Data.Model.EntegrasyonlarClass.HotelLinkage;
using static Velrevex.Data.Model.EntegrasyonlarClass.HotelLinkage.GetOrders;
using Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner.Models;
using Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon;
using static Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.KolayRez;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.OrtakServices;
using Velrevex.Interface;
using Velrevex.Data.Models.KolayRezService;
using static Velrevex.Interface.datastatic;
using RestSharp;
using System.Reflection;
using System.Net;



namespace Velrevex.WebApis.Controllers.Onburo
{
    /// <summary>
    /// All actions require an authenticated caller because of [Authorize], and routes are rooted at
    /// api/RezIsle. The controller keeps no instance state between actions; GetPath reads the file
    /// system again on every access.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class RezIsleController : ControllerBase
    {

        /// <summary>
        /// Parses a SOAP envelope and deserializes the reservation element inside its Body with
        /// XmlSerializer. The element name and namespace are fixed, so Tobject must map to that
        /// element or Deserialize throws InvalidOperationException.
        /// </summary>
        public static Tobject SoapDeserialize<Tobject>(string soapXml)
        {
            XDocument document = XDocument.Parse(soapXml);
            XNamespace soapenv = "http://schemas.xmlsoap.org/soap/envelope/";
            XNamespace ns = "http://tempuri.org/renvivel/rentatia";
            // Element returns null when the envelope, body or reservation element is missing, and
            // the next call then throws NullReferenceException. This method does not catch it, so
            // the request fails.
            var m = document.Element(soapenv + "Envelope")
                .Element(soapenv + "Body")
                .Element(ns + "asyareservation");
            var serializer = new XmlSerializer(typeof(Tobject));
            var response = (Tobject)serializer.Deserialize(m.CreateReader());
            return response;
        }

        [HttpPost]
        public ContentResult Post()
        {
            #region thereservation
            WebServiceLog.LogYaz("ResIsleController-POST-63-Başladı", "");
            StreamReader sr = new StreamReader(Request.Body);
            // The whole body is read, and reading the task's Result blocks until the full text is
            // available, because XDocument.Parse needs the complete document.
            Task<string> rawrequestn = sr.ReadToEndAsync();
           var reservationdata = SoapDeserialize<asyareservation>(rawrequestn.Result);
            Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon.Envelope returnfinal;
            try
            {
                // The flag argument is false on this route; RezIsleAsisia makes its first attempt
                // with true.
                returnfinal = Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon.OnlineRezIsleMethod.RezIsle(reservationdata, false);
                WebServiceLog.LogYaz("ResIsleController-POST-71", returnfinal);
            }
            catch (Exception EX)
            {

                // Only the inner exception text is logged. When there is no inner exception, the
                // null-conditional chain leaves the message part empty.
                TextLog.WriteToIslemLog("REZISLE_POST", "POST Metotdu hatası" + EX?.InnerException?.ToString());
                returnfinal = Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon.OnlineRezIsleMethod.RezIsle(reservationdata, false);
            }

            var tip = typeof(Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon.Envelope);


            // The serializer is built for the declared Envelope type, so the root element and its
            // namespaces come from that type's XML mapping. RezIsleAsisia repeats the same
            // serialization.
            var ser = new XmlSerializer(tip);

            string result = "";
            using (StringWriter textWriter = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(textWriter))
                {
                    ser.Serialize(xmlWriter, returnfinal);
                    result = textWriter.ToString();
                }
            }
            WebServiceLog.LogYaz("RezIsleController-Post-91", result);
            WebServiceLog.LogYaz("ResIsleController-POST-92-Bitti", "");
            return new ContentResult() { Content = result.ToString(), ContentType = "application/xml", StatusCode = 200 };
            #endregion
        }
        /// <summary>
        /// Error body serialized to XML and returned with status 400 when no reservation matches
        /// the lookup.
        /// </summary>
        public class RezDetaySorguHata
        {
            public string Hata { get; set; }
        }
        /// <summary>
        /// Lookup criteria posted to RezervasyonDetaylari; both values must match the same
        /// reservation.
        /// </summary>
        public class RezDetaySorgu
        {

            public string EMail { get; set; }
            public string Voucher { get; set; }
        }
        /// <summary>
        /// Returns each reservation whose voucher equals the posted value and that has, on any stay
        /// record, a guest with an e-mail equal to the posted one, compared with ToUpper on both
        /// sides. Matches are flattened into asyareservation objects, the same shape the SOAP
        /// routes accept, and serialized as a list. No match gives status 400 with a
        /// RezDetaySorguHata body.
        /// </summary>
        [HttpPost("RezervasyonDetaylari")]
        public ContentResult RezervasyonDetaylari(RezDetaySorgu model)
        {
            // The include paths load the country, rate, agency, room position, board, guest,
            // e-mail and phone navigations that the mapping loop reads. A navigation the mapping
            // starts using has to be added to this list as well.
            List<Rez> rezs = Velrevex.Interface.Data.ReadSrv<Rez>(x => x.Voucher == model.Voucher
           && x.Gecelemeler.Any(xgece => xgece.GecelemeMusteriler.Any(xmus => xmus.Musteri.MusteriEmail.Any(xmusemail => xmusemail.Email.EmailText.ToUpper() == model.EMail.ToUpper()))), new[]
                {"RezDetayEk","RezDetayEk.Ulke","Rate","Rate.Carpan",
                "Gecelemeler",
                "Gecelemeler.Acenta",
                "Gecelemeler.OdaKonum",
                "Gecelemeler.Pansiyon",
                "Gecelemeler.GecelemeMusteriler",
                "Gecelemeler.GecelemeMusteriler.Musteri",
                "Gecelemeler.GecelemeMusteriler.Musteri.MusteriEMail",
                "Gecelemeler.GecelemeMusteriler.Musteri.MusteriTel",
                "Gecelemeler.GecelemeMusteriler.Musteri.MusteriEMail.EMail",
                 "Gecelemeler.GecelemeMusteriler.Musteri.MusteriTel.Tel"});

            List<asyareservation> reservations = new List<asyareservation>();

            foreach (var rezi in rezs)
            {
                var reservation = new asyareservation();
                reservation.asyareservationulke = rezi.RezDetayEk?.Ulke?.Adi;
                // Counts and codes come from the stay record returned by DefGeceleme(). The ?.
                // operator leaves a field null when that record or one of its navigations is
                // missing.
                reservation.asyareservationbebek = rezi.DefGeceleme()?.Beb.ToString();
                reservation.asyareservationpax = rezi.DefGeceleme()?.Pax.ToString();
                reservation.asyareservationchi = rezi.DefGeceleme()?.Chi.ToString();
                reservation.asyareservationfree = rezi.DefGeceleme()?.Fre.ToString();
                reservation.asyareservationacenta = rezi.DefGeceleme()?.Acenta?.Adi;
                // These dates are written with DateTime.ToString() and no format string, so their
                // text follows the server's current culture.
                reservation.asyareservationcikistarihi = rezi.CoutTarih.ToString();
                reservation.asyareservationgiristarihi = rezi.CinTarih.ToString();
                reservation.asyareservationvoucher = rezi.Voucher;
                reservation.asyareservationsatistarihi = rezi.SatisTarih.ToString();
                // The room position code is left-padded with zeros to at least two characters: a
                // code of 5 becomes 05, and a code of 12 stays 12.
                reservation.asyareservationkonumkodu = rezi.DefGeceleme()?.OdaKonum?.Kodu.PadLeft(2, '0');
                reservation.asyareservationratekodu = rezi.Rate?.Kodu;
                reservation.asyareservationpansiyon = rezi.DefGeceleme()?.Pansiyon?.Kodu;
                reservation.asyareservationrezno = rezi.No.ToString();
                reservation.asyareservationrezulke = rezi.RezDetayEk?.Ulke?.Adi;
                reservation.asyareservationratecarpan = rezi.Rate?.Carpan?.Adi;
                reservation.asyareservationmesaj = new asyareservationmesaj();
                // The contact e-mail and phone come from the guest whose ColumnOrder is 1, using
                // that guest's first e-mail and first phone entry. Without such a guest both stay
                // null.
                reservation.asyareservationmesaj.asyareservationemail
                    = rezi.DefGeceleme().GecelemeMusteriler.Where(x => x.ColumnOrder == 1).FirstOrDefault()?.Musteri?.MusteriEmail
                    ?.FirstOrDefault()?.Email?.EmailText;
                reservation.asyareservationmesaj.asyareservationnot = rezi.RezDetayEk?.Aciklama;
                reservation.asyareservationmesaj.asyareservationtel = rezi.DefGeceleme().GecelemeMusteriler.Where(x => x.ColumnOrder == 1).FirstOrDefault()
                    ?.Musteri?.MusteriTel?.FirstOrDefault()?.Tel?.Telno;
                // Builds one profile per guest link of the stay record, in the order the
                // collection enumerates, with first name, birth date and surname as text.
                var profiller = new asyareservationprofillerAsyareservationprofilItems[
                   rezi.DefGeceleme().GecelemeMusteriler.Count()];
                for (var i = 0; i < rezi.DefGeceleme().GecelemeMusteriler.Count(); i++)
                {
                    var muss = rezi.DefGeceleme().GecelemeMusteriler.Select(m => m.Musteri).ToList();
                    profiller[i] = new asyareservationprofillerAsyareservationprofilItems()
                    {
                        asyareservationadi = muss[i].Ad.ToString(),
                        asyareservationdtar = muss[i].DogumTarihi.ToString(),
                        asyareservationsoyadi = muss[i].Soyadi.ToString()
                    };
                }
                reservation.asyareservationprofiller = new asyareservationprofiller();
                reservation.asyareservationprofiller.asyareservationprofil = new asyareservationprofillerAsyareservationprofilItems[rezi.DefGeceleme().GecelemeMusteriler.Count()];
                reservation.asyareservationprofiller.asyareservationprofil = profiller;
                reservations.Add(reservation);
            }
            if (reservations.Count > 0)
            {
                var serializer2 = new XmlSerializer(typeof(List<asyareservation>));
                string result2 = "";
                using (var textWriter2 = new StringWriter())
                {
                    using (XmlWriter xmlWriter2 = XmlWriter.Create(textWriter2))
                    {
                        serializer2.Serialize(xmlWriter2, reservations);
                        result2 = textWriter2.ToString();
                    }
                }

                return new ContentResult() { StatusCode = 200, Content = result2, ContentType = "application/xml" };
            }
            else
            {
                var hata = new RezDetaySorguHata();
                hata.Hata = "Gönderilen E-Mail veya Voucher Bilgisi Hatalı";
                var serializer2 = new XmlSerializer(typeof(RezDetaySorguHata));
                string result2 = "";
                using (var textWriter2 = new StringWriter())
                {
                    using (XmlWriter xmlWriter2 = XmlWriter.Create(textWriter2))
                    {
                        serializer2.Serialize(xmlWriter2, hata);
                        result2 = textWriter2.ToString();
                    }
                }
                return new ContentResult() { StatusCode = 400, Content = result2, ContentType = "application/xml" };
            }
        }

        /// <summary>
        /// Runs the same SOAP flow as Post, but the first attempt passes true as the flag argument.
        /// If that attempt throws, the inner exception is logged and the reservation is processed
        /// again with false. An exception from the second attempt propagates out of the action. Log
        /// labels match those of Post.
        /// </summary>
        [HttpPost, Route("Asisia")]
        public ContentResult RezIsleAsisia()
        {
            #region theasisiareservation
            WebServiceLog.LogYaz("ResIsleController-POST-63-Başladı", "");
            StreamReader sr = new StreamReader(Request.Body);
            Task<string> rawrequestn = sr.ReadToEndAsync();
            var reservationdata = SoapDeserialize<asyareservation>(rawrequestn.Result);
            Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon.Envelope returnfinal;
            try
            {
                returnfinal = Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon.OnlineRezIsleMethod.RezIsle(reservationdata, true);
                WebServiceLog.LogYaz("ResIsleController-POST-71", returnfinal);
            }
            catch (Exception EX)
            {

                TextLog.WriteToIslemLog("Asisia POST", "POST Metotdu hatası" + EX.InnerException?.ToString());
                returnfinal = Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon.OnlineRezIsleMethod.RezIsle(reservationdata, false);
            }

            var tip = typeof(Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon.Envelope);


            var ser = new XmlSerializer(tip);

            string result = "";
            using (StringWriter textWriter = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(textWriter))
                {
                    ser.Serialize(xmlWriter, returnfinal);
                    result = textWriter.ToString();
                }
            }
            WebServiceLog.LogYaz("RezIsleController-Post-91", result);
            WebServiceLog.LogYaz("ResIsleController-POST-92-Bitti", "");
            return new ContentResult() { Content = result.ToString(), ContentType = "application/xml", StatusCode = 200 };

            #endregion
        }

        /// <summary>
        /// Diagnostic endpoint that reports whether temp folders exist. It returns four booleans in
        /// this order: tmp beside the executing assembly, then /tmp, /tmp/files and /tmp/files/.
        /// </summary>
        [HttpGet, Route("dosyayolu")]
        public object DosyaYoluGet()
        {
            var strExeFilePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "tmp");
            bool dizin1 = false;
            bool dizin2 = false;
            bool dizin3 = false;
            bool dizin4 = false;
            if (Directory.Exists(strExeFilePath))
            {
                dizin1 = Directory.Exists(strExeFilePath);
            }
            // Path.Combine returns its second argument unchanged when that argument is rooted, so
            // this path and the next two are absolute and do not depend on the assembly folder.
            // For example, combining the assembly folder with /tmp gives /tmp.
            var strExeFilePath2 = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "/tmp");
            if (Directory.Exists(strExeFilePath))
            {
                dizin2 = Directory.Exists(strExeFilePath2);
            }
            var strExeFilePath3 = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "/tmp/files");
            if (Directory.Exists(strExeFilePath))
            {
                dizin3 = Directory.Exists(strExeFilePath3);
            }
            var strExeFilePath4 = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "/tmp/files/");
            if (Directory.Exists(strExeFilePath))
            {
                dizin4 = Directory.Exists(strExeFilePath4);
            }

            return new bool[] { dizin1, dizin2, dizin3, dizin4 };
        }

        /// <summary>
        /// Pulls pending bookings from the channel service using the login returned by ServiceLogin
        /// and works through them in order. For each booking it first sends a mark-sent request.
        /// The first booking whose reply says success is saved through RezIsle, and its JSON is
        /// returned at once, so later bookings in the list are not handled in this call.
        /// </summary>
        [HttpGet, Route("BookLogicRez")]
        //BookLogic Rez
        public ContentResult Get()
        {
            int donus = 0;
            BookLogicService bookLogicService = new BookLogicService();
            KanalGiris kanalGiris = bookLogicService.ServiceLogin();
            // A null login ends the request with status 400 and a plain-text message, even though
            // the content type says XML.
            if (kanalGiris == null)
            {
                return new ContentResult() { Content = "Bağlantı Hatası BookLogic Servisine Erişim Sağlanamadı...", ContentType = "application/xml", StatusCode = 400 };
            }
            syncBookingRS rs = bookLogicService.GetReservation(kanalGiris.Adi, kanalGiris.Sifre, kanalGiris.HotelKodu);
            foreach (var item in rs.Hotel.Bookings)
            {
                // The booking is serialized before the mark step, so the same JSON is both stored
                // by RezIsle and returned to the caller.
                string itemJson = Newtonsoft.Json.JsonConvert.SerializeObject(item);

                try
                {
                    // The mark request carries the channel user name, password and hotel code,
                    // plus the booking's PnrID and service number, each with trailing spaces
                    // trimmed.
                    string sXmlData = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><markSendRQ><RequestorID><UserName>" + kanalGiris.Adi.TrimEnd() + "</UserName><Password>" + kanalGiris.Sifre.TrimEnd() + "</Password></RequestorID><hotelCode>" + kanalGiris.HotelKodu.TrimEnd() + "</hotelCode><PnrID>" + item.PnrID.TrimEnd() + "</PnrID><SrvNum>" + item.Service.TrimEnd() + "</SrvNum></markSendRQ>";
                    string sURL = "http://crs.booklogic.net/api/htl/service.cfm";
                    XmlSerializer serializer1 = new XmlSerializer(typeof(markSendRS));
                    // The reply stream from postXMLData is deserialized as markSendRS. The booking
                    // is saved only when Hotel.Booking.Message equals success exactly, including
                    // case.
                    markSendRS result1 = (markSendRS)serializer1.Deserialize(bookLogicService.postXMLData(sURL, sXmlData));
                    if (result1.Hotel.Booking.Message == "success")
                    {
                        donus = OnlineRezIsleMethod.RezIsle(item, 0, itemJson);
                        return new ContentResult() { Content = itemJson, ContentType = "application/xml", StatusCode = 200 };
                    }
                }
                catch
                {
                    // Any exception while marking or saving this booking also ends the request,
                    // with status 200 and the booking's JSON.
                    return new ContentResult() { Content = itemJson, ContentType = "application/xml", StatusCode = 200 };
                }
            }
            // Reached when the reply has no bookings or none of them was marked successfully; 101
            // is used as the status code.
            return new ContentResult() { Content = "KAYIT YOK", ContentType = "application/xml", StatusCode = 101 };
        }

        /// <summary>
        /// Fetches orders for the first non-deleted channel login of the matching integration type
        /// and logs the raw response as JSON. When the response status reports success, the
        /// response and login go to RezIsle, and the same JSON is returned. An unsuccessful status
        /// returns KAYIT YOK, and any exception returns its full text.
        /// </summary>
        [HttpGet, Route("Hotellinkage")]
        public string GetLinkage()
        {
            try
            {
                HotellinkageService hotellinkageService = new HotellinkageService();
                KanalGiris kanalGiris = Velrevex.Interface.Data.ReadRam<KanalGiris>(x => x.Silinmis == false && x.KanalEntegrasyonFirmasi == KanalEntegrasyonFirmasi.HotelLinkage).FirstOrDefault();
                if (kanalGiris == null)
                {
                    return "Bağlantı Hatası HotelLinkage Servisine Erişim Sağlanamadı...-Kanal giriş kodu tanımsız...";
                }
                Velrevex.Data.Model.EntegrasyonlarClass.HotelLinkage.GetOrders.Envelope gelen = hotellinkageService.GetOrders(kanalGiris);

                var itemJson = Newtonsoft.Json.JsonConvert.SerializeObject(gelen);
                TextLog.WriteToIslemLogNoAsyc("HotelLinkage", itemJson);
                // The nested path down to Status is read without null checks. A missing level
                // throws, and the catch below returns the exception text.
                if (gelen.Body.GetOrdersResponse.GetOrdersResult.Status.Success)
                {
                    List<int> dönenRezler = OnlineRezIsleMethod.RezIsle(gelen, 0, kanalGiris);
                    return itemJson;
                }
                else
                {
                    return "KAYIT YOK";
                }
            }
            catch (Exception HATA)
            {
                return HATA.ToString();
            }

        }


        /// <summary>
        /// Builds a flat JSON view of one reservation by id: dates, counts, ids with names, guests,
        /// fixed-price data and a per-amount price summary. A missing reservation, or any exception
        /// while mapping, returns 409 with KAYIT YOK. This includes a null AcentaId, PansiyonId or
        /// FiyatKonumId, because Value on an empty nullable throws.
        /// </summary>
        [HttpGet, Route("KolayRezGetRez")]

        public ContentResult GetRez(int id)
        {
            try
            {
                RezlerDonus rezler = new RezlerDonus();
                var rez = Velrevex.Interface.Data.ReadSrv<Rez>(id, "RezOzellik", "Gecelemeler", "Gecelemeler.GecelemeMusteriler",
                    "Gecelemeler.GecelemeMusteriler.Musteri", "RezDetayEk", "RezDetayEk.Ulke", "RezDetayEk.Vip",
                                         "Gecelemeler.FiyatKonum", "Gecelemeler.OdaKonum", "Gecelemeler.Pansiyon", "Gecelemeler.GecelemeDetayEk",
                                                                                                        "Gecelemeler.GecelemeMusteriler.Musteri.MusteriKonaklamaEk",
                                                                                                        "Gecelemeler.GecelemeDetayEk.Odeme", "Gecelemeler.GecelemeDetayEk.Pazar");

                // Both a null result and an entity with Id 0 are treated as not found.
                if (rez == null || rez.Id == 0)
                {
                    return new ContentResult() { Content = "KAYIT YOK", ContentType = "application/json", StatusCode = 409 };
                }

                // The query text holds a fixed reservation id that Replace swaps for this
                // reservation's id. The query groups the nonzero amounts in viewcastlist by amount
                // and currency. Each row becomes a fiyat with the row count, the amount and the
                // currency name; for example, two rows of 100 in the same currency give one fiyat
                // with count 2.
                DataSet ds = staticbag.DataSetAlExternalConnect("select * FROM(\r\n                   select count(* )::int4, hrk_tutardv tutardv, doviz_adi  from viewcastlist  where rez_id = 342052 and hrk_tutardv <> 0 group by hrk_tutardv, doviz_adi) t".Replace("342052", rez.Id.ToString()));
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        fiyat f = new fiyat();
                        // Field<int> and Field<decimal> throw InvalidCastException if the column
                        // types differ, which the int4 cast in the query keeps from happening for
                        // count.
                        f.count = dr.Field<int>("count");
                        f.tutardv = dr.Field<decimal>("tutardv");
                        f.doviz = dr.Field<string>("doviz_adi");
                        rezler.fiyatlar.Add(f);
                    }
                }
                rezler.status = rez.Status.ToString();
                rezler.rez_id = rez.Id;
                rezler.acentaId = rez.DefGeceleme().AcentaId.Value;
                rezler.checkin = rez.CinTarih.ToString("yyyy-MM-dd");
                rezler.checkout = rez.CoutTarih.ToString("yyyy-MM-dd");
                rezler.saledate = rez.SatisTarih.ToString("yyyy-MM-dd");
                rezler.pansiyonId = rez.DefGeceleme().PansiyonId.Value;
                rezler.fiyatkonumId = rez.DefGeceleme().FiyatKonumId.Value;
                rezler.adult = rez.DefGeceleme().Pax;
                rezler.child = rez.DefGeceleme().Chi;
                rezler.free = rez.DefGeceleme().Fre;
                rezler.bebek = rez.DefGeceleme().Beb;
                rezler.voucher = rez.Voucher;
                // GetValueOrDefault turns a missing id into 0, unlike the Value reads above, which
                // throw.
                rezler.misafirTipiId = rez.RezDetayEk.VipId.GetValueOrDefault();
                rezler.misafirTipi_adi = rez.RezDetayEk.Vip?.Adi;
                // The parentheses make a missing GecelemeDetayEk give null, which
                // GetValueOrDefault then turns into 0.
                rezler.pazarId = (rez.DefGeceleme().GecelemeDetayEk?.PazarId).GetValueOrDefault();
                rezler.ulkeId = rez.RezDetayEk.UlkeId.GetValueOrDefault();
                rezler.odemeTipiId = (rez.DefGeceleme().GecelemeDetayEk?.OdemeId).GetValueOrDefault();
                rezler.odaKonumId = rez.DefGeceleme().OdaKonumId;
                rezler.fiyatkonum_adi = rez.DefGeceleme().FiyatKonum.Adi;
                rezler.odaKonum_adi = rez.DefGeceleme().OdaKonum.Adi;
                rezler.odemeTipi_adi = rez.DefGeceleme().GecelemeDetayEk?.Odeme?.Adi;
                rezler.pansiyon_adi = rez.DefGeceleme().Pansiyon.Adi;
                rezler.aciklama = rez.RezDetayEk.Aciklama;
                rezler.pazar_adi = rez.DefGeceleme().GecelemeDetayEk?.Pazar?.Adi;
                rezler.ulke_adi = rez.RezDetayEk.Ulke?.Adi;
                rezler.aciklama2 = rez.RezDetayEk.OzelAciklama;
                rezler.ozellikler = rez.RezOzellik.Select(d => (int?)d.OzellikId).ToArray();

                // Guests flagged Silinmis are left out. The array is sized with the same filter
                // the loop uses, so every slot is filled exactly once.
                var TopKonSayisi = rez.DefGeceleme().GecelemeMusteriler.Count(a => a.Silinmis == false);
                Person[] personss = new Person[TopKonSayisi];
                var i = 0;

                foreach (var m in rez.DefGeceleme().GecelemeMusteriler.Where(a => !a.Silinmis))
                {
                    personss[i] = new Person();
                    personss[i].Name = m.Musteri.Ad;
                    personss[i].Surname = m.Musteri.Soyadi;
                    personss[i].BirthDate = m.Musteri.DogumTarihi.ToString();
                    // PassportNo stays unset when the guest has no MusteriKonaklamaEk record.
                    if (m.Musteri.MusteriKonaklamaEk != null)
                        personss[i].PassportNo = m.Musteri.MusteriKonaklamaEk.KimlikSeriNo;
                    personss[i].Age = m.Musteri.yas;
                    i++;
                }

                rezler.CinSaat = rez.RezDetayEk.CinSaat;
                rezler.CoutSaat = rez.RezDetayEk.CoutSaat;
                rezler.persons = personss;
                // SabitFiyat is compared with true, so a null value counts as not fixed.
                if (rez.RezDetayEk.SabitFiyat == true)
                    rezler.sabit = true;
                else
                    rezler.sabit = false;
                // The fixed amount and currency id are copied only for fixed-price reservations;
                // otherwise they keep the transfer object's defaults.
                if (rezler.sabit)
                {
                    rezler.sabitfiyat = rez.RezDetayEk.NetTutar;
                    rezler.sabitDovizId = rez.RezDetayEk.DovizId;
                }

                return new ContentResult() { Content = Newtonsoft.Json.JsonConvert.SerializeObject(rezler, Newtonsoft.Json.Formatting.Indented), StatusCode = 200, ContentType = "application/json" };
            }
            catch (Exception e)
            {
                return new ContentResult() { Content = "KAYIT YOK", ContentType = "application/json", StatusCode = 409 };
            }

        }

        /// <summary>
        /// Passes the posted parameters to Rez.BenzerIptal and returns its list as indented JSON. A
        /// failure returns 409 with HATA-, the message and the inner exception text.
        /// </summary>
        [HttpPost("KolayRezSilinmisBul")]
        public async Task<ContentResult> KolayRezSilinmisBul(Rez.SilinmisPar par)
        {
            try
            {
                List<Rez.BenzerIptalDonus> don = await Rez.BenzerIptal(par);
                return new ContentResult() { Content = Newtonsoft.Json.JsonConvert.SerializeObject(don, Newtonsoft.Json.Formatting.Indented), StatusCode = 200, ContentType = "application/json" };
            }
            catch (Exception e)
            {
                return new ContentResult() { Content = "HATA-" + e.Message + "||" + e.InnerException?.ToString(), StatusCode = 409, ContentType = "application/json" };
            }
        }
        /// <summary>
        /// Version of the executing assembly as text in major.minor.build.revision form.
        /// </summary>
        public string GetVersiyon()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        [HttpGet, Route("Versiyon")]
        public ContentResult Versiyon()
        {
            var rez = GetVersiyon();
            return new ContentResult() { Content = Newtonsoft.Json.JsonConvert.SerializeObject(rez, Newtonsoft.Json.Formatting.Indented), StatusCode = 200, ContentType = "application/json" };
        }



        /// <summary>
        /// Hotel Runner için webp.
        /// </summary>
        /// <param name="realTimePushModel"></param>
        /// <param name="ReferansId">HotelRunner dan gelen rezervasyon</param>
        /// <returns></returns>
        [HttpPost, Route("HotelRunnerRez")]
        public ActionResult Post([FromBody] HotelRunnerReservations realTimePushModel, [FromQuery] int ReferansId)
        {
            List<int> dönenRezler;
            List<HotelRunnerMainServiceReturn> Retirn = new List<HotelRunnerMainServiceReturn>();
            HotelRunnerMainServiceReturn loopreturn;
            // Each pushed reservation is processed on its own: an exception is logged and the loop
            // goes on with the next item. RezIsle can return several ids for one item, and each id
            // becomes a separate entry sharing the item's hr_number and message_uid.
            foreach (var item in realTimePushModel.reservations)
            {
                try
                {
                    dönenRezler = OnlineRezIsleMethod.RezIsle(item, ReferansId);
                    if (dönenRezler.Count > 0)
                    {
                        foreach (var rez in dönenRezler)
                        {
                            loopreturn = new HotelRunnerMainServiceReturn();

                            loopreturn.renvivelRezId = rez;
                            loopreturn.hrNumber = item.hr_number;
                            loopreturn.messageUid = item.message_uid;
                            // An item counts as new when its state is reserved or confirmed and
                            // modified is false. Any other state, or a modified reservation, is
                            // reported with NewReservation false.
                            if ((item.state == "reserved" || item.state == "confirmed") && !item.modified)
                            {
                                loopreturn.NewReservation = true;
                            }
                            else
                            {
                                loopreturn.NewReservation = false;
                            }

                            Retirn.Add(loopreturn);
                            TextLog.WriteToIslemLogNoAsyc("HotelRunner", "RezId : " + rez.ToString());
                        }
                    }
                }
                catch (Exception HATA)
                {
                    TextLog.WriteToIslemLogNoAsyc("HotelRunner", "Web Servis Hata : " + HATA.ToString());
                }
            }
            // Returns 200 with all entries when at least one id is above zero, and 204 with no
            // body otherwise. Entries with non-positive ids are still included in a 200 answer.
            if (Retirn.Count > 0 && Retirn.Any(x => x.renvivelRezId > 0))
            {
                return Ok(Retirn);
            }
            else
            {
                return NoContent();
            }

        }


        /// <summary>
        /// Creates a reservation from a JSON Rezler body. It derives the dates and looks up the
        /// rate and age code through the fiyatratebul database function. New bookings that are
        /// neither fixed nor exceptions are checked against those codes before saving through
        /// RezIsle. It then tries to attach a document downloaded from the pdf URL. Results,
        /// including failures, are reported in a KolayRezDonus with status 200.
        /// </summary>
        [HttpPost, Route("KolayRez")]

        public async Task<ActionResult> Post([FromBody] Rezler rezler)
        {
            try
            {
                KolayRezDonus donus_ = new KolayRezDonus();
                Rez donus = null;
                // checkin, checkout and saledate must be in yyyy-MM-dd form: characters 0-3 give
                // the year, 5-6 the month and 8-9 the day. A shorter string or non-digit text
                // throws and ends in the outer catch. This Rez is never saved; it only supplies
                // the date texts and the gunfarkibul value for the query.
                Rez yaskontrolrez = new Velrevex.Data.Model.Onburo.Rez() { CinTarih = new DateTime(Int32.Parse(rezler.checkin.Substring(0, 4)), Int32.Parse(rezler.checkin.Substring(5, 2)), Int32.Parse(rezler.checkin.Substring(8, 2))), CoutTarih = new DateTime(Int32.Parse(rezler.checkout.Substring(0, 4)), Int32.Parse(rezler.checkout.Substring(5, 2)), Int32.Parse(rezler.checkout.Substring(8, 2))), SatisTarih = new DateTime(Int32.Parse(rezler.saledate.Substring(0, 4)), Int32.Parse(rezler.saledate.Substring(5, 2)), Int32.Parse(rezler.saledate.Substring(8, 2))) };
                String ctirnak = "'";
                // Arguments in order are: check-in date, the gunfarkibul value as an integer, sale
                // date, check-in date again, agency id, the literal 2, 0, price position id, 0 and
                // board id. Dates are quoted and ids are inserted as plain numbers.
                string sorgu = "select *  from fiyatratebul(" + ctirnak + yaskontrolrez.CinTarih.ToString("yyyy-MM-dd") + ctirnak + " , " + Convert.ToInt32(yaskontrolrez.gunfarkibul()) + "," + ctirnak + yaskontrolrez.SatisTarih.ToString("yyyy-MM-dd") + ctirnak + " , " + ctirnak + yaskontrolrez.CinTarih.ToString("yyyy-MM-dd") + ctirnak + ", " + rezler.acentaId + ",2,0," + rezler.fiyatkonumId + ",0," + rezler.pansiyonId + ")";
                DataSet ds = staticbag.DataSetAlExternalConnect(sorgu);
                if (ds.Tables[0] != null)
                {
                    DataTable dt = ds.Tables[0];
                    // Field<int?> yields null for a DBNull column, and Convert.ToInt32 of a null
                    // boxed value gives 0, so a missing rate or age code shows up as 0 below.
                    // Rows[0] throws when the function returns no row, which lands in the outer
                    // catch.
                    int? yaskodid = Convert.ToInt32(dt.Rows[0].Field<int?>("r_rateyaskodid"));
                    int? rateid = Convert.ToInt32(dt.Rows[0].Field<int?>("r_rateid"));

                    try
                    {

                        // The rate and age-code checks apply only when istisna and sabit are both
                        // false and status is exactly New. Other bookings are saved even with a
                        // zero rate id. A failed check returns 200 with a plain string such as
                        // HATA-Rate Bulunamadı instead of a KolayRezDonus.
                        if (!rezler.istisna)
                        {
                            if (!rezler.sabit)
                            {
                                if (rezler.status == "New")
                                {
                                    if (rateid == 0)
                                    {
                                        return Ok("HATA-Rate Bulunamadı");
                                    }

                                    if (yaskodid == 0)
                                    {
                                        return Ok("HATA-Yas Kodu Tanımsız");
                                    }
                                }
                            }
                        }


                        // RezIsle returns the Rez it built. If it throws, donus keeps its null
                        // value and the error text goes into donus_.
                        donus = OnlineRezIsleMethod.RezIsle(rezler);
                    }
                    catch (Exception ex)
                    {
                        donus_.RenvivelRezId = 0;
                        donus_.Mesaj = "Hata - " + ex.Message.ToString();
                        TextLog.WriteToIslemLog("KOD'Umun Hatası", "588 ||" + ex.Message.ToString());
                    }
                    finally
                    {
                        // The finally block logs the incoming request body whether saving
                        // succeeded or not.
                        TextLog.WriteToIslemLogNoAsyc("Kolayrez", Newtonsoft.Json.JsonConvert.SerializeObject(rezler));

                    }

                    // A positive Id means the reservation was stored; its number is then read back
                    // from the saved record.
                    if (donus.Id > 0)
                    {

                        donus_.RenvivelRezId = donus.Id;
                        donus_.RenvivelRezNo = Velrevex.Interface.Data.ReadSrv<Rez>(donus.Id).No;
                        donus_.Mesaj = "OK";
                        // Document starts as true, becomes null when no pdf URL was sent, and is
                        // set to false by any failed download or upload step below.
                        donus_.Document = true;
                        if (rezler.pdf == null)
                        {
                            donus_.Document = null;
                        }
                        try
                        {
                            int oldu = 0;
                            while (!(oldu > 0))
                            {
                                oldu++;

                                try
                                {
                                    // A pdf value of ten characters or fewer is not downloaded and
                                    // leaves Document as true.
                                    if (rezler.pdf != null && rezler.pdf.Length > 10)
                                    {
                                        // The client timeout and the request timeout are both set
                                        // to 3000 ms.
                                        var client = new RestClient(rezler.pdf);
                                        client.Timeout = 3000;
                                        var request = new RestRequest(Method.GET);
                                        request.Timeout = 3000;
                                        IRestResponse response = client.Execute(request);

                                        string uzanti = ".pdf";
                                        var dysService = new DysService(new VelrevexContext());
                                        if (response.StatusCode == HttpStatusCode.OK)
                                        {
                                            // The extension comes from the URL text, and .pdf is
                                            // used when the URL has none.
                                            uzanti = System.IO.Path.GetExtension(rezler.pdf);
                                            if (string.IsNullOrEmpty(uzanti))
                                            {
                                                uzanti = ".pdf";
                                            }

                                            // The file name is the voucher plus the extension,
                                            // placed in the folder from GetPath. When GetPath is
                                            // empty, the file goes to the process's current
                                            // directory.
                                            string dosyaKlasoru = GetPath;
                                            string dosyaYolu = dosyaKlasoru + rezler.voucher + uzanti;
                                            // The voucher comes from the request, so the combined
                                            // path is checked against the folder. For example, a
                                            // voucher of ../x resolves outside /tmp/files/, and
                                            // the document is skipped with Document false.
                                            if (!IsInsideFolder(dosyaKlasoru, dosyaYolu))
                                            {
                                                donus_.Document = false;
                                                break;
                                            }

                                            System.IO.File.WriteAllBytes(dosyaYolu, response.RawBytes);

                                            // A writable copy of the stored reservation is given
                                            // to the document service together with the written
                                            // file path.
                                            Rez rez = Velrevex.Interface.Data.ReadWrite<Rez>(donus.Id).Data;

                                            List<string> tempFileList = new List<string>();
                                            tempFileList.Add(dosyaYolu);
                                            List<DysDokumanView> queryResult =
                                                dysService.PrepareDysAddDocumentViewFromFileList(rez, tempFileList).ToList();
                                            // rezler.local is passed through to UploadAndSave. A
                                            // successful result keeps Document true and leaves the
                                            // loop.
                                            var res = dysService.UploadAndSave(rez, queryResult, rezler.local);
                                            if (res.OperationResultStatus)
                                            {
                                                oldu = 25;
                                                break;
                                            }

                                            // On a failed upload only the first message is written
                                            // to the console; the response shows just Document
                                            // false.
                                            donus_.Document = false;
                                            if (res.OperationResultMessages.Count > 0)
                                            {
                                                Console.Write(res.OperationResultMessages.FirstOrDefault());
                                            }
                                        }
                                        else
                                        {
                                            oldu++;
                                            donus_.Document = false;
                                        }
                                    }
                                }
                                catch (Exception e)
                                {
                                    // An exception during download, write or upload marks the
                                    // document as failed and is logged. The reservation stays
                                    // saved and Mesaj remains OK.
                                    donus_.Document = false;
                                    TextLog.WriteToIslemLog("KOD'Umun Hatası", "678 ||" + e.Message.ToString());
                                }
                            }


                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e.ToString());
                            donus_.Mesaj = donus_.Mesaj + "SonHata" + e.Message.ToString();
                            donus_.Document = false;
                            TextLog.WriteToIslemLog("KOD'Umun Hatası", "683 ||" + e.Message.ToString());
                        }




                        return Ok(donus_);
                    }
                    else
                    {
                        // When the save produced no positive id and kontrol is set, the
                        // reservation is validated and the results are returned instead of a plain
                        // HATA. IcValidate runs first, and ValidateBekleWeb is awaited before
                        // ModelResultList is read.
                        if (rezler.kontrol)
                        {
                            donus.IcValidate("");
                            await donus.ValidateBekleWeb();

                            donus_.RenvivelRezId = 0;
                            donus_.Mesaj = "KONTROL";
                            donus_.Hatalar = new List<FormValidate>();
                            foreach (var hatam in donus.ModelResultList.Tumhatalar)
                            {
                                // A FormValidate with empty HataText is skipped. For entries of
                                // other types the as-cast gives null, which passes this test, but
                                // the is-check below keeps them out of Hatalar.
                                if ((hatam as FormValidate)?.HataText != "")
                                {
                                    if (hatam is FormValidate)
                                    {
                                        (hatam as FormValidate).Model = null;
                                        // Model is cleared on the entry before it is added, so the
                                        // validated object is not serialized into the response.
                                        donus_.Hatalar.Add(hatam as FormValidate);
                                    }
                                }

                                // Bilgiler is created on the first result entry, so it is an empty
                                // list rather than null whenever there was at least one entry.
                                if (donus_.Bilgiler == null)
                                    donus_.Bilgiler = new List<GridBilgi>();
                                if (hatam is GridBilgi)
                                {
                                    donus_.Bilgiler.Add(hatam as GridBilgi);
                                }
                            }
                            return Ok(donus_);
                        }
                        else
                        {
                            // Without kontrol, a failed save returns only id 0 and Mesaj HATA.
                            donus_.RenvivelRezId = 0;
                            donus_.Mesaj = "HATA";
                            return Ok(donus_);
                        }
                    }


                }
                else
                {
                    donus_.RenvivelRezId = 0;
                    donus_.Mesaj = "Rate Bulunurken Hata Oluştu";
                    return BadRequest();
                }
            }
            catch (Exception ex)
            {
                // The outer catch still answers 200, with a new KolayRezDonus whose Mesaj holds
                // the exception message after an error tag.
                KolayRezDonus donus_ = new KolayRezDonus();
                donus_.RenvivelRezId = 0;
                donus_.Mesaj = "743:SonHata" + ex.Message.ToString(); ;
                TextLog.WriteToIslemLog("KOD'Umun Hatası", "755||" + ex.Message.ToString());
                return Ok(donus_);
            }
        }

        /// <summary>
        /// Checks that filePath resolves to a location strictly inside folder after both are made
        /// absolute, which removes . and .. segments. An empty folder stands for the current
        /// directory. The added trailing separator stops a sibling such as /tmp/files2 from
        /// matching /tmp/files, and the length test rejects the folder path itself. For example,
        /// folder /tmp/files/ and path /tmp/files/../x.pdf resolve to /tmp/files/ and /tmp/x.pdf,
        /// so the result is false.
        /// </summary>
        private static bool IsInsideFolder(string folder, string filePath)
        {
            string folderFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!folderFull.EndsWith(Path.DirectorySeparatorChar.ToString()) && !folderFull.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                folderFull += Path.DirectorySeparatorChar;
            }
            string fileFull = Path.GetFullPath(filePath);
            // The comparison is ordinal, so it is case-sensitive even on file systems that are
            // not.
            return fileFull.StartsWith(folderFull, StringComparison.Ordinal) && fileFull.Length > folderFull.Length;
        }

        /// <summary>
        /// Picks the document folder on each access. It returns /tmp/files/ when that folder
        /// exists, otherwise c:\tmp\files\ when that one exists, otherwise an empty string. Each
        /// non-empty result ends in a separator, so a file name can be appended directly.
        /// </summary>
        public string GetPath
        {
            get
            {
                if (Directory.Exists("/tmp/files"))
                {
                    return "/tmp/files" + "/";
                }
                else
                {
                    if (Directory.Exists(@"c:\tmp\files\"))
                    {
                        return @"c:\tmp\files\";
                    }
                    else
                    {
                        return "";
                    }
                }
            }
        }

        // Velrevex ii API dan aşağıdaki bilgisi gelmektedir.
        public class KolayRezDonus
        {
            /// <summary>
            /// Id of the created reservation, or 0 after a failed save, a validation answer or an
            /// exception.
            /// </summary>
            public int RenvivelRezId { get; set; }
            public string Mesaj { get; set; }
            /// <summary>
            /// Filled only in the validation answer, with the FormValidate entries that carry text.
            /// </summary>
            public List<FormValidate> Hatalar { get; set; }
            public List<GridBilgi> Bilgiler { get; set; }
            /// <summary>
            /// Reservation number read back after a successful save; null otherwise.
            /// </summary>
            public int? RenvivelRezNo { get; set; }
            /// <summary>
            /// After a successful save it is null when no pdf URL was sent and false when a
            /// download, path check or upload failed. It is true when the upload succeeded or the
            /// URL was too short to try.
            /// </summary>
            public bool? Document { get; set; }
        }





    }


}
