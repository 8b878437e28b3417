/*
 * Checks model rules without the UI: check-in and check-out eligibility against the static working
 * date, stock line discount and VAT arithmetic, lookup of linked stock slips, folio closing
 * against its balance, and an enum distinction. A second class queries price types in the test
 * database. A collection definition with parallelization off keeps the tests that set the working
 * date from running beside others.
 */
using System;
using System.Linq;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Tests.Model
{
    /// <summary>These tests set the process-wide working date (OnburoParams.OnburoTarihi): they run alone.</summary>
    [Collection("OnburoTarihi")]
    public class ModelKurallariTests
    {
        /// <summary>
        /// Builds a confirmed stay arriving on gun and leaving three days later, with one night row
        /// dated GenelStaticler.NullDay that carries the room id (null meaning no room).
        /// </summary>
        static Rez GelecekRez(DateTime gun, int? odaId)
        {
            var rez = new Rez { CinTarih = gun, CoutTarih = gun.AddDays(3), Status = TipRezStatus.Confirmed };
            rez.Gecelemeler.Add(new Geceleme { Gun = GenelStaticler.NullDay, OdaId = odaId });
            return rez;
        }

        [Fact]
        public void Check_in_needs_arrival_today_and_a_room_and_happens_once()
        {
            var bugun = new DateTime(2024, 5, 10);
            // OnburoTarihi is static and serves as "today" for the rules, hence the OnburoTarihi
            // collection.
            OnburoParams.OnburoTarihi = bugun;
            IRenvivelParam p = new BasitParams();

            Assert.True(GelecekRez(bugun, 12).ICinRunable(ref p));
            Assert.False(GelecekRez(bugun, null).ICinRunable(ref p));          // no room yet
            Assert.False(GelecekRez(bugun.AddDays(1), 12).ICinRunable(ref p)); // arrives tomorrow

            var iceride = GelecekRez(bugun, 12);
            iceride.Status = TipRezStatus.Cin;
            Assert.False(iceride.ICinRunable(ref p));
            var iptal = GelecekRez(bugun, 12);
            iptal.Status = TipRezStatus.Iptal;
            Assert.False(iptal.ICinRunable(ref p));
        }

        [Fact]
        public void Only_an_in_house_reservation_can_check_out_and_early_check_out_is_before_departure()
        {
            var bugun = new DateTime(2024, 5, 10);
            OnburoParams.OnburoTarihi = bugun;
            IRenvivelParam p = new BasitParams();

            var gelmedi = GelecekRez(bugun.AddDays(-3), 12);
            // Arrived the 7th and leaves the 10th (7 + 3), today, yet checkout is refused because
            // Status is still Confirmed, not Cin.
            Assert.False(gelmedi.ICoutRunable(ref p));

            var iceride = GelecekRez(bugun.AddDays(-1), 12);
            iceride.Status = TipRezStatus.Cin;
            // Arrived the 9th, so CoutTarih is the 12th. Moving it to today on the next line makes
            // the checkout no longer early.
            Assert.True(iceride.IErkenCoutRunable(ref p));   // leaves on the 12th, today is the 10th
            iceride.CoutTarih = bugun;
            Assert.False(iceride.IErkenCoutRunable(ref p));
        }

        [Fact]
        public void Stock_line_discounts_apply_one_after_another_then_vat_on_the_rest()
        {
            var satir = new StokhrkDetay { Miktar = 10, KdvId = 1, Kdv = new Kdv { Id = 1, Oran = 20 }, Isk1 = 10, Isk2 = 0, Isk2Tutar = 5 };

            // Traced: 10 × 10 gives Matrah 100. Isk1 at 10 % takes 10, leaving 90. With Isk2 at 0,
            // Isk2Tutar's 5 is taken as a fixed amount, so the discount is 15 and the base 85. VAT
            // at 20 % of 85 is 17, and 85 + 17 = 102.
            satir.RenvivelSetBasePriceFromUnitPrice(10m);

            Assert.Equal(100m, satir.Matrah);
            Assert.Equal(10m, satir.Isk1Tutar);          // 10 % of 100
            Assert.Equal(15m, satir.ToplamIskontoTutari); // then a fixed 5
            Assert.Equal(85m, satir.IskontoluMatrah);
            Assert.Equal(17m, satir.KdvTutar);
            Assert.Equal(102m, satir.KdvDahilTutar);
        }

        [Fact]
        public void A_vat_included_amount_is_taken_back_to_its_base()
        {
            var satir = new StokhrkDetay { Miktar = 4, KdvId = 1, Kdv = new Kdv { Id = 1, Oran = 20 } };

            // 120 includes 20 % VAT, so 120 / 1.20 = 100 is the base, and over Miktar 4 the unit
            // price is 25.
            satir.RenvivelSetBasePriceFromIncludedPrice(120m);

            Assert.Equal(100m, satir.Matrah);
            Assert.Equal(25m, satir.BirimFiyat);
            Assert.Equal(120m, satir.KdvDahilTutar);
        }

        [Fact]
        public void A_count_slip_finds_its_linked_consumption_slip_but_not_a_deleted_one()
        {
            var sayim = new StokhrkAna();
            var tuketim = new StokhrkAna { Id = 7 };
            var silinmis = new StokhrkAna { Id = 8, Silinmis = true };
            // The Devir link is added first but points at a deleted slip, so the Devir lookup
            // below fails while Tuketim finds slip 7.
            sayim.StokhrkAnaBaglantilar.Add(new StokhrkAnaBaglanti { BaglantiTipi = BaglantiTipi.Devir, StokhrkAnaIliski = silinmis });
            sayim.StokhrkAnaBaglantilar.Add(new StokhrkAnaBaglanti { BaglantiTipi = BaglantiTipi.Tuketim, StokhrkAnaIliski = tuketim });

            var bulunan = sayim.FindRelation(BaglantiTipi.Tuketim);
            Assert.True(bulunan.OperationResultStatus);
            Assert.Equal(7, bulunan.GetData().Id);
            Assert.False(sayim.FindRelation(BaglantiTipi.Devir).OperationResultStatus);
        }
    
        [Fact]
        public void A_folio_closes_only_when_payments_cover_its_charges()
        {
            var folio = new Folio { Durumu = FolioDurumu.Acik };
            folio.Hareketler.Add(new Hrk { IslemTipi = IslemTipi.Borc, Tutar = 300 });
            folio.Hareketler.Add(new Hrk { IslemTipi = IslemTipi.Odenti, Tutar = 200 });
            IRenvivelParam p = new BasitParams();

            // Balance = charges 300 − payments 200 = 100, and a nonzero balance blocks closing.
            // The payment of 100 below brings it to 0.
            Assert.Equal(100, folio.FolioBakiyeTutar);
            Assert.False(folio.IFolioKapatRunable(ref p));

            folio.Hareketler.Add(new Hrk { IslemTipi = IslemTipi.Odenti, Tutar = 100 });
            Assert.True(folio.IFolioKapatRunable(ref p));
            // The close runs with the NotSave flag in its params, and only the in-memory Durumu is
            // checked afterwards.
            p.PutParam("NotSave", true);
            Assert.True(folio.IFolioKapatRun(ref p));
            Assert.Equal(FolioDurumu.Hesap_Kapandi, folio.Durumu);
            // Once Durumu is Hesap_Kapandi the runnable check refuses, so a folio closes once.
            Assert.False(folio.IFolioKapatRunable(ref p)); // closed once
        }

        [Fact]
        public void A_row_link_made_by_receipt_content_merge_is_not_one_made_by_product_group_merge()
        {
            var tip = SipHrkDetayBaglantiTipi.FisIcerigiBirlestirme;

            Assert.NotEqual(SipHrkDetayBaglantiTipi.UrunGrubunaGoreBirlestirme, tip);
            // ToString gives the member name, so the name itself is pinned, not only the value.
            Assert.Equal("FisIcerigiBirlestirme", tip.ToString());
        }
    }
}

