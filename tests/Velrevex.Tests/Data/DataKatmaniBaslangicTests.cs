/*
 * Runs the data layer against the database set up from db/: it reads cached parameters from RAM,
 * saves models with IKaydetRun, and calls listing, posting and report services. Many tests change
 * rows through Veritabani.BaskaBaglantidan, a connection other than the program's, and then poll
 * with Veritabani.Bekle until the RAM copy shows the change. They delete those rows or restore the
 * old values in a finally block, so the next test starts from the same data. The Xunit
 * "Veritabani" collection keeps these tests from running in parallel with others in that
 * collection, because they share static state and rows such as onbparam 1.
 */
using System;
using System.Linq;
using Velrevex.Data.Context;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.SatinalmaServices;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Tests.Data
{
    /// <summary>The data layer as the programs start it, on the fresh database of db/.</summary>
    [Collection("Veritabani")]
    public class DataKatmaniBaslangicTests
    {
        /// <summary>The programs always have a message sink: a reservation's save (Rez.KaydetHazirlik) logs through it.</summary>
        public DataKatmaniBaslangicTests()
        {
            // Set only when it is null, so a sink already installed by another test class stays in
            // place.
            if (GenelStaticler.UserMessages == null) GenelStaticler.UserMessages = new Velrevex.Tests.Desktop.TanimFormTests.KayitliMesajlar();
        }

        [Fact]
        public void The_working_date_is_read_from_the_cached_parameters()
        {
            // 027 AnaForm: OnburoParams.OnburoTarihi from onbparam 1 in RAM.
            var param = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi).FirstOrDefault();

            // The fresh database holds today's date in onbparam 1. The notification test below
            // changes this value and then restores it.
            Assert.NotNull(param);
            Assert.Equal(DateTime.Today, Convert.ToDateTime(param.Deger));
        }

        [Fact]
        public void A_reservation_saved_with_its_guest_is_read_back_from_the_server_and_from_RAM()
        {
            var rez = (Rez)VelrevexDbManager.Instance.CreateModel(typeof(Rez));
            rez.Adi = "Kayıt Testi";
            rez.SirketId = 1;
            rez.SatisTarih = DateTime.Today;
            rez.CinTarih = DateTime.Today;
            rez.CoutTarih = DateTime.Today.AddDays(2);
            rez.Status = TipRezStatus.Confirmed;
            var misafir = new Musteri { Ad = "Zeynep", Soyadi = "Kaya", Adsoyad = "Zeynep Kaya" };
            // The guest hangs on the night whose Gun is NullDay, and the server read-back below
            // picks that same night out by NullDay.
            var gece = new Geceleme { Gun = GenelStaticler.NullDay, SirketId = 1 };
            gece.GecelemeMusteriler.Add(new GecelemeMusteri { Musteri = misafir, ColumnOrder = 1, SirketId = 1 });
            rez.Gecelemeler.Add(gece);
            IRenvivelParam p = new BasitParams();

            // A successful save returns true and assigns the generated Id, which the next
            // assertion and both reads depend on.
            Assert.True(rez.IKaydetRun(ref p));
            Assert.True(rez.Id > 0);

            // The three-level include path loads nights, their guest rows and each guest in one
            // query, so Adsoyad can be read from the result.
            var sunucudan = Velrevex.Interface.Data.ReadSrv<Rez>(r => r.Id == rez.Id, new[] { "Gecelemeler.GecelemeMusteriler.Musteri" }).Single();
            Assert.Equal("Zeynep Kaya", sunucudan.Gecelemeler.Single(g => g.Gun == GenelStaticler.NullDay).GecelemeMusteriler.Single().Musteri.Adsoyad);
            // The RAM copy is checked through Bekle rather than once, because it may catch up
            // after the save has already returned.
            Assert.True(Veritabani.Bekle(() => Velrevex.Interface.Data.ReadRam<Rez>(rez.Id)?.Adi == "Kayıt Testi"));
            Assert.True(Veritabani.Bekle(() => Velrevex.Interface.Data.ReadRam<Musteri>(misafir.Id)?.Adsoyad == "Zeynep Kaya"));
        }

        [Fact]
        public void A_row_changed_by_another_connection_shows_in_RAM_after_its_notification()
        {
            // The row is changed outside the program's own connection, so RAM can only learn of it
            // through the database's change notification. The date is written as text in
            // yyyy-MM-dd form.
            Veritabani.BaskaBaglantidan("update onbparam set deger = @p0 where parametre = 1", DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"));
            try
            {
                Assert.True(Veritabani.Bekle(() => Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi)
                                                                                .Single().Deger) == DateTime.Today.AddDays(1)));
            }
            finally
            {
                // Restored in finally, so the working date stays today for the other tests even if
                // the wait above fails.
                Veritabani.BaskaBaglantidan("update onbparam set deger = @p0 where parametre = 1", DateTime.Today.ToString("yyyy-MM-dd"));
            }
            // Checked after the restore, so the test fails if RAM is left holding tomorrow's date.
            Assert.True(Veritabani.Bekle(() => Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi)
                                                                            .Single().Deger) == DateTime.Today));
        }

        /// <summary>
        /// A folio's posting description (MahsupHazirla.folioAciklamaVer) for a reservation with no
        /// night record (a copy of db/28's stay 3401 without its nights): the agency is read from
        /// the night record, so the accommodation tax line holds the stay's dates and no agency.
        /// </summary>
        [Fact]
        public void A_folio_whose_stay_has_no_night_record_gets_its_description_without_an_agency()
        {
            // Kopya builds an INSERT that copies row 3401 of the table. Here to_jsonb(t) ||
            // degisen overwrites the keys named in degisen, and jsonb_populate_record turns the
            // result back into a row of that table.
            string Kopya(string tablo, string degisen) =>
                "insert into " + tablo + " select (jsonb_populate_record(null::" + tablo + ", to_jsonb(t) || " + degisen + ")).* from " + tablo + " t where id = 3401;";
            // Only rez and folio are copied; no geceleme row is copied, so the new stay 3692 has
            // no night record.
            Veritabani.BaskaBaglantidan(Kopya("rez", "jsonb_build_object('id', 3692, 'no', 3692, 'voucher', 'T3692')")
                                        + Kopya("folio", "jsonb_build_object('id', 3692, 'rezid', 3692)"));
            try
            {
                Assert.True(Veritabani.Bekle(() => Velrevex.Interface.Data.ReadRam<Folio>(3692) != null && Velrevex.Interface.Data.ReadRam<Rez>(3692) != null));
                var rez = Velrevex.Interface.Data.ReadRam<Rez>(3692);

                // The day and month are joined as plain integers, without padding. A stay from 5
                // March to 8 March gives "5-3/8-3-".
                Assert.Equal(rez.CinTarih.Day + "-" + rez.CinTarih.Month + "/" + rez.CoutTarih.Day + "-" + rez.CoutTarih.Month + "-",
                             MahsupHazirla.folioAciklamaVer(3692, 3610, DepartmanTipi.KonaklamaVergisi));
                Assert.Equal("Konaklama", MahsupHazirla.folioAciklamaVer(3692, 3610, DepartmanTipi.Oda));
            }
            finally
            {
                // The folio is deleted before the rez that its rezid points to.
                Veritabani.BaskaBaglantidan("delete from folio where id = 3692; delete from rez where id = 3692");
            }
        }

        [Fact]
        public void A_log_entry_made_with_new_is_inserted_by_its_own_save()
        {
            // TextLog.WriteToIslemLog*: a new IslemLog, read through no repository, saved with IKaydetRun.
            string baslik = "Log " + Guid.NewGuid().ToString("N").Substring(0, 8);
            TextLog.WriteToIslemLogSync(baslik, "kayıt");

            // Exactly one row is expected: the log entry was inserted once, by its own save.
            Assert.Single(Velrevex.Interface.Data.ReadSrv<IslemLog>(l => l.Baslik == baslik));
        }

        [Fact]
        public void A_stay_extension_saved_by_the_model_is_listed_in_the_hotel_status()
        {
            OnburoParams.OnburoTarihi = DateTime.Today; // as AnaForm sets it from onbparam 1
            IRenvivelParam p = new BasitParams();
            // A fresh room code lets the hotel status check below match only this test's room.
            string kod = "U" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var oda = new Oda { Kodu = kod, Adi = "Uzatma", Kapasite = 2, SirketId = 1,
                                OdaTemiz = new OdaTemiz { Kodu = kod, Adi = "Temiz", Temiz = TipOdaTemiz.Temiz, SirketId = 1 } };
            // The room is saved first so that oda.Id exists before the night below refers to it.
            Assert.True(oda.IKaydetRun(ref p));
            var rez = (Rez)VelrevexDbManager.Instance.CreateModel(typeof(Rez));
            rez.Adi = "Uzatma Testi";
            rez.SirketId = 1;
            rez.SatisTarih = rez.CinTarih = DateTime.Today;
            rez.CoutTarih = DateTime.Today.AddDays(2);
            rez.Status = TipRezStatus.Confirmed;
            rez.Gecelemeler.Add(new Geceleme { Gun = GenelStaticler.NullDay, SirketId = 1, OdaId = oda.Id });
            rez.UzatmaDataYaz(DateTime.Today.AddDays(1), rez.CoutTarih);
            Assert.True(rez.IKaydetRun(ref p));

            var sonIslemler = new HotelStatusIslem(null, false).SonIslemler();

            // The extension written by UzatmaDataYaz and saved with the reservation must show up
            // as an "Uzatma" entry on this room.
            Assert.Contains(sonIslemler, s => s.IslemTipi == "Uzatma" && s.Oda == oda.Kodu);
        }

        /// <summary>
        /// The pricing rows' offer check (SipHrkDetayService.CreateSipHrkTeklifValidation over a
        /// list) checks each row with no offer of its own: a row passes.
        /// </summary>
        [Fact]
        public void The_pricing_rows_offer_check_passes_a_row_checked_without_an_offer()
        {
            // The row carries an empty SipHrkDetay and a fresh OperationResult. Both the overall
            // result and the row's own result must come back true.
            var satir = new Velrevex.Data.Model.SipHrkDetayView { SipHrkDetay = new Velrevex.Data.Model.Stok.SipHrkDetay(), ViewOperationResult = new OperationResult() };
            using (var ctx = new VelrevexContext())
            {
                var sonuc = new SipHrkDetayService(ctx).CreateSipHrkTeklifValidation(new System.Collections.Generic.List<Velrevex.Data.Model.SipHrkDetayView> { satir });

                Assert.True(sonuc.OperationResultStatus);
                Assert.True(satir.ViewOperationResult.OperationResultStatus);
            }
        }

        /// <summary>
        /// The reservations booked with a discount-type-1 package (MahsupHazirla.EbRezListHazirla)
        /// are read while the program's shared connection is open, and that connection still serves.
        /// </summary>
        [Fact]
        public void The_reservations_with_a_discount_type_1_package_are_listed()
        {
            // The script adds discount type 3693 of type 1, package 3693 of that type, and an
            // hesayr row that ties the package to night 3401. For that reason 3401 is expected in
            // EbRezList.
            Veritabani.BaskaBaglantidan("insert into paketindirimtipi (id, indirimtipi, kodu, pasif, sirketid, guncellemetarihi, silinmis) values (3693, 1, 'EB3693', false, 1, now(), false);"
                + "insert into paket (id, paketindirimtipiid, oran, tutar, guncellemetarihi, silinmis) values (3693, 3693, 10, 0, now(), false);"
                + "insert into hesayr (id, paketid, gecelemeid, tutar, sirketid, guncellemetarihi, silinmis) values (3693, 3693, 3401, 10, 1, now(), false)");
            try
            {
                MahsupHazirla.EbRezListHazirla();

                Assert.Contains(3401, MahsupHazirla.EbRezList);
                // Running a scalar query on the shared connection after the listing shows that the
                // connection still answers.
                Assert.Equal(1, datastatic.staticbag.Scalar("select 1"));
            }
            finally
            {
                // Rows are deleted in the reverse order of their inserts: hesayr, then paket, then
                // paketindirimtipi.
                Veritabani.BaskaBaglantidan("delete from hesayr where id = 3693; delete from paket where id = 3693; delete from paketindirimtipi where id = 3693");
            }
        }

        /// <summary>
        /// An agency's contract occupancy (RenvivelDolulukLinqlar.KontenjanDoluluk) over a contract
        /// of one price type (copies of db/61's board): its quota nights hold 5 rooms tomorrow and 3
        /// the day after, and a stay (db/28's 3401) books 2 rooms of that price type tomorrow.
        /// </summary>
        [Fact]
        public void A_contract_occupancy_day_holds_its_booked_rooms_and_that_day_s_quota()
        {
            string Kopya(string tablo, int id, string degisen) =>
                "insert into " + tablo + " select (jsonb_populate_record(null::" + tablo + ", to_jsonb(t) || " + degisen + ")).* from " + tablo + " t where id = " + id + ";";
            // Gece copies night 3402 under a new id and moves it to price type 3694, with further
            // overrides taken from degisen.
            string Gece(int id, string degisen) => Kopya("geceleme", 3402, "jsonb_build_object('id', " + id + ", 'fiyatkonumid', 3694, " + degisen + ")");
            // The script chains copies together: price type 3694, contract 3694, its board, the
            // board's link to the price type, and agency 3694 on that contract. Nights 3694 and
            // 3695 have no rezid, so they are quota rows of 5 and 3 rooms. Night 3696 keeps 3402's
            // reservation and books 2 rooms tomorrow.
            Veritabani.BaskaBaglantidan(Kopya("fiyatkonum", 3000, "jsonb_build_object('id', 3694, 'kodu', 'K3694')")
                                        + Kopya("tumbilbord", 61000, "jsonb_build_object('id', 3694, 'kodu', 'K3694')")
                                        + Kopya("bilbord", 61000, "jsonb_build_object('id', 3694, 'tumbilbordid', 3694)")
                                        + Kopya("bilbordfiyatkonum", 61000, "jsonb_build_object('id', 3697, 'bilbordid', 3694, 'fiyatkonumid', 3694)")
                                        + Kopya("acenta", 3000, "jsonb_build_object('id', 3694, 'kodu', 'K3694', 'tumbilbordid', 3694)")
                                        + Gece(3694, "'rezid', null, 'bilbordid', 3694, 'gun', current_date + 1, 'odasayisi', 5")
                                        + Gece(3695, "'rezid', null, 'bilbordid', 3694, 'gun', current_date + 2, 'odasayisi', 3")
                                        + Gece(3696, "'gun', current_date + 1, 'odasayisi', 2"));
            try
            {
                OnburoParams.OnburoTarihi = DateTime.Today;
                Assert.True(Veritabani.Bekle(() => Velrevex.Interface.Data.ReadRam<Acenta>(3694) != null && Velrevex.Interface.Data.ReadRam<Bilbord>(3694) != null
                                                   && new[] { 3694, 3695, 3696 }.All(id => Velrevex.Interface.Data.ReadRam<Geceleme>(id) != null)));

                // The range runs from today to three days ahead for price type 3694 and agency
                // 3694, and exactly one contract is expected.
                var kontrat = Velrevex.Data.RenvivelDolulukLinqlar.KontenjanDoluluk(new KontenjanParametre { ilktar = DateTime.Today, sontar = DateTime.Today.AddDays(3), fiyatkonumid = 3694, AcentaId = 3694 }).Single();

                // Only tomorrow is expected as a day, even though the quota row for the day after
                // also holds 3 rooms.
                var gun = Assert.Single(kontrat.Doluluk);
                Assert.Equal(DateTime.Today.AddDays(1), gun.Tarih);
                // The 2 rooms come from the booked night 3696, and the 5 from quota night 3694 on
                // the same day.
                Assert.Equal(2, gun.OtelDoluOda);
                Assert.Equal(5, gun.OtelHazirOda);
            }
            finally
            {
                // Rows are deleted from the nights and agency up to the price type, the reverse of
                // the order they were inserted in.
                Veritabani.BaskaBaglantidan("delete from geceleme where id in (3694, 3695, 3696); delete from acenta where id = 3694; delete from bilbordfiyatkonum where id = 3697;"
                                            + "delete from bilbord where id = 3694; delete from tumbilbord where id = 3694; delete from fiyatkonum where id = 3694");
            }
        }

        /// <summary>
        /// A restaurant's daily a-la-carte report (CrmAlacarteService.RestaurantGunlukRezervasyonRaporuOlustur)
        /// on a day without bookings, with the allergy survey settings left empty (a cleared value in
        /// the CRM settings): the report comes back, empty.
        /// </summary>
        [Fact]
        public void The_daily_a_la_carte_report_is_made_with_the_allergy_settings_left_empty()
        {
            // The current value of each setting is kept, keyed by its type, so that the finally
            // block can put it back.
            var eski = new[] { CrmParamTip.AlerjenNotuAnketTemasi, CrmParamTip.OlumluCevapIcerikId }.ToDictionary(t => t, CrmParam.GetParam);
            foreach (var t in eski.Keys)
                Assert.True(CrmParam.PutParam(t, ""));
            try
            {
                // The wait lasts until reads of both settings return the cleared value.
                Assert.True(Veritabani.Bekle(() => CrmParam.GetParam(CrmParamTip.AlerjenNotuAnketTemasi) == "" && CrmParam.GetParam(CrmParamTip.OlumluCevapIcerikId) == ""));
                using (var ctx = new VelrevexContext())
                    Assert.Empty(new Velrevex.Data.Model.Services.CrmServices.CrmAlacarteService(ctx).RestaurantGunlukRezervasyonRaporuOlustur(4500, DateTime.Today.AddDays(-30)));
            }
            finally
            {
                // A setting that was null before is written back as an empty string.
                foreach (var t in eski)
                    CrmParam.PutParam(t.Key, t.Value ?? "");
            }
        }

        /// <summary>
        /// A list opened on one field's value (BaseListeForm's "Type@Field=Value", through
        /// VelrevexDbManager.GetTableKisitli with the equal operator) holds the rows with that value.
        /// </summary>
        [Fact]
        public void A_list_filtered_on_a_field_value_holds_the_rows_with_that_value()
        {
            var filtre = new RaporFiltre { TabloAdi = "Kullanici" };
            // The value is given as the text "1" with the equals operator, the way a
            // "Kullanici@Id=1" list would pass it.
            filtre.kisitlar.Add(new RaporFiltreKisitlar { Propname = "Id", KisitValue = "1", FiltreOperator = TipFiltreOperator.Esittir });

            // Exactly the one user with Id 1 is expected, and no other row.
            Assert.Equal(new[] { 1 }, VelrevexDbManager.Instance.GetTableKisitli<Kullanici>(filtre).Select(k => k.Id).ToArray());
        }
    }
}
