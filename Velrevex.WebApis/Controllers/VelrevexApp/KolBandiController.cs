/*
 * Looks up in-house guests by wristband number or by room code and returns a KolBandiView through
 * ApiHelper, with a success flag. MisafirKontrol queries guest-night rows through Entity
 * Framework. MisafirKontrolYeni and MisafirKontrolOda build SQL text and pass it to
 * KolbandiDataDoldur, which reads the first result row, loads the reservation's guests and
 * collects their jpg/png document indexes through DysDokumanIdleri. Every lookup uses the shared
 * static context datastatic._dbContextyeni. Two more endpoints store a query record and check a
 * wristband number's checksum.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.OrtakServices;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.WebApis.Controllers.VelrevexApp
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class KolBandiController : ControllerBase
    {
        /// <summary>
        /// Holds one in-memory projection of a matched guest-night row for MisafirKontrol; the
        /// constructor pre-fills all but Musteri, but the projection's initializer overwrites each
        /// of them, with null where the group is empty.
        /// </summary>
        public class KolBandiData
        {
            public KolBandiData()
            {
                Rez = new Rez();
                Oda = new Oda();
                Geceleme = new Geceleme();
                GecelemeMusteriler = new List<GecelemeMusteri>();
                Musteriler = new List<Musteri>();
            }

            public Rez Rez { get; set; }
            public Oda Oda { get; set; }
            public Geceleme Geceleme { get; set; }
            public List<GecelemeMusteri> GecelemeMusteriler { get; set; }
            public List<Musteri> Musteriler { get; set; }
            public Musteri Musteri { get; set; }
        }
        [HttpGet("MisafirKontrol/{kolbandiNo}")]
        public IActionResult KolBandi(string kolbandiNo)
        {
            if (string.IsNullOrEmpty(kolbandiNo) )
            {

                // An empty number fails at once with an empty view and never reaches the database.
                return new ApiHelper().GetObj<KolBandiView>(false, new KolBandiView());

            }
            else
            {
                // Uses the shared static context, so the lookup runs against the same context
                // instance as the other endpoints.
                var _dbContext = datastatic._dbContextyeni;
                // Keeps non-deleted rows whose guest is not deleted, whose reservation is staying
                // or finished, whose guest's wristband equals the number and whose night is the
                // NullDay row. The Includes load the night, its room, reservation and co-guests,
                // so the projection reads them after ToList without further queries. Grouping by
                // MusteriId happens in memory, and FirstOrDefault keeps only the first group. If a
                // band number matches two guests, one of them is returned, and which one depends
                // on the row order.
                var data = _dbContext.Set<GecelemeMusteri>().Where(x => x.Silinmis == false && x.Musteri.Silinmis == false &&
                                                                 (x.Geceleme.Rez.Status == TipRezStatus.KONAKLIYOR || x.Geceleme.Rez.Status == TipRezStatus.KONAKLAMA_TAMAMLANDI)
                                                                 && x.Musteri.MusteriKonaklamaEk.KolBandi == kolbandiNo && x.Geceleme.Gun == GenelStaticler.NullDay)
                                                            .Include("Geceleme")
                                                            .Include("Geceleme.GecelemeMusteriler")
                                                            .Include("Geceleme.GecelemeMusteriler.Musteri")
                                                            .Include("Geceleme.Rez")
                                                            .Include("Musteri")
                                                            .Include("Geceleme.Oda")
                                                            .ToList()
                                                             .GroupBy(x => x.MusteriId)
                                                             .ToList()
                                                             .Select(x => new KolBandiData()
                                                             {
                                                                 Rez = x.ToList().FirstOrDefault()?.Geceleme.Rez,
                                                                 Geceleme = x.ToList().FirstOrDefault()?.Geceleme,
                                                                 GecelemeMusteriler = x.ToList().FirstOrDefault()?.Geceleme.GecelemeMusteriler.ToList(),
                                                                 Oda = x.ToList().FirstOrDefault()?.Geceleme.Oda,
                                                                 Musteriler = x.ToList().FirstOrDefault()?.Geceleme.GecelemeMusteriler.Select(xx => xx.Musteri).ToList(),
                                                                 Musteri = x.ToList().FirstOrDefault()?.Musteri,
                                                             })
                                                            .FirstOrDefault();

                KolBandiView dondur = new KolBandiView();

                // The number check is always true inside this branch, so only a missing match
                // (data null) leads to the failure reply carrying an empty view.
                if (!string.IsNullOrEmpty(kolbandiNo) && data != null)
                {
                    List<string> DokumanIdleri = new List<string>();
                    DysService ds = new DysService(datastatic._dbContextyeni as IRenvivelDBContext);
                    // Only the first document container linked to the queried guest's Musteri
                    // record is read. Other guests' documents are not collected here, unlike in
                    // KolbandiDataDoldur.
                    DysAna dsn = ds.GetDysAnaListFromDataModel(nameof(Musteri), data.Musteri?.Id).FirstOrDefault();

                    if (dsn != null) {
                        // The extension test lowercases first, so "JPG" and "png" qualify, while
                        // "jpeg" or any other extension is dropped.
                        DokumanIdleri = dsn.DysDokumanlar.Where(x => !x.Silinmis && (x.DokumanUzanti.ToLower() == "jpg" || x.DokumanUzanti.ToLower() == "png" )).Select(x => x.DokumanIndex).ToList();
                    }

                    dondur.Cin = data.Rez?.CinTarih;
                    dondur.Cout = data.Rez?.CoutTarih;
                    // Konaklayanlar is every guest sharing the matched night, including the
                    // queried guest.
                    dondur.Konaklayanlar = data.Musteriler;
                    dondur.OdaAdi = data.Oda?.Adi;
                    dondur.DokumanIdleri = DokumanIdleri;

                    dondur.SorgulananMisafir = (int)data.Musteri?.Id;
                    dondur.RezId = data.Rez?.Id;
                    return new ApiHelper().GetObj<KolBandiView>(true, dondur, "");
                }
                else return new ApiHelper().GetObj<KolBandiView>(false, dondur, "");



            }
        }



        [HttpGet("MisafirKontrolYeni/{kolbandino}")]
        public IActionResult KolBandiYeni(string kolbandiNo)
        {
            // The number is embedded in the SQL text with each single quote doubled, so O'1
            // becomes 'O''1'. The kolbandihrk join keeps only the movement whose guncellemetarihi
            // equals that band's latest, so the row shows the current movement type and the staff
            // who made it. If two movements share that timestamp, several rows come back and only
            // the first is used.
            var script = "select kolbandi.id as kolnadiid ,musteri.id as musteriid, rez.id as rezid, \r\n              kolbandihrk.hrktipi, kolbandi.kno, musteri.ad, musteri.soyadi, rez.cintarih , rez.couttarih ,  km.ad as stafad, km.soyadi as stafsoyadi, \r\n              oda.kodu as odano, kme.kolbandi as carikolbandi,\r\n              kolbandihrk.guncellemetarihi , rez.status from kolbandi left join kolbandihrk on kolbandihrk.kolbandiid = kolbandi.id and kolbandihrk.guncellemetarihi =\r\n                   (\r\n                       SELECT MAX(guncellemetarihi)\r\n                       FROM kolbandihrk z\r\n                       WHERE z.kolbandiid = kolbandi.id\r\n                   )" +
                "left join musteri on musteri.id = musterikonaklamaekid left join rez on rez.id = kolbandi.rezid left join kullanici k on kolbandihrk.kullaniciid = k.id \r\n                   left join musteri km on km.id = k.musteriid\r\n                   left join musterikonaklamaek kme on kme.id = musterikonaklamaekid \r\n                   left join geceleme on geceleme.rezid = rez.id and geceleme.gun ='1900-01-01' \r\n                   left join oda on geceleme.odaid = oda.id \r\n                   where " +
                "  kolbandi.kno =  '" + kolbandiNo?.Replace("'", "''") + "'  and kolbandi.silinmis = false order by kolbandi.kno";


            // With SorguTipi.KolBandi a missing band gives null, so sonuc is false. A band with no
            // guest or reservation still succeeds, with empty stay fields.
            KolBandiView data = KolbandiDataDoldur(script, SorguTipi.KolBandi);

            var sonuc = false;
            if (data != null)
                sonuc = true;
            return new ApiHelper().GetObj<KolBandiView>(sonuc, data);
        }
        public KolBandiView KolbandiDataDoldur(string sqlQuery, SorguTipi sTipi)
        {
            // Runs the SQL text through the static connection helper; only the first table's first
            // row is read below.
            var data = baglanti.staticbag.yeniasyncbag().DataSetAl(sqlQuery);
            KolBandiKontrolView fkc = new KolBandiKontrolView();

            // kolbandi bulunamadi
            if (data.Tables[0].Rows.Count == 0 && sTipi == SorguTipi.KolBandi)
                return null;

            // kolbandi mevcut
            if (data.Tables[0].Rows.Count != 0 && sTipi == SorguTipi.KolBandi)
            {
                // These band, movement and staff columns exist only in the wristband query, which
                // is why this block is limited to SorguTipi.KolBandi.
                fkc.Kolbandi.Id = data.Tables[0].Rows[0].Field<int>("kolnadiid");
                fkc.Kolbandi.KNo = data.Tables[0].Rows[0].Field<string>("kno");
                var hrktipi = data.Tables[0].Rows[0].Field<int?>("hrktipi");
                if (hrktipi.HasValue)
                    fkc.KolBandiHrk.Hrktipi = (KolBandiHrk.Kolbandihrktipi)hrktipi.Value;
                fkc.CariKolbandi = data.Tables[0].Rows[0].Field<string>("carikolbandi");
                fkc.Kullanici = data.Tables[0].Rows[0].Field<string>("stafad") + " " + data.Tables[0].Rows[0].Field<string>("stafsoyadi");
                var guncellemeTarihi = data.Tables[0].Rows[0].Field<DateTime?>("guncellemetarihi");
                if (guncellemeTarihi.HasValue)
                    fkc.KolBandiHrk.GuncellemeTarihi = guncellemeTarihi.Value;
            }


            // musteri mevcut
            if (data.Tables[0].Rows.Count != 0 && data.Tables[0].Rows[0]?.Field<object>("musteriid") != null)
            {
                fkc.Musteri.Id = data.Tables[0].Rows[0].Field<int?>("musteriid") ?? 0;
                fkc.Musteri.Ad = data.Tables[0].Rows[0].Field<string>("ad");
                fkc.Musteri.Soyadi = data.Tables[0].Rows[0].Field<string>("soyadi");
            }
            if (data.Tables[0].Rows.Count != 0 && data.Tables[0].Rows[0]?.Field<object>("rezid") != null)
            {
                fkc.Rez.Id = data.Tables[0].Rows[0].Field<int>("rezid");
                fkc.Rez.CoutTarih = data.Tables[0].Rows[0].Field<DateTime>("couttarih");
                fkc.Rez.CinTarih = data.Tables[0].Rows[0].Field<DateTime>("cintarih");
                fkc.Rez.Status = (TipRezStatus)data.Tables[0].Rows[0].Field<int>("status");
            }
            else
            {
                // Clearing Rez skips the guest load below and leaves Cin, Cout, RezId and RezDurum
                // null; OdanodanKontrol reads a null RezId as failure.
                fkc.Rez = null;
            }

            if (data.Tables[0].Rows.Count != 0)
                fkc.OdaNo = data.Tables[0].Rows[0].Field<string>("odano");

            var _dbContext = datastatic._dbContextyeni;
            List<Musteri> Konaklayanlar = new List<Musteri>();

            // Loads the guests of every non-deleted NullDay night of the reservation, so the list
            // covers the whole reservation rather than the queried guest's room only.
            if (fkc.Rez != null)
            {
                //konaklayanlar
                Konaklayanlar = _dbContext.Set<GecelemeMusteri>().Where(x => x.Geceleme.RezId == fkc.Rez.Id && x.Geceleme.Gun == GenelStaticler.NullDay && x.Silinmis == false && x.Geceleme.Silinmis == false && x.Geceleme.Rez.Silinmis == false).Include(x => x.Musteri).Include(x => x.Geceleme).Include(x => x.Geceleme.Rez).Include(x => x.Musteri).Select(x => x.Musteri).ToList();

            }




            // Unlike MisafirKontrol, this gathers documents for every guest in Konaklayanlar; an
            // empty list gives an empty result.
            var DokumanIdleri = DysDokumanIdleri(Konaklayanlar);

            KolBandiView dondur = new KolBandiView
            {
                Cin = fkc.Rez?.CinTarih,
                Cout = fkc.Rez?.CoutTarih,
                OdaAdi = fkc.OdaNo,
                RezId = fkc.Rez?.Id,
                SorgulananMisafir = fkc.Musteri?.Id ?? 0,
                Konaklayanlar = Konaklayanlar,
                DokumanIdleri = DokumanIdleri,
                Hrktipi = fkc.KolBandiHrk?.Hrktipi.ToString(),
                RezDurum = fkc.Rez?.Status.ToString()
            };


            return dondur;

        }
        /// <summary>
        /// For each guest, reads the first document container linked to that Musteri and appends
        /// its non-deleted jpg/png indexes, keeping the guest order. Indexes are not deduplicated,
        /// and a guest without a container adds nothing.
        /// </summary>
        public List<string> DysDokumanIdleri(List<Musteri> mstrler)
        {
            List<string> DokumanIdleri = new List<string>();
            DysService ds = new DysService(datastatic._dbContextyeni as IRenvivelDBContext);

            // musteriye bağlı dokumanlar
            foreach (var item in mstrler)
            {
                DysAna dsn = ds.GetDysAnaListFromDataModel(nameof(Musteri), item.Id).FirstOrDefault();
                if (dsn != null)
                {
                    DokumanIdleri.AddRange(dsn.DysDokumanlar.Where(x => !x.Silinmis && (x.DokumanUzanti.ToLower() == "jpg" || x.DokumanUzanti.ToLower() == "png")).Select(x => x.DokumanIndex).ToList());

                }

            }

            List<string> IdSonuc = DokumanIdleri;

            return IdSonuc;
        }
        #region kolbandi-odadan kontrol
        [HttpGet("MisafirKontrolOda/{odano}")]
        public IActionResult OdanodanKontrol(string odaNo)
        {
            // Reads from viewrezlist, keeping only staying reservations in the given room code,
            // with quotes doubled as above. The aliases give the column names KolbandiDataDoldur
            // reads; no band columns are selected because SorguTipi.Oda skips that block. With
            // several guests in the room, the first row becomes the queried guest.
            var script = "select \r\n\t        vr.gecelememusteri_musterimusteriid  as \"musteriid\",\r\n            vr.rez_id as \"rezid\",\r\n\t        vr.musteri_ad as \"ad\",\r\n\t        vr.musteri_soyadi as \"soyadi\",\r\n\t        vr.rez_cintarih as \"cintarih\",\r\n\t        vr.rez_couttarih as \"couttarih\",\r\n\t        vr.oda_adi as \"odano\",\r\n\t        vr.rez_status as \"status\"\r\n            from viewrezlist vr where vr.rez_status = " + (int)TipRezStatus.KONAKLIYOR + " and vr.oda_kodu = '" + odaNo?.Replace("'", "''") + "' ";



            KolBandiView data = KolbandiDataDoldur(script, SorguTipi.Oda);




            var sonuc = false;
            // In Oda mode KolbandiDataDoldur never returns null, so data can be read directly;
            // success means a staying reservation was found for the room.
            if (data.RezId != null)
                sonuc = true;
            return new ApiHelper().GetObj<KolBandiView>(sonuc, data);
        }
        #endregion

        /// <summary>
        /// Selects which columns KolbandiDataDoldur expects and whether an empty result yields null
        /// (KolBandi) or a view with empty stay fields (Oda).
        /// </summary>
        public enum SorguTipi
        {
            KolBandi,
            Oda
        }

        [HttpPost("KolBandiSorguKayit")]
        public IActionResult SorguKayit([FromBody] KolBandiSorgu model)
        {
            return new ApiHelper<KolBandiSorgu>().Post(model,ResponseType.WO_RESPONSE);

        }

        [HttpGet("KolBandiCheck/{kolbandi}")]
        public IActionResult kolBandiCheck(string kolbandi)
        {

            // The checksum result sets both the success flag and the boolean payload, and picks
            // the user-facing message.
            var checksum = KolBandiSeri.checksum(kolbandi);
            if (checksum) return new ApiHelper().GetStruct<Boolean>(true, true, "Sorgulanan Kol Bandı Geçerli");
            else return new ApiHelper().GetStruct<Boolean>(false, false, "Sorgulanan Kol Bandı No Hatalı veya Eksik");

        }






    }
}
