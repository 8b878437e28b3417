using System.Collections.Generic;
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
    }
}
