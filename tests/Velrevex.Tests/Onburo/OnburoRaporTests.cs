using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.DevTools.ChartManagerFolder;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Tests.Desktop;
using Xunit;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// The front office's report screens on db/74's report definitions, opened from their menu rows
    /// (Ön Büro > Raporlar, 1157 and 1158) as the ribbon opens them and run with their Rapor button on
    /// the default filters, over the stays db/28 and db/31 seed (rooms 101-105, stays in house since
    /// yesterday, one staying two nights more) and db/30's upgrade.
    /// </summary>
    [Collection("Veritabani")]
    public class OnburoRaporTests
    {
        /// <summary>Opens the menu row's screen as the ribbon does (an MDI child) and presses its report's Rapor button.</summary>
        static void RaporCalistir(int menuId, Action<Form> bak)
        {
            var form = Yardimci.MenuEkrani(menuId);
            var oncekiTarih = OnburoParams.OnburoTarihi;
            OnburoParams.OnburoTarihi = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi).First().Deger);
            try
            {
                using (var anaForm = new Form { IsMdiContainer = true, Size = new Size(1500, 1000) })
                {
                    anaForm.Show();
                    form.MdiParent = anaForm;
                    form.Size = new Size(1400, 900);
                    form.Show();
                    Application.DoEvents();
                    // A click on the button's main part (its arrow part opens the report's other views).
                    var rapor = (Button)form.Controls.Find("btn1", true).Single();
                    Cursor.Position = rapor.PointToScreen(new Point(10, rapor.Height / 2));
                    rapor.PerformClick();
                    Application.DoEvents();
                    bak(form);
                    form.Close();
                }
            }
            finally
            {
                OnburoParams.OnburoTarihi = oncekiTarih;
            }
        }

        /// <summary>
        /// The forecast chart (F004, from the working date for 30 days) draws the stays' occupied
        /// rooms per night beside the free ones: two rooms on the working date, one the next night.
        /// </summary>
        [Fact]
        public void DolulukGrafigi_KonaklamalarinOdalariniGecelereCizer()
        {
            RaporCalistir(1157, form =>
            {
                var sekme = Yardimci.Kontroller(form).OfType<DevExpress.XtraTab.XtraTabPage>().First(p => p.Text.EndsWith(" Grafik Raporu"));
                var grafik = Yardimci.Kontroller(sekme).OfType<DevExpress.XtraCharts.ChartControl>().Single();
                var noktalar = ((IEnumerable<ChartModel>)grafik.DataSource).ToList();
                string gun = OnburoParams.OnburoTarihi.ToShortDateString(), yarin = OnburoParams.OnburoTarihi.AddDays(1).ToShortDateString();
                // The rooms the stays not cancelled take that night (a night before their departure, or a
                // day use's day: two seeded on the working date, one the next; tests before this one may
                // have added others) and the rooms in use that day and not out of order.
                Func<DateTime, double> dolu = d => Convert.ToDouble(Yardimci.Deger(
                    "select coalesce(sum(g.odasayisi), 0) from geceleme g join rez r on r.id = g.rezid and not r.silinmis and r.status <> 9 " +
                    "where not g.silinmis and g.gun::date = @p0 and (g.gun::date < r.couttarih::date or r.cintarih::date = r.couttarih::date)", d));
                double hazir = Convert.ToDouble(Yardimci.Deger(
                    "select count(*) from oda o where not o.silinmis and @p0 between coalesce(o.baslangictarihi::date, '-infinity') and coalesce(o.bitistarihi::date, 'infinity') " +
                    "and not exists (select 1 from outoforder oo where oo.odaid = o.id and not oo.silinmis and @p0 between oo.bastarih::date and oo.bittarih::date)",
                    OnburoParams.OnburoTarihi.Date));
                Assert.True(dolu(OnburoParams.OnburoTarihi) >= 2);
                Assert.Equal(dolu(OnburoParams.OnburoTarihi), noktalar.Single(n => n.Series == "Dolu" && n.ChartKey == gun).ChartValue);
                Assert.Equal(dolu(OnburoParams.OnburoTarihi.AddDays(1)), noktalar.Single(n => n.Series == "Dolu" && n.ChartKey == yarin).ChartValue);
                Assert.Equal(hazir - dolu(OnburoParams.OnburoTarihi), noktalar.Single(n => n.Series == "Boş" && n.ChartKey == gun).ChartValue);
                Assert.Equal(31, noktalar.Count(n => n.Series == "Dolu"));
                Assert.Same(grafik, ListeTests.Gorunen(form, grafik, new Point(grafik.Width / 2, grafik.Height / 2)));
            });
        }

        /// <summary>
        /// The upgrade report (K011, the last week) lists the upgrades done in those days (db/30's of
        /// stay 3401, from its Double to the Suite) and, under its own banner and captions, the stays
        /// in house that arrived in those days with their room and agency; those of no fixed price are
        /// priced by fiyathesapla (seeded ones have no rate for their nights).
        /// </summary>
        [Fact]
        public void UpgradeRaporu_HaftaninUpgradeleriniVeKonaklamalariniListeler()
        {
            RaporCalistir(1158, form =>
            {
                // Its result tab, which the user opens.
                var sekme = Yardimci.Kontroller(form).OfType<DevExpress.XtraTab.XtraTabPage>().Single(p => p.Text == "Upgrade Takip Raporu");
                ((DevExpress.XtraTab.XtraTabControl)sekme.Parent).SelectedTabPage = sekme;
                Application.DoEvents();
                var grid = Yardimci.Kontroller(sekme).OfType<Velrevex.Base.Components.VelrevexGridControl>().Single();
                var tablo = (System.Data.DataTable)grid.DataSource;
                var satirlar = tablo.Rows.Cast<System.Data.DataRow>().Where(r => Convert.ToString(r["rez_id"]) == "3401").ToList();
                var upgrade = satirlar.Single(r => Convert.ToString(r["Yeni Oda Konum"]) == "Suite");
                Assert.Equal("Double", upgrade["Eski Oda Konum"]);
                Assert.Equal("20", upgrade["Alinan Upgrade Ucreti"]);
                Assert.Equal("Misafir talebi", upgrade["Aciklama"]);
                var satir = satirlar.Single(r => Convert.ToString(r["Yeni Oda Konum"]) == "");
                Assert.Equal("101", satir["oda_kodu"]);
                // fiyathesapla's one row for a stay without a rate (its check-in day, step 0, amount 0), as PostgreSQL writes it.
                Assert.Equal("(" + DateTime.ParseExact((string)satir["rez_cintarih"], "dd-MM-yyyy", null).ToString("yyyy-MM-dd") + ",,,0,,0)", satir["Aciklama"]);
                Assert.Equal("Walk In", satir["acenta_adi"]);
                int afis = tablo.Rows.IndexOf(tablo.Rows.Cast<System.Data.DataRow>().Single(r => Convert.ToString(r["acenta_adi"]) == "RAPORU"));
                Assert.True(tablo.Rows.IndexOf(upgrade) < afis && afis < tablo.Rows.IndexOf(satir));
                Assert.True(ListeTests.SatirGorunur(form, grid));
            });
        }

        /// <summary>A combo filter of manual values whose list code has no stored list shows an empty list.</summary>
        [Fact]
        public void ManuelDegerFiltresi_KayitliListesiYoksaBosListeGosterir()
        {
            var filtre = new MemFiltreler { raporFiltre = new RaporFiltre { Id = 1, AlanAdi = "Durum", KontrolAdi = "ComboBox", Kaynak = TipFiltreKaynak.Manual, RaporManuelVeriKodu = "KAYITSIZ" } };
            var combo = new Velrevex.Report.ReportComboBox(filtre);
            Assert.Empty(combo.ilkKontrol.Properties.Items);
        }
    }
}