namespace Velrevex.Tests.Model
{
    /// <summary>The model's query services over the test database.</summary>
    [Collection("Veritabani")]
    public class ModelServisTests
    {
        [Fact]
        public void A_price_type_query_leaves_out_deleted_price_types_unless_asked()
        {
            // Through another connection, inserts product 72880 with two price types: 72880, live,
            // and 72881, flagged silinmis.
            Velrevex.Tests.Data.Veritabani.BaskaBaglantidan(
                "insert into urun (id, kdvid, kodu, adi, sirketid, guncellemetarihi, silinmis) values (72880, 32000, 'U88', 'U88', 1, now(), false);" +
                "insert into urunfiyattipi (id, dovizid, urunsirketfiyat, aciklamafiyatta, gecerli, urunid, kdvid, tutar, markethizlisatis, marketurunfiyattipienum, sirketid, guncellemetarihi, silinmis) " +
                "values (72880, 3000, false, 0, true, 72880, 32000, 10, 0, 0, 1, now(), false), (72881, 3000, false, 0, true, 72880, 32000, 20, 0, 0, 1, now(), true)");
            try
            {
                // The using disposes the context taken from datastatic._dbContextyeni once the
                // queries are done.
                using (var db = datastatic._dbContextyeni)
                {
                    var servis = new Velrevex.Data.Model.Services.MarketServices.UrunFiyatTipiServices((IRenvivelDBContext)db);
                    // The default query drops deleted row 72881, leaving 72880 alone.
                    // IncludeDeletedRows brings the count back to 2.
                    Assert.Equal(new[] { 72880 }, servis.CreateModel(x => x.UrunId == 72880).Select(x => x.Id));
                    Assert.Equal(2, servis.CreateModel(x => x.UrunId == 72880, IncludeDeletedRows: true).Count);
                }
            }
            finally
            {
                // Price types are deleted before the product row they point at through urunid.
                // Running in finally, this removes the rows even when an assertion fails.
                Velrevex.Tests.Data.Veritabani.BaskaBaglantidan("delete from urunfiyattipi where urunid = 72880; delete from urun where id = 72880");
            }
        }
    }
}

namespace Velrevex.Tests.Model
{
    /// <summary>
    /// Defines the name used by [Collection("OnburoTarihi")]. With DisableParallelization, its
    /// tests never run alongside other collections while they change the static working date.
    /// </summary>
    [CollectionDefinition("OnburoTarihi", DisableParallelization = true)]
    public class OnburoTarihiKoleksiyonu
    {
    }
}
