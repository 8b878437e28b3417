using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Velrevex.Base.Components;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;
using static Velrevex.Tests.Onburo.RezIslemTests;
using static Velrevex.Tests.Yardimci;
using static Velrevex.Tests.Onburo.RezYasamTests;

namespace Velrevex.Tests.Onburo
{
    /// <summary>What a stay's nights are priced at, and what its folio is charged for them.</summary>
    [Collection("Veritabani")]
    public class KonaklamaFiyatTests
    {
        /// <summary>The room nights (the reservation's postings, IslemKaynakTipi.Rezervasyon) on the stay's folios, by date: their amounts.</summary>
        internal static Dictionary<DateTime, List<double>> OdaGeceleri(int rezId)
        {
            var geceler = new Dictionary<DateTime, List<double>>();
            using (var db = new NpgsqlConnection(Veritabani.TestDb))
            using (var cmd = new NpgsqlCommand("select h.tarih, h.tutar from hrk h join folio f on f.id = h.folioid where f.rezid = @r and h.islemkaynaktipi = @t and not h.silinmis order by h.tarih", db))
            {
                db.Open();
                cmd.Parameters.AddWithValue("r", rezId);
                cmd.Parameters.AddWithValue("t", (int)IslemKaynakTipi.Rezervasyon);
                using (var oku = cmd.ExecuteReader())
                    while (oku.Read())
                    {
                        if (!geceler.ContainsKey(oku.GetDateTime(0))) geceler[oku.GetDateTime(0)] = new List<double>();
                        geceler[oku.GetDateTime(0)].Add(oku.GetDouble(1));
                    }
            }
            return geceler;
        }

