using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.DevTools.ChartManagerFolder;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Desktop;
using Xunit;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// The front office's report screens on db/74's report definitions, opened from their menu rows
    /// (Ön Büro > Raporlar) and run with their Rapor button on the default filters, over the stays
    /// db/28 and db/31 seed (rooms 101-105, stays in house since yesterday, one staying two nights more).
    /// </summary>
    [Collection("Veritabani")]
    public class OnburoRaporTests
    {
        /// <summary>Opens the screen as the ribbon does (an MDI child) and presses its report's Rapor button.</summary>
        static void RaporCalistir(Form form, Action<Form> bak)
        {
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
            RaporCalistir(new FrmDolulukGrafikSql(), form =>
            {
                var sekme = Yardimci.Kontroller(form).OfType<DevExpress.XtraTab.XtraTabPage>().First(p => p.Text.EndsWith(" Grafik Raporu"));
                var grafik = Yardimci.Kontroller(sekme).OfType<DevExpress.XtraCharts.ChartControl>().Single();
                var noktalar = ((IEnumerable<ChartModel>)grafik.DataSource).ToList();
                string gun = OnburoParams.OnburoTarihi.ToShortDateString(), yarin = OnburoParams.OnburoTarihi.AddDays(1).ToShortDateString();
                Assert.Equal(2, noktalar.Single(n => n.Series == "Dolu" && n.ChartKey == gun).ChartValue);
                Assert.Equal(1, noktalar.Single(n => n.Series == "Dolu" && n.ChartKey == yarin).ChartValue);
                Assert.Equal(4, noktalar.Single(n => n.Series == "Boş" && n.ChartKey == gun).ChartValue);
                Assert.Equal(31, noktalar.Count(n => n.Series == "Dolu"));
                Assert.Same(grafik, ListeTests.Gorunen(form, grafik, new Point(grafik.Width / 2, grafik.Height / 2)));
            });
        }

        /// <summary>
        /// The upgrade report (K011, the last week) lists, under its own banner and captions, the
        /// stays in house that arrived in those days with their room and agency.
        /// </summary>
        [Fact]
        public void UpgradeRaporu_HaftaninKonaklamalariniListeler()
        {
            RaporCalistir(new FrmUpgradeRaporu(), form =>
            {
                // Its result tab, which the user opens.
                var sekme = Yardimci.Kontroller(form).OfType<DevExpress.XtraTab.XtraTabPage>().Single(p => p.Text == "Upgrade Takip Raporu");
                ((DevExpress.XtraTab.XtraTabControl)sekme.Parent).SelectedTabPage = sekme;
                Application.DoEvents();
                var grid = Yardimci.Kontroller(sekme).OfType<Velrevex.Base.Components.VelrevexGridControl>().Single();
                var tablo = (System.Data.DataTable)grid.DataSource;
                var satir = tablo.Rows.Cast<System.Data.DataRow>().Single(r => Convert.ToString(r["rez_id"]) == "3401");
                Assert.Equal("101", satir["oda_kodu"]);
                Assert.Equal("Walk In", satir["acenta_adi"]);
                Assert.Equal("RAPORU", tablo.Rows[0]["acenta_adi"]);
                Assert.True(ListeTests.SatirGorunur(form, grid));
            });
        }
    }
}
