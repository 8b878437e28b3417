using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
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

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// The front office's invoices and the screens that read the posting department of a date
    /// (GetParam.GetPostingDep: the postingtarih row covering it, else onbparam 13): db/65's and
    /// db/66's rows.
    /// </summary>
    [Collection("Veritabani")]
    public class FaturaTests
    {
        static object Deger(string sql, params object[] degerler)
        {
            using (var db = new NpgsqlConnection(Veritabani.TestDb))
            using (var cmd = new NpgsqlCommand(sql, db))
            {
                db.Open();
                for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("p" + i, degerler[i]);
                return cmd.ExecuteScalar();
            }
        }

        static DateTime CalismaTarihi() =>
            OnburoParams.OnburoTarihi = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi).First().Deger);

        /// <summary>
        /// The invoice list (menu row 1128) opens on the load day with no message: its start asks
        /// the posting department of the working date, which db/28's postingtarih row covers
        /// (before, the rows were not in RAM, where GetParam reads them, and onbparam 13 was not
        /// seeded: "10 sefer veri okunamadi ----Depkod").
        /// </summary>
        [Fact]
        public void FaturaListesi_YuklemeGunuAcilir()
        {
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var onceki = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            try
            {
                CalismaTarihi();
                using (var liste = new FrmFaturaListesi())
                {
                    liste.Show();
                    Application.DoEvents();
                    Assert.Empty(mesajlar.Mesajlar);
                    liste.Close();
                }
            }
            finally { GenelStaticler.UserMessages = onceki; }
        }

        /// <summary>
        /// FrmFiyatHesaplaYeni (menu row 1147): Listele lists the stays updated today whose posted
        /// nights differ from their contract, among them db/65's stay 6510 (two nights at agency
        /// WEB's 1000, posted at 1000 and 900: 2000 to post, 1900 posted); its row chosen, its nights
        /// show what was posted against the contract. Listele reads the credit-card department it
        /// leaves out (onbparam 531: it threw NullReferenceException), the posting departments
        /// (13 and the postingtarih row of 2023-07-10 its SQL names) and the room department (532).
        /// </summary>
        [Fact]
        public void FiyatHesapla_ListeleBasilanGeceleriAnlasmaylaGosterir()
        {
            var gun = CalismaTarihi();
            using (var form = new FrmFiyatHesaplaYeni())
            {
                form.Show();
                Application.DoEvents();
                Kontroller(form).OfType<Button>().Single(b => b.Text == "Listele").PerformClick();
                Application.DoEvents();
                var liste = (VelrevexGridControl)form.Controls.Find("grid2", true).Single();
                int satir = Enumerable.Range(0, liste.gvListe.DataRowCount).Single(h => Convert.ToString(liste.gvListe.GetRowCellValue(h, "Rezid")) == "6510");
                Assert.Equal(2000m, Convert.ToDecimal(liste.gvListe.GetRowCellValue(satir, "Basması Gereken Tutar")));
                Assert.Equal(1900m, Convert.ToDecimal(liste.gvListe.GetRowCellValue(satir, "Bastığı Tutar")));
                Assert.Equal(100m, Convert.ToDecimal(liste.gvListe.GetRowCellValue(satir, "Fark")));
                liste.gvListe.FocusedRowHandle = satir;
                Application.DoEvents();
                var geceler = (VelrevexGridControl)form.Controls.Find("grid1", true).Single();
                var gorunen = Enumerable.Range(0, geceler.gvListe.DataRowCount).ToDictionary(h => Convert.ToDateTime(geceler.gvListe.GetRowCellValue(h, "tarih")),
                    h => string.Join("/", new[] { "basılan", "anlasma", "fark" }.Select(k => Convert.ToDecimal(geceler.gvListe.GetRowCellValue(h, k)).ToString("0"))));
                Assert.Equal(new Dictionary<DateTime, string> { { gun.AddDays(-2), "1000/1000/0" }, { gun.AddDays(-1), "900/1000/100" } }, gorunen);
                Assert.True(ListeTests.SatirGorunur(form, geceler));
                form.Close();
            }
        }
    }
}
