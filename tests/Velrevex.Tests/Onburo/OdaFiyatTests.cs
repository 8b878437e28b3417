using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Tile;
using Velrevex.Base.Components;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Xunit;
using static Velrevex.Tests.Yardimci;
using static Velrevex.Tests.Libs.KutuphaneIsTests;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// The front office's room and price screens (issue 30), each through the screens the program
    /// opens, over the seeded database and the logged-in ADMIN.
    /// </summary>
    [Collection("Veritabani")]
    public class OdaFiyatTests
    {
        public OdaFiyatTests()
        {
            OnburoParams.LoginUser = Velrevex.Base.Forms.BaseGirisForm.KullaniciBul("ADMIN", "1234");
            OnburoParams.KullaniciId = OnburoParams.LoginUser.Id;
            OnburoParams.OnburoTarihi = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.OnbParam>(x => x.Parametre == OnbParamTip.OnburoTarihi).First().Deger);
        }

        /// <summary>The menu's Room Rack (FrmRoomRack "Room") shown, and its tile view once it lists room 101 (db/24's room 3000).</summary>
        static TileView Rack(FrmRoomRack rack, out VelrevexGridControl grid)
        {
            rack.Show();
            VelrevexGridControl bulunan = null;
            TileView tile = null;
            Pump(() => (bulunan = Kontroller(rack).OfType<VelrevexGridControl>().FirstOrDefault(g => (tile = g.MainView as TileView) != null
                && Enumerable.Range(0, tile.DataRowCount).Any(h => Oda(tile, h) == 3000))) != null);
            Assert.NotNull(bulunan);
            grid = bulunan;
            return tile;
        }

        static int? Oda(TileView tile, int h) => (tile.GetRow(h) as OdaViewPredicateData)?.Oda?.Id;

        /// <summary>The rack's Temizlik cell of each room, as the rack shows it.</summary>
        static System.Collections.Generic.Dictionary<int, string> Temizlik(TileView tile) =>
            Enumerable.Range(0, tile.DataRowCount).ToDictionary(h => Oda(tile, h).Value, h => tile.GetRowCellDisplayText(h, "OdaTemiz.Temiz"));

        /// <summary>
        /// Room 101's row menu on the rack, "Oda Durumu Deg" with the state K (Kirli, db/24): the room
        /// is saved Kirli and the rack shows only 101 Kirli, also when opened again.
        /// </summary>
        [Fact]
        public void RoomRack_DurumuDegisenOdaYalnizKendiSatirindaKirli()
        {
            try
            {
                Ortamda(mesajlar =>
                {
                    using (var rack = new FrmRoomRack("Room"))
                        try
                        {
                            var tile = Rack(rack, out var grid);
                            Assert.All(Temizlik(tile).Values, t => Assert.Equal("Temiz", t));
                            tile.FocusedRowHandle = Enumerable.Range(0, tile.DataRowCount).First(h => Oda(tile, h) == 3000);
                            tile.ClearSelection();
                            tile.SelectRow(tile.FocusedRowHandle);
                            var buton = grid.CustomMenuItems.OfType<RenvivelBarButtonItem>().Single(b => b.mtype == typeof(IOdaDurumuDeg) && b.Secenek == "K");
                            // A right-click on the room's row shows the room's menu with the action.
                            var tablo = Kontroller(grid).OfType<DataGridView>().Single();
                            var hucre = tablo.GetCellDisplayRectangle(1, tile.FocusedRowHandle, false);
                            typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                .Invoke(tablo, new object[] { new MouseEventArgs(MouseButtons.Right, 1, hucre.X + 5, hucre.Y + 5, 0) });
                            Application.DoEvents();
                            Assert.Contains(grid.puMenuGridControl.ItemLinks, l => l.Item == buton && l.Caption.StartsWith("101 adli"));
                            grid.puMenuGridControl.HidePopup();
                            Assert.True(buton.Run());
                            Assert.Equal(3101, Convert.ToInt32(Deger("select odatemizid from oda where id = 3000")));
                            // The rack follows the saved room (its refresh merges the changed row).
                            Pump(() => Temizlik(tile)[3000] == "Kirli");
                            var durumlar = Temizlik(tile);
                            Assert.Equal("Kirli", durumlar[3000]);
                            Assert.All(durumlar.Where(d => d.Key != 3000), d => Assert.Equal("Temiz", d.Value));
                            Assert.True(Gorunur(rack, tablo), "the rack's rooms are on screen");
                        }
                        finally { rack.Close(); }
                    using (var rack = new FrmRoomRack("Room"))
                        try
                        {
                            var durumlar = Temizlik(Rack(rack, out _));
                            Assert.Equal("Kirli", durumlar[3000]);
                            Assert.All(durumlar.Where(d => d.Key != 3000), d => Assert.Equal("Temiz", d.Value));
                        }
                        finally { rack.Close(); }
                });
            }
            finally { Veritabani.BaskaBaglantidan("update oda set odatemizid = 3100, guncellemetarihi = now() where id = 3000"); }
        }

        /// <summary>
        /// Room 101's row menu on the rack, "Oda Ariza Gir - Oda'ya Ariza Gir / Güncelle": the room's
        /// faults (ArizaTanim) open; its Ekle opens the fault's editor on the room, as a fault; the
        /// fault typed is saved and shown in the room's list.
        /// </summary>
        [Fact]
        public void RoomRack_OdayaArizaGirilirVeGosterilir()
        {
            string aciklama = "Klima " + DateTime.Now.Ticks;
            ArizaTanimIc editor = null;
            int tik = 0;
            DevExpress.XtraGrid.Views.Grid.GridView liste = null;
            Ortamda(mesajlar =>
            {
                using (var rack = new FrmRoomRack("Room"))
                    try
                    {
                        var tile = Rack(rack, out var grid);
                        tile.FocusedRowHandle = Enumerable.Range(0, tile.DataRowCount).First(h => Oda(tile, h) == 3000);
                        tile.ClearSelection();
                        tile.SelectRow(tile.FocusedRowHandle);
                        var buton = grid.CustomMenuItems.OfType<RenvivelBarButtonItem>().Single(b => b.mtype == typeof(IOdaArizaGir) && b.Secenek.Contains("Ariza"));
                        ModaldaIken(f =>
                        {
                            if (!(f is Velrevex.Onburo.Tanimlamalar.ArizaTanim ariza)) return false;
                            if (editor == null)
                            {
                                Kontroller(ariza).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle").PerformClick();
                                editor = Application.OpenForms.OfType<ArizaTanimIc>().Single();
                                Application.DoEvents();
                                var teknik = (Teknik)editor.AnaModel;
                                Assert.Equal(3000, teknik.OdaId);
                                Assert.Equal(HouseKeepingTip.Ariza, teknik.HouseKeepingTip);
                                var memo = (DevExpress.XtraEditors.BaseEdit)editor.Controls.Find("ArizaAciklamaMemoEditRenvivel", true).Single();
                                Assert.True(Gorunur(editor, memo), "the fault's text box is on screen");
                                memo.EditValue = aciklama;
                                memo.DataBindings[0].WriteValue();
                                Kaydet(editor);
                                return false;
                            }
                            // The room's list shows the saved fault once the cache has it (closed after 20 s if never).
                            liste = (DevExpress.XtraGrid.Views.Grid.GridView)Kontroller(ariza).OfType<VelrevexGridControl>().Single().MainView;
                            return ++tik > 200 || Enumerable.Range(0, liste.DataRowCount).Any(h => (liste.GetRow(h) as Teknik)?.ArizaAciklama == aciklama);
                        }, () => buton.Run());
                    }
                    finally { rack.Close(); }
                Assert.Contains("İşlem Başarılı", mesajlar.Mesajlar);
            });
            Assert.NotNull(editor);
            Assert.Contains(Enumerable.Range(0, liste.DataRowCount), h => (liste.GetRow(h) as Teknik)?.ArizaAciklama == aciklama);
            Assert.Equal(1L, Convert.ToInt64(Deger("select count(*) from teknik where odaid = 3000 and housekeepingtip = @p0 and arizaaciklama = @p1 and not arizagiderildi and not silinmis",
                (int)HouseKeepingTip.Ariza, aciklama)));
        }

        /// <summary>
        /// Ön Büro → FrmStopSale (db/20 1153, the stop sales' list), Ekle: a stop sale for the
        /// next month is typed and saved; opened again from its row, its note is changed and
        /// saved.
        /// </summary>
        [Fact]
        public void StopSale_EklenirVeDuzenlenir()
        {
            string aciklama = "Stop " + DateTime.Now.Ticks;
            var gun = OnburoParams.OnburoTarihi.Date;
            Ortamda(mesajlar =>
            {
                using (var liste = new Velrevex.Base.Forms.BaseListeForm("StopSale"))
                {
                    var editor = ListedenEkle<FrmStopSale>(liste);
                    Pump(() => editor.AnaModel != null);
                    foreach (var (ad, deger) in new[] { ("AnlasmaTarihiDateEditRenvivel", gun), ("SatisBaslangicDateEditRenvivel", gun), ("SatisBitisDateEditRenvivel", gun.AddDays(30)),
                        ("KonaklamaBaslangicDateEditRenvivel", gun.AddDays(1)), ("KonaklamaBitisDateEditRenvivel", gun.AddDays(30)) })
                        Sec(editor, ad, deger).DataBindings[0].WriteValue();
                    var not = Sec(editor, "AciklamaTextEditRenvivel", aciklama);
                    not.Text = aciklama;
                    not.DataBindings[0].WriteValue();
                    Assert.True(Gorunur(editor, not), "the note's box is on screen");
                    Kaydet(editor);
                    Application.DoEvents();
                    editor.Close();
                    Assert.Equal(1L, Convert.ToInt64(Deger("select count(*) from stopsale where aciklama = @p0 and konaklamabaslangic = @p1 and not silinmis", aciklama, gun.AddDays(1))));

                    // Its row, opened with the list's edit (a double click's action), is changed and saved again.
                    var gv = liste.gcListe.gvListe;
                    int satir = -1;
                    Pump(() => (satir = Enumerable.Range(0, gv.RowCount).Where(h => (gv.GetRow(h) as StopSale)?.Aciklama == aciklama).DefaultIfEmpty(-1).First()) >= 0);
                    Assert.True(satir >= 0, "the stop sale is listed");
                    gv.FocusedRowHandle = satir;
                    liste.gcListe.EditYap(null);
                    var duzenle = Application.OpenForms.OfType<FrmStopSale>().Single();
                    Pump(() => (duzenle.AnaModel as StopSale)?.Aciklama == aciklama);
                    Assert.Equal(gun.AddDays(30), ((StopSale)duzenle.AnaModel).KonaklamaBitis);
                    not = Sec(duzenle, "AciklamaTextEditRenvivel", null);
                    not.Text = aciklama + " 2";
                    not.DataBindings[0].WriteValue();
                    Kaydet(duzenle);
                    Application.DoEvents();
                    duzenle.Close();
                    liste.Close();
                }
            });
            Assert.Equal(1L, Convert.ToInt64(Deger("select count(*) from stopsale where aciklama = @p0 and konaklamabaslangic = @p1 and not silinmis", aciklama + " 2", gun.AddDays(1))));
        }
    }
}
