using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Tests.Desktop
{
    /// <summary>The desktop's editors and list grid over the DevExpress stand-in (run under Xvfb).</summary>
    [Collection("Veritabani")]
    public class EditorGridTests
    {
        [Fact]
        public void IskontoSatiri_ModeliGosterirGeriYazarVeTutarGirilinceOraniSifirlar()
        {
            var iskonto = new Iskonto { Oran = 10 };
            using (var form = new Form())
            {
                var satir = new TekIskonto("1", iskonto);
                form.Controls.Add(satir);
                form.Show();
                var oran = (TextEdit)satir.Controls.Find("oran", true).Single();
                var tutar = (TextEdit)satir.Controls.Find("tutar", true).Single();
                Assert.Equal(10f, oran.EditValue);

                tutar.Focus();
                tutar.EditValue = 50d;
                Assert.Equal(50d, iskonto.Tutar);

                oran.Focus();
                Assert.Equal(0f, iskonto.Oran);
            }
        }

        [Fact]
        public void ListeGridi_OdakSatiriniVeHucreleriniVerirOlaylariniAcar()
        {
            var kartlar = new List<LoyalityCard> { new LoyalityCard { Adi = "Altın" }, new LoyalityCard { Adi = "Gümüş" } };
            using (var form = new XtraForm())
            {
                var grid = new VelrevexGridControl { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                form.Show();
                grid.Glink = new LinkIlist { DataSource = kartlar };
                var gv = grid.gvListe;
                int odak = 0, hucre = 0;
                gv.FocusedRowChanged += (s, e) => odak++;
                gv.CellValueChanged += (s, e) => hucre++;

                gv.FocusedRowHandle = 1;
                Assert.Same(kartlar[1], gv.GetFocusedRow());
                Assert.Equal("Gümüş", gv.GetRowCellValue(gv.FocusedRowHandle, "Adi"));

                gv.SetRowCellValue(0, gv.Columns["Adi"], "Bronz");
                Assert.Equal("Bronz", kartlar[0].Adi);
                Assert.Equal(1, odak);
                Assert.Equal(1, hucre);
            }
        }

        /// <summary>FrmCrmHrk: a click on the "Sağlık" tab of its strip shows that page where the pages are.</summary>
        [Fact]
        public void CrmHareketleri_SekmeTiklanincaSayfasiGorunur()
        {
            using (var form = new Velrevex.Crm.FrmCrmHrk { Size = new Size(1000, 600) })
            {
                form.Show();
                Application.DoEvents();
                var sekmeler = (DevExpress.XtraBars.Navigation.TabPane)form.Controls.Find("tabBtns", true).Single();
                var saglik = form.Controls.Find("tabSaglik", true).Single();
                var tikla = typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                for (int x = 2; x < sekmeler.Width && sekmeler.SelectedPage != saglik; x += 5)
                    tikla.Invoke(sekmeler, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, 12, 0) });
                Application.DoEvents();
                var gorunen = ListeTests.Gorunen(form, saglik, new Point(saglik.Width / 2, saglik.Height / 2));
                Assert.True(gorunen == saglik || saglik.Contains(gorunen));
                form.Close();
            }
        }
    }
}
