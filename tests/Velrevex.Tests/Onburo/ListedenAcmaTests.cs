using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Desktop;
using Xunit;
using static Velrevex.Tests.Onburo.RezIslemTests;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// A double click on a list's row opens what the row stands for (the lists' default action):
    /// a reservation's card from the reservation list, a folio from the folio list.
    /// </summary>
    [Collection("Veritabani")]
    public class ListedenAcmaTests
    {
        /// <summary>
        /// Shows the list, double-clicks the row satirBul finds in the grid where a user sees it
        /// (the grid's table at the cell's point) and returns once acildi holds for an opened form
        /// (a modal one is then closed); the screens' awaited continuations run on this thread.
        /// listele is what the user does first for the list to show its rows.
        /// </summary>
        internal static Form CiftTikla(Form liste, Func<VelrevexGridView, int, bool> satirBul, Func<Form, bool> acildi, Action listele = null)
        {
            Form acilan = null;
            Ortamda(mesajlar =>
            {
                OnburoParams.OnburoTarihi = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi).First().Deger);
                var zaman = new Timer { Interval = 100 };
                zaman.Tick += (o, e) =>
                {
                    kuyruk.Calistir();
                    if (acilan == null) acilan = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != liste && f.Visible && acildi(f));
                    if (acilan?.Modal == true) acilan.Close();
                };
                try
                {
                    // As large as the main window it fills when opened from the ribbon.
                    liste.Size = new Size(1400, 900);
                    liste.Show();
                    listele?.Invoke();
                    VelrevexGridControl grid = null;
                    int satir = -1;
                    DataGridView tablo = null;
                    Rectangle hucre = Rectangle.Empty;
                    // The grid (of the list's tabs) showing the row to the user.
                    Func<VelrevexGridControl, bool> gorunen = g =>
                    {
                        satir = Enumerable.Range(0, g.gvListe.DataRowCount).Where(h => satirBul(g.gvListe, h)).DefaultIfEmpty(-1).First();
                        tablo = Kontroller(g).OfType<DataGridView>().Single();
                        hucre = satir < 0 ? Rectangle.Empty : tablo.GetCellDisplayRectangle(0, satir, false);
                        return satir >= 0 && RezYasamTests.Gorunur(tablo, new Point(hucre.X + 5, hucre.Y + 5));
                    };
                    Pump(() => (grid = Kontroller(liste).OfType<VelrevexGridControl>().FirstOrDefault(gorunen)) != null);
                    Assert.NotNull(grid);
                    grid.gvListe.FocusedRowHandle = satir;
                    zaman.Start();
                    typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(tablo,
                        new object[] { new DataGridViewCellMouseEventArgs(0, satir, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, hucre.X + 5, hucre.Y + 5, 0)) });
                    Pump(() => acilan != null);
                    Assert.NotNull(acilan);
                }
                finally
                {
                    zaman.Stop();
                    liste.Close();
                }
            });
            return acilan;
        }

        /// <summary>
        /// The reservation list's row of booking 31001 (db/31) opens its card (OzelForm), showing
        /// its number and its guest where a user sees them.
        /// </summary>
        [Fact]
        public void RezervasyonSatiri_KartiniAcar()
        {
            string no = null, ad = null;
            bool gorunur = false;
            var kart = (OzelForm)CiftTikla(new FrmRezList(), (v, h) => (v.GetRow(h) as SqlTumRezList)?.RezId == 31001, f =>
            {
                if (!(f is OzelForm o) || o.AnaModel?.Id != 31001) return false;
                var noAlani = f.Controls.Find("rezNoTextEditRenvivel", true).Single();
                no = noAlani.Text;
                ad = Kontroller(f).OfType<MTekMusteri>().FirstOrDefault()?.Controls.Find("textEdit1", true).Single().Text;
                gorunur = RezYasamTests.Gorunur(noAlani, new Point(5, 5));
                return no == "31001" && ad == "Blokaj";
            });
            try
            {
                Assert.Equal("31001", no);
                Assert.Equal("Blokaj", ad);
                Assert.True(gorunur);
            }
            finally
            {
                kart.Close();
                Application.DoEvents();
                kart.Dispose();
            }
        }

        /// <summary>
        /// The folio list's row of folio 3600-2 (db/36's stay 3600) opens its reservation's folio
        /// screen (FrmFolio) on stay 3600, with the guest's name and the folio's tab where a user
        /// sees them.
        /// </summary>
        [Fact]
        public void FolioSatiri_FoliosunuAcar()
        {
            string ad = null;
            bool sekme = false, gorunur = false;
            var folio = CiftTikla(new FrmFolioList(), (v, h) => v.GetRowCellValue(h, "folio_no") as string == "3600-2", f =>
            {
                if (!(f is FrmFolio frm) || (frm.AnaModel as Rez)?.Id != 3600) return false;
                var adAlani = f.Controls.Find("txtAd", true).Single();
                ad = adAlani.Text;
                sekme = Kontroller(f).OfType<DevExpress.XtraBars.Docking.DockPanel>().Any(p => p.Text.StartsWith("Room: 3600-2"));
                gorunur = RezYasamTests.Gorunur(adAlani, new Point(5, 5));
                return ad == "Anna" && sekme;
            });
            Assert.Equal("Anna", ad);
            Assert.True(sekme);
            Assert.True(gorunur);
            folio.Dispose();
        }
    }
}
