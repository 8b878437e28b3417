/*
 * Exposes two authorized customer endpoints. The GET action runs a fuzzy name search through a raw
 * SQL table function and returns matching stays as indented JSON. The POST action finds one
 * customer by exact name and birth date, checks that the card family names a known loyalty card,
 * then stores the card's points on the customer's stay record. Every outcome of the POST is
 * wrapped in ReturnHelper, with card.OK mirroring success on most paths.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;

using Newtonsoft.Json;


using Velrevex.WebApis.Controllers.Helpers;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Context;
using Velrevex.Interface;

using static Velrevex.Data.Context.baglanti;

namespace Velrevex.WebApis.Controllers.Onburo
{
    /// <summary>
    /// Routes resolve under api/Musteri, and Authorize makes every action require an authenticated
    /// caller.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class MusteriController : ControllerBase
    {
        [HttpGet]

        public ContentResult Get(string Ad, string Soyadi)
        {

            List<Muskısa> mm = new List<Muskısa>();
            // Single quotes in each name are doubled so the value stays inside one SQL string
            // literal; a null name interpolates as empty, giving ''.
            DataSet ds = staticbag.DataSetAlExternalConnect($"Select * from FuzzySearchMusteriKolayRez ('{Ad?.Replace("'", "''")}' , '{Soyadi?.Replace("'", "''")}', 20, 0.6 )");
            if (ds.Tables.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    Muskısa mt = new Muskısa();
                    mt.id = r.Field<int>("id");
                    mt.adi = r.Field<string>("ad");
                    mt.soyadi = r.Field<string>("soyadi");
                    mt.Dogtar = r.Field<DateTime?>("dogumtarihi");
                    mt.CinTarih = r.Field<DateTime?>("cintarih");
                    mt.CoutTarih = r.Field<DateTime?>("couttarih");
                    // A null stay length becomes 0 so the non-nullable Kalis always has a value.
                    mt.Kalis = r.Field<int?>("kalis") ?? 0;
                    mt.yas = r.Field<int?>("yas");
                    // Only rows with a birth date later than year 1901 are returned; a null date
                    // or 1900-01-01 drops the row.
                    if (mt.Dogtar.HasValue && mt.Dogtar.Value.Year > 1901)
                        mm.Add(mt);

                    // These fields are set after the Add but still reach the output, because the
                    // list holds the same object reference.
                    mt.PassNo = r.Field<string>("passno");
                    mt.KaraListede = r.Field<bool?>("karaliste");
                    mt.BenzerIsimKaraListe = r.Field<bool?>("benzerkaraliste");
                }
            }

            // The status is 200 even when the function returned no table or no rows; the body is
            // then an empty JSON array.
            return new ContentResult
            {
                Content = JsonConvert.SerializeObject(mm, Newtonsoft.Json.Formatting.Indented),
                StatusCode = 200,
                ContentType = "application/json"
            };
        }


        /// <summary>
        /// ApiController binds the complex card parameter from the request body.
        /// </summary>
        [HttpPost("Loyality")]
        public IActionResult Loyalit(Icibotcard card)
        {
            try
            {
                using (DbContext ctx = datastatic._dbContextyeni)
                {
                    // Matching is exact on name, surname and birth date, and the first non-deleted
                    // match wins when several exist.
                    var mskq = ctx.Set<Musteri>()
                        .Where(x => x.Silinmis == false &&
                        x.Ad == card.Adi &&
                        x.Soyadi == card.Soyadi &&
                        x.DogumTarihi == card.DogTar)
                        .Includela
                        (
                            new string[]
                            {
                                nameof(Musteri.MusteriKonaklamaEk),
                                $"{nameof(Musteri.MusteriKonaklamaEk)}.{nameof(MusteriKonaklamaEk.MusteriIcibot)}"
                            }
                        )
                        .FirstOrDefault();
                    if (mskq == null)
                    {
                        card.OK = false;
                        return BadRequest(new ReturnHelper<Icibotcard>(false, card, "Muşteri Bulunamadı"));
                    }
                    // The card family must equal the ExternalId of a non-deleted loyalty card
                    // before anything is written.
                    var lpk = Interface.Data.ReadSrv<LoyalityCard>(x => x.Silinmis == false && x.ExternalId == card.CartExternalId).FirstOrDefault();
                    if (lpk == null)
                    {

                        return BadRequest(new ReturnHelper<Icibotcard>(false, card, "Tanımlı Loyality Kart Bulunamadı"));
                    }
                    if (mskq.MusteriKonaklamaEk == null)
                    {
                        card.OK = false;
                        return BadRequest(new ReturnHelper<Icibotcard>(false, card, "MusteriKonaklamaEk Datası Bulunamadı"));
                    }
                    else
                    {
                        // Point values are copied straight from the request; the loyalty card
                        // found above is used only as an existence check.
                        var mib = new MusteriIcibot()
                        {
                            CardFamily = card.CartExternalId,
                            LayolityOnay = true,
                            MusteriKonaklamaEkId = mskq.MusteriKonaklamaEk.Id,
                            remaining_point = card.Remaining_point,
                            spend_point = card.Spend_point,
                            CardNo = card.CardNo,
                            earn_point = card.Earn_point,
                            earn_point_lp = card.Earn_point_lp

                        };
                        // Setting the navigation on the entity loaded by this same context lets
                        // SaveChanges pick up the new record.
                        mskq.MusteriKonaklamaEk.MusteriIcibot = mib;
                        var _SonucA = ctx.SaveChanges();
                        // SaveChanges returns the count of written entries, so 0 means nothing was
                        // persisted and the call is reported as failed.
                        if (_SonucA > 0)
                        {
                            card.OK = true;
                            return Ok(new ReturnHelper<Icibotcard>(true, card, "Kayıt İşlemi Başarılı"));
                        }
                        card.OK = false;
                        return BadRequest(new ReturnHelper<Icibotcard>(false, card, "Kayıt İşlemi Sonucu 0 Verdi"));
                    }

                }
            }
            catch (Exception ex)
            {
                card.OK = false;
                // Any exception is returned as a BadRequest whose message is the exception text.
                return BadRequest(new ReturnHelper<Icibotcard>(false, card, ex.Message));
            }
        }

        /// <summary>
        /// Flat result row for the fuzzy search; ToString gives name, surname, birth date as
        /// dd-MM-yyyy, then "Kalis:" and the stay length with no separating space, e.g. "Ad Soyad
        /// 05-03-1980Kalis:3".
        /// </summary>
        public class Muskısa
        {
            public int id;
            public string adi;
            public string soyadi;
            public int? yas;
            public DateTime? Dogtar;

            public DateTime? CinTarih;
            public DateTime? CoutTarih;
            public int Kalis;
            public string PassNo;
            public bool? KaraListede;
            public bool? BenzerIsimKaraListe;

            public override string ToString() => $"{adi} {soyadi} {Dogtar?.ToString("dd-MM-yyyy")}" + "Kalis:" + Kalis.ToString();
        }
    }
}
