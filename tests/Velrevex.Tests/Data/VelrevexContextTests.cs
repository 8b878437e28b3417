/*
 * Runs VelrevexContext against the PostgreSQL database shared by the "Veritabani" collection
 * fixture. It covers inserts, Include queries that use IN and LIKE, updates and deletes, a save
 * the database refuses, and loading navigations from raw ids. Each test opens a new context for
 * its checks, so the reads come from the database and not from entities a context already tracks.
 */
using System;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Tests.Data
{
    /// <summary>VelrevexContext over the provider on a real PostgreSQL.</summary>
    [Collection("Veritabani")]
    public class VelrevexContextTests
    {
        /// <summary>
        /// Adding this user also inserts its new Musteri, and SaveChanges fills the user's customer
        /// key from it.
        /// </summary>
        static Kullanici YeniKullanici(string kodu, string ad) =>
            new Kullanici { Kodu = kodu, Musteri = new Musteri { Ad = ad, Soyadi = "Test", Adsoyad = ad + " Test" } };

        [Fact]
        public void Insert_returns_the_id_and_xmin_of_the_new_row()
        {
            using (var ctx = new VelrevexContext())
            {
                var musteri = new Musteri { Ad = "Yeni", Soyadi = "Misafir", Adsoyad = "Yeni Misafir" };
                ctx.Set<Musteri>().Add(musteri);
                // SaveChanges reads the generated id and the row's xmin back into the entity, and
                // the raw query then compares that xmin with the database's.
                ctx.SaveChanges();

                Assert.True(musteri.Id > 1);
                Assert.False(string.IsNullOrEmpty(musteri.xmin));
                // xmin is PostgreSQL's system column, cast to text here so it compares with the
                // string property.
                var satir = ctx.Database.SqlQuery<string>("select xmin::text from musteri where id = @p0", musteri.Id).Single();
                Assert.Equal(satir, musteri.xmin);
            }
        }

        [Fact]
        public void Include_with_IN_and_LIKE_returns_the_rows_meant()
        {
            // A fresh 8-character Guid fragment such as "3f2a9c01" keeps this run's codes apart
            // from rows left by earlier runs.
            string ek = Guid.NewGuid().ToString("N").Substring(0, 8);
            var kodlar = new[] { "INC_A" + ek, "INC_B" + ek, "INC_C" + ek };
            using (var ctx = new VelrevexContext())
            {
                // Only the second code gets "Ayşe" plus the suffix. StartsWith("Meh") keeps the
                // first and third, and the IN list (first, second, "YOK") narrows that to the
                // first alone.
                foreach (var k in kodlar) ctx.Set<Kullanici>().Add(YeniKullanici(k, k == kodlar[1] ? "Ayşe" + ek : "Mehmet"));
                ctx.SaveChanges();
            }
            var aranan = new[] { kodlar[0], kodlar[1], "YOK" };
            using (var ctx = new VelrevexContext())
            {
                var bulunan = ctx.Set<Kullanici>().Include(k => k.Musteri)
                                 .Where(k => aranan.Contains(k.Kodu) && k.Musteri.Ad.StartsWith("Meh"))
                                 .OrderBy(k => k.Kodu).ToList();

                Assert.Equal(new[] { kodlar[0] }, bulunan.Select(k => k.Kodu));
                Assert.Equal("Mehmet", bulunan[0].Musteri.Ad);

                // Both sides are lowered, so the match ignores case, and the unique suffix makes
                // only the second user match.
                var iceren = ctx.Set<Kullanici>().Where(k => k.Musteri.Adsoyad.ToLower().Contains(("ayşe" + ek).ToLower())).Select(k => k.Kodu).ToList();
                Assert.Equal(new[] { kodlar[1] }, iceren);
            }
        }

        [Fact]
        public void Update_and_delete_change_only_their_own_rows()
        {
            int guncellenecek, silinecek, dokunulmayan;
            using (var ctx = new VelrevexContext())
            {
                var liste = new[] { YeniKullanici("UPD_1", "Bir"), YeniKullanici("UPD_2", "İki"), YeniKullanici("UPD_3", "Üç") };
                ctx.Set<Kullanici>().AddRange(liste);
                ctx.SaveChanges();
                guncellenecek = liste[0].Id; silinecek = liste[1].Id; dokunulmayan = liste[2].Id;
            }
            string eskiXmin;
            using (var ctx = new VelrevexContext())
            {
                // Loading in a new context means the tracker holds only this update and the delete
                // below.
                var k = ctx.Set<Kullanici>().Single(x => x.Id == guncellenecek);
                eskiXmin = k.xmin;
                k.AdSoyad = "Değişti";
                ctx.Set<Kullanici>().Remove(ctx.Set<Kullanici>().Single(x => x.Id == silinecek));
                Assert.Equal(ContextCommitResult.True, ctx.SaveChangesDetailReturn().ContextCommitResult);
                // Saving the update gives the row a new xmin, which the context writes back into
                // k.
                Assert.NotEqual(eskiXmin, k.xmin);
            }
            using (var ctx = new VelrevexContext())
            {
                var idler = new[] { guncellenecek, silinecek, dokunulmayan };
                var kalan = ctx.Set<Kullanici>().Where(x => idler.Contains(x.Id)).OrderBy(x => x.Id).ToList();
                Assert.Equal(new[] { guncellenecek, dokunulmayan }, kalan.Select(x => x.Id));
                Assert.Equal("Değişti", kalan[0].AdSoyad);
                // YeniKullanici sets no AdSoyad, so a null here shows the update reached only its
                // own row.
                Assert.Null(kalan[1].AdSoyad);
                // This context has only read, so saving reports NoChange.
                Assert.Equal(ContextCommitResult.NoChange, ctx.SaveChangesDetailReturn().ContextCommitResult);
            }
        }

        [Fact]
        public void A_save_the_database_refuses_reports_the_error_and_writes_nothing()
        {
            using (var ctx = new VelrevexContext())
            {
                // MusteriId int.MaxValue names no customer, so the foreign key refuses the insert.
                ctx.Set<Kullanici>().Add(new Kullanici { Kodu = "FK_YOK", MusteriId = int.MaxValue });
                var sonuc = ctx.SaveChangesDetailReturn();

                Assert.Equal(ContextCommitResult.Error, sonuc.ContextCommitResult);
                Assert.False(string.IsNullOrWhiteSpace(sonuc.ContextCommitResultMessage));
            }
            // A new context checks that the refused save wrote no row.
            using (var ctx = new VelrevexContext())
                Assert.False(ctx.Set<Kullanici>().Any(x => x.Kodu == "FK_YOK"));
        }

        /// <summary>
        /// A gala price (FrmGalaIslem's row of galafiyat) loads the reservation, department and
        /// posting its ids name, and its reservation lists it.
        /// </summary>
        [Fact]
        public void A_gala_price_loads_the_rows_its_ids_name()
        {
            // The row is inserted with raw SQL, outside the context; its ids must name rows
            // already seeded in the database.
            int id = Convert.ToInt32(Yardimci.Deger("insert into galafiyat (rezid, tarih, depkodid, dovizid, tutar, hrkid, sirketid, guncellemetarihi, silinmis) "
                                                    + "values (3401, current_date, 6601, 3000, 50, 6510, 1, now(), false) returning id"));
            try
            {
                using (var ctx = new VelrevexContext())
                {
                    var gala = ctx.Set<Velrevex.Data.Model.Onburo.GalaFiyat>().Include(g => g.Rez).Include(g => g.Depkod).Include(g => g.Hrk).Single(g => g.Id == id);

                    Assert.Equal(3401, gala.Rez.Id);
                    Assert.Equal(6601, gala.Depkod.Id);
                    Assert.Equal(6510, gala.Hrk.Id);
                    // The reservation's GalaFiyat collection must hold this same instance, filled
                    // in when the row loaded.
                    Assert.Contains(gala, gala.Rez.GalaFiyat);
                }
            }
            finally
            {
                // The delete runs even when an assertion fails, so no gala row is left behind.
                Yardimci.Deger("delete from galafiyat where id = @p0", id);
            }
        }
    }
}