        /// <summary>
        /// A new reservation typed in OzelForm (the menu's) for two nights at a fixed 500 a night
        /// ("Sabit" ticked, agency WALK without a price list) in room 104, on a working date with
        /// nothing else to arrive or leave; checked in from the list's row menu, then two ends of day.
        /// Each night is on its folio at 500, once: the save and the check-in post the arrival night,
        /// end of day posts it again (the same movement) and the second night.
        /// </summary>
        [Fact]
        public void SabitFiyatliKonaklama_HerGeceFoliosunaBirKezYansir()
        {
            var asil = CalismaTarihi();
            var gun = asil.AddDays(40);
            string voucher = "S" + DateTime.Now.Ticks % 100000000;
            int rezId = 0;
            try
            {
                Assert.True(TarihiYap(gun));
                var oncekiMesajlar = GenelStaticler.UserMessages;
                GenelStaticler.UserMessages = new TanimFormTests.KayitliMesajlar();
                var form = (OzelForm)Activator.CreateInstance(typeof(OzelForm));
                try
                {
                    form.Show();
                    Pump(() => form.ViewModel is RezViewer rv && rv.rez == form.AnaModel);
                    var ayarla = new Action<string, object>((ad, deger) => ((DevExpress.XtraEditors.BaseEdit)form.Controls.Find(ad, true).Single()).EditValue = deger);
                    ayarla("rezCinTarihDateEdit", gun);
                    ayarla("rezCoutTarihDateEdit", gun.AddDays(2));
                    foreach (var ad in new[] { "gecelemeAcentaIdLookUpEditRenvivel", "gecelemeOdaKonumIdLookUpEditRenvivel", "gecelemePansiyonIdLookUpEditRenvivel", "gecelemeFiyatKonumIdLookUpEditRenvivel", "rezDovizIdLookUpEditRenvivel" })
                        ayarla(ad, 3000);
                    ayarla("rezVoucherTextEditRenvivel", voucher);
                    ayarla("rezGunlukTutarTextEdit", 500);
                    // Room 104, picked by the code its drop-down shows among the vacant rooms.
                    var oda = (DevExpress.XtraEditors.LookUpEditBase)form.Controls.Find("blokajSearchLookupEdit1", true).Single();
                    oda.EditValue = oda.Properties.GetKeyValueByDisplayText("104");
                    Assert.Equal(31002, Convert.ToInt32(oda.EditValue));
                    // "Sabit" clicked, as a user ticks it: written back as the focus leaves it.
                    var sabit = (DevExpress.XtraEditors.CheckEdit)form.Controls.Find("rezSabitFiyatCheckEditRenvivel", true).Single();
                    form.ActiveControl = sabit;
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(sabit, new object[] { EventArgs.Empty });
                    form.ActiveControl = form.Controls.Find("rezVoucherTextEditRenvivel", true).Single();
                    Assert.True(((Rez)form.AnaModel).SabitFiyat);
                    Assert.True(form.ValidateChildren());
                    form.funcButon1.Buttonlar.OfType<VelrevexSimpleButton>().Single(b => b.Text == "Kaydet").PerformClick();
                    Assert.True(form.RezIslemTamamlandimi);
                }
                finally
                {
                    GenelStaticler.UserMessages = oncekiMesajlar;
                    form.Close();
                    Application.DoEvents();
                    form.Dispose();
                }
                rezId = Convert.ToInt32(Deger("select id from rez where voucher = @p0", voucher));
                // The program learns of it, with its room, from the database's change notices.
                Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<Rez>(rezId)?.DefGeceleme2()?.OdaId == 31002; }));
                Assert.True(SatirIslemi(rezId, "ICin", out var mesajlar), string.Join("|", mesajlar));
                Assert.Equal((int)TipRezStatus.Cin, Durum(rezId));
                GunSonu();
                // The next day's end of day once the program has the new working date.
                Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return CalismaTarihi() == gun.AddDays(1); }));
                GunSonu();
                Assert.Equal(gun.AddDays(2).ToString("yyyy-MM-dd"), Deger("select deger from onbparam where parametre = 1"));
                var geceler = OdaGeceleri(rezId);
                Assert.Equal(new[] { gun, gun.AddDays(1) }, geceler.Keys.ToArray());
                Assert.All(geceler.Values, tutarlar => Assert.Equal(new List<double> { 500 }, tutarlar));
                // Its folio, opened from the folio list's row, shows them where a user sees its grid.
                var gorunen = new List<string>();
                ListedenAcmaTests.CiftTikla(new FrmFolioList(), (v, h) => (v.GetRow(h) as SqlFolioOrtak)?.RezId == rezId && (v.GetRow(h) as SqlFolioOrtak)?.folio_tipi == 1, f =>
                {
                    if (!(f is FrmFolio) || (((FrmFolio)f).AnaModel as Rez)?.Id != rezId) return false;
                    var grid = Kontroller(f).OfType<VelrevexGridControl>().FirstOrDefault(g => Gorunur(g, new System.Drawing.Point(20, Math.Min(g.Height - 5, 30))));
                    gorunen = grid == null ? new List<string>() : Enumerable.Range(0, grid.gvListe.DataRowCount).Select(h => grid.gvListe.GetRow(h) as FolioList)
                        .Where(h => h?.IslemTipi == IslemTipi.Borc).Select(h => h.Tarih.ToString("yyyy-MM-dd") + " " + h.TutarTL).ToList();
                    return gorunen.Count == 2;
                }).Dispose();
                Assert.Equal(new[] { gun.ToString("yyyy-MM-dd") + " 500", gun.AddDays(1).ToString("yyyy-MM-dd") + " 500" }, gorunen.OrderBy(x => x));
            }
            finally
            {
                // The stay leaves the front office's lists (in house at a date no other test uses).
                if (rezId > 0) Veritabani.BaskaBaglantidan("update rez set status = @p0, silinmis = true where id = @p1", (int)TipRezStatus.Cout, rezId);
                TarihiYap(asil);
            }
        }

        /// <summary>
        /// The stay's "Uzatma" from the list's row menu (FrmUzatma) on db/31's stay 31000 (a fixed
        /// 100 a night): one night more, with the note. The night it adds is priced as the stay's
        /// other nights: each has its daily price as its price row.
        /// </summary>
        [Fact]
        public void Uzatma_EklenenGeceDigerGecelerGibiFiyatlanir()
        {
            CalismaTarihi();
            var cikis = Convert.ToDateTime(Deger("select couttarih from rez where id = 31000"));
            bool kaydedildi = false;
            Assert.True(SatirIslemi(31000, "IExtention", out var mesajlar, f =>
            {
                if (!(f is FrmUzatma uzatma) || uzatma.AnaModel?.Id != 31000 || kaydedildi) return kaydedildi;
                ((DevExpress.XtraEditors.BaseEdit)f.Controls.Find("rezCoutTarihDateEdit", true).Single()).EditValue = cikis.AddDays(1);
                f.Controls.Find("rezAciklamaTextEditRenvivel", true).Single().Text = "Bir gece daha";
                Assert.True(f.ValidateChildren());
                ((Velrevex.Base.Forms.BaseTanimForm)f).funcButon1.Buttonlar.OfType<VelrevexSimpleButton>().Single(b => b.Text == "Kaydet").PerformClick();
                return kaydedildi = true;
            }));
            Assert.Equal(cikis.AddDays(1), Convert.ToDateTime(Deger("select couttarih from rez where id = 31000")));
            double gunluk = Convert.ToDouble(Deger("select gunluktutar from rez where id = 31000"));
            var geceler = new Dictionary<DateTime, double>();
            using (var db = new NpgsqlConnection(Veritabani.TestDb))
            using (var cmd = new NpgsqlCommand("select g.gun, coalesce(sum(h.tutar), 0) from geceleme g left join hesayr h on h.gecelemeid = g.id and not h.silinmis " +
                                               "where g.rezid = 31000 and not g.silinmis and g.gun <> '1900-01-01' group by g.gun", db))
            {
                db.Open();
                using (var oku = cmd.ExecuteReader())
                    while (oku.Read()) geceler[oku.GetDateTime(0)] = oku.GetDouble(1);
            }
            Assert.Contains(cikis, geceler.Keys);
            Assert.All(geceler.Values, tutar => Assert.Equal(gunluk, tutar));
        }

        /// <summary>
        /// db/66's stay 6600 (in house, two nights at a fixed 1000) saved in its card with only a new voucher keeps 1000 on
        /// each night. The voucher and the folio are put back after.
        /// </summary>
        [Fact]
        public void SabitFiyatliKonaklama_VoucherDegisinceGeceFiyatiKalir()
        {
            string voucher = "V" + DateTime.Now.Ticks % 100000000;
            int sonHrk = Convert.ToInt32(Deger("select max(id) from hrk"));
            bool gorunur = false;
            try
            {
                Ortamda(mesajlar => RezIslemTests.Kartta(6600, form =>
                {
                    Ayarla(form, "rezVoucherTextEditRenvivel", voucher);
                    gorunur = Gorunur(form.Controls.Find("rezVoucherTextEditRenvivel", true).Single(), new System.Drawing.Point(5, 5));
                    Assert.True(form.ValidateChildren());
                    Kaydet(form);
                    Assert.True(form.RezIslemTamamlandimi, string.Join("|", mesajlar.Mesajlar));
                }));
                Assert.True(gorunur);
                Assert.Equal(voucher + ": 1000/1000", Deger("select r.voucher || ': ' || string_agg(h.tutar::text, '/' order by g.gun) from rez r join geceleme g on g.rezid = r.id " +
                                                           "join hesayr h on h.gecelemeid = g.id and not h.silinmis where r.id = 6600 and not g.silinmis and g.gun <> '1900-01-01' group by r.voucher"));
            }
            finally
            {
                Deger("update rez set voucher = 'SEED6600' where id = 6600");
                Deger("delete from hrk where folioid = 6600 and id > @p0", sonHrk);
            }
        }
    }
}
