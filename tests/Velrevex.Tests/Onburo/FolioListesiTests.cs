using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Velrevex.Base.Components;
using Velrevex.Interface;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Onburo
{
    /// <summary>Menu rows 1123 (FrmFolioList) and 1101 (OzelForm) over the seeded data, under Xvfb.</summary>
    [Collection("Veritabani")]
    public class FolioListesiTests
    {
        /// <summary>
        /// The folio list shows the room and extra folios of the stays in house (the POS's invoice
        /// folios, tipi 3, are on none of its tabs), with no message. It opens on the room folios' tab.
        /// </summary>
        [Fact]
        public void FolioListesi_KonaklayanlarinFoliolariniGosterir()
        {
            var oncekiMesajlar = GenelStaticler.UserMessages;
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            GenelStaticler.UserMessages = mesajlar;
            try
            {
                var beklenen = new System.Collections.Generic.List<string>();
                using (var con = new NpgsqlConnection(Veritabani.TestDb))
                using (var cmd = new NpgsqlCommand("select f.no from folio f join rez r on r.id = f.rezid where r.status = 7 and r.turu = 1 and f.tipi in (1, 2) and not f.silinmis and f.no is not null", con))
                {
                    con.Open();
                    using (var rd = cmd.ExecuteReader()) while (rd.Read()) beklenen.Add(rd.GetString(0));
                }
                using (var liste = new Velrevex.Onburo.FrmFolioList())
                {
                    liste.Show();
                    Application.DoEvents();
                    var gorunen = Kontroller(liste).OfType<VelrevexGridControl>()
                        .SelectMany(g => Enumerable.Range(0, g.gvListe.DataRowCount).Select(i => g.gvListe.GetRowCellValue(i, "folio_no") as string)).ToList();
                    Assert.Empty(mesajlar.Mesajlar);
                    Assert.All(beklenen, no => Assert.Contains(no, gorunen));
                    // It opens on the room folios' tab its code selects (FirstPanel.Select()): their rows are what a user sees.
                    var odaPaneli = Kontroller(liste).OfType<DevExpress.XtraBars.Docking.DockPanel>().Single(p => p.Text == "Oda Folio Listesi");
                    Assert.True(ListeTests.SatirGorunur(liste, Kontroller(odaPaneli).OfType<VelrevexGridControl>().Single()));
                    liste.Close();
                }
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }
        }

        /// <summary>
        /// The folio panel of a reservation (FolioDetayUC) given no reservation first (a double click on it
        /// then opens nothing), then the in-house stay 3401: it lists 3401's folios under the type, state
        /// and balance columns only, where the user sees them.
        /// </summary>
        [Fact]
        public void FolioDetayi_RezervasyonsuzBasladiktanSonraRezervasyonunFoliolariniGosterir()
        {
            using (var form = new DevExpress.XtraEditors.XtraForm())   // as the program's forms (BaseForm) are
            {
                var detay = new Velrevex.Base.Components.UserContol.FolioDetayUC { Dock = DockStyle.Fill };
                form.Controls.Add(detay);
                form.Show();
                var grid = Kontroller(detay).OfType<VelrevexGridControl>().Single();
                detay.RezId = 0;
                // A double click on the empty panel: no reservation, no folio to open.
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { System.EventArgs.Empty });
                detay.RezId = 3401;
                Application.DoEvents();
                var foliolar = Enumerable.Range(0, grid.gvListe.DataRowCount).Select(h => (Velrevex.Data.Model.Onburo.Folio)grid.gvListe.GetRow(h)).ToList();
                Assert.Contains(foliolar, f => f.Id == 3401);
                Assert.All(foliolar, f => Assert.Equal(3401, f.RezId));
                Assert.Equal(new[] { "Durumu", "FolioBakiyeTutarRam", "Tipi" }, grid.gvListe.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible).Select(c => c.FieldName).OrderBy(x => x));
                Assert.True(ListeTests.SatirGorunur(form, grid));
            }
        }

        /// <summary>
        /// A right click on the in-house stay 3401's folio row shows its actions by their captions
        /// (GenelStaticler's registry, set by each item's Runable) and only those its own checks allow:
        /// not Check In, which a stay already in house refuses.
        /// </summary>
        [Fact]
        public void FolioSatirininMenusuIzinliIslemleriAdlariylaGosterir()
        {
            using (var liste = new Velrevex.Onburo.FrmFolioList())
            {
                liste.Show();
                Application.DoEvents();
                var grid = Kontroller(liste).OfType<VelrevexGridControl>().First(g => Enumerable.Range(0, g.gvListe.DataRowCount).Any(h => g.gvListe.GetRowCellValue(h, "folio_no") as string == "3401-1"));
                grid.gvListe.FocusedRowHandle = Enumerable.Range(0, grid.gvListe.DataRowCount).First(h => grid.gvListe.GetRowCellValue(h, "folio_no") as string == "3401-1");
                var tablo = Kontroller(grid).OfType<DataGridView>().Single();
                var hucre = tablo.GetCellDisplayRectangle(0, grid.gvListe.FocusedRowHandle, false);
                Assert.Same(tablo, grid.GetChildAtPoint(new System.Drawing.Point(hucre.X + 5, hucre.Y + 5)));
                var gorunen = new System.Collections.Generic.List<RenvivelBarButtonItem>();
                grid.puMenuGridControl.Popup += (s, e) => gorunen.AddRange(grid.puMenuGridControl.ItemLinks.Where(l => l.Item.IsVisible).Select(l => (RenvivelBarButtonItem)l.Item));
                typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(tablo, new object[] { new MouseEventArgs(MouseButtons.Right, 1, hucre.X + 5, hucre.Y + 5, 0) });
                Application.DoEvents();   // the grid's MouseClick, which shows the menu, follows the row's right click
                grid.puMenuGridControl.HidePopup();
                Assert.DoesNotContain(gorunen, b => b.mtype == typeof(ICin));
                Assert.Contains(gorunen, b => b.mtype == typeof(IFolioHesapKapat) && b.Caption.Trim() == "Folio Hesap Kapat");
                liste.Close();
            }
        }

        /// <summary>
        /// The reservation form opened from its menu row (no reservation) closes into the form cache
        /// (BaseForm.OnClosing hides it for reuse) without an error.
        /// </summary>
        [Fact]
        public void MenudenAcilanRezervasyonFormuKapanir()
        {
            using (var anaForm = new Form { IsMdiContainer = true })
            {
                anaForm.Show();
                var form = new Velrevex.Onburo.OzelForm { MdiParent = anaForm };
                form.Show();
                Application.DoEvents();
                System.Exception hata = null;
                System.Threading.ThreadExceptionEventHandler yakala = (s, e) => hata = e.Exception;
                Application.ThreadException += yakala;
                try { form.Close(); }
                finally { Application.ThreadException -= yakala; }
                Assert.Null(hata);
                Assert.False(form.Visible);
            }
        }

    }
}
