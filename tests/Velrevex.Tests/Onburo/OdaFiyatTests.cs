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
    /// The front office's room and price screens, each through the screens the program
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

        /// <summary>
        /// The list's row that satirMi picks, once listed, opened with the list's edit (a double
        /// click's action): its editor, once it holds the row's record.
        /// </summary>
        static T SatiriAc<T, M>(Velrevex.Base.Forms.BaseListeForm liste, Func<M, bool> satirMi) where T : Velrevex.Base.Forms.BaseTanimForm where M : class
        {
            var gv = liste.gcListe.gvListe;
            int satir = -1;
            Pump(() => (satir = Enumerable.Range(0, gv.RowCount).Where(h => gv.GetRow(h) is M m && satirMi(m)).DefaultIfEmpty(-1).First()) >= 0);
            Assert.True(satir >= 0, "the record is listed");
            gv.FocusedRowHandle = satir;
            liste.gcListe.EditYap(null);
            var editor = Application.OpenForms.OfType<T>().Single();
            Pump(() => editor.AnaModel is M m && satirMi(m));
            return editor;
        }

        static int? Oda(TileView tile, int h) => (tile.GetRow(h) as OdaViewPredicateData)?.Oda?.Id;

        /// <summary>The rack's Temizlik cell of each room, as the rack shows it.</summary>
        static System.Collections.Generic.Dictionary<int, string> Temizlik(TileView tile) =>
            Enumerable.Range(0, tile.DataRowCount).ToDictionary(h => Oda(tile, h).Value, h => tile.GetRowCellDisplayText(h, "OdaTemiz.Temiz"));

        /// <summary>
        /// Room 101's row menu on the rack, "Oda Durumu Deg" with the state K (Kirli, db/24): the room
        /// is saved Kirli and the rack shows 101 Kirli and the other rooms as they were, also when opened again.
        /// </summary>
        [Fact]
        public void RoomRack_DurumuDegisenOdaYalnizKendiSatirindaKirli()
        {
            try
            {
                Ortamda(mesajlar =>
                {
                    // Other tests' room changes leave their rooms Kirli: the others keep what they show now.
                    System.Collections.Generic.Dictionary<int, string> onceki = null;
                    using (var rack = (FrmRoomRack)MenuEkrani(1139))
                        try
                        {
                            var tile = Rack(rack, out var grid);
                            onceki = Temizlik(tile);
                            Assert.Equal("Temiz", onceki[3000]);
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
                            Assert.All(durumlar.Where(d => d.Key != 3000), d => Assert.Equal(onceki[d.Key], d.Value));
                            Assert.True(Gorunur(rack, tablo), "the rack's rooms are on screen");
                        }
                        finally { rack.Close(); }
                    using (var rack = (FrmRoomRack)MenuEkrani(1139))
                        try
                        {
                            var durumlar = Temizlik(Rack(rack, out _));
                            Assert.Equal("Kirli", durumlar[3000]);
                            Assert.All(durumlar.Where(d => d.Key != 3000), d => Assert.Equal(onceki[d.Key], d.Value));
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
                using (var rack = (FrmRoomRack)MenuEkrani(1139))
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
                using (var liste = (Velrevex.Base.Forms.BaseListeForm)MenuEkrani(1153))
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

                    // Its row, opened with the list's edit, is changed and saved again.
                    var duzenle = SatiriAc<FrmStopSale, StopSale>(liste, s => s.Aciklama == aciklama);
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

        /// <summary>
        /// Ön Büro → KonumTanim (db/20 1195, the room types' list), Ekle: a room type is typed and
        /// saved; opened again from its row, it is renamed and saved again, and its price type
        /// (the one the editor renames with it, under its id) carries the new name.
        /// </summary>
        [Fact]
        public void OdaTipi_EklenenTipDuzenlenipYenidenKaydedilir()
        {
            string kodu = "T" + DateTime.Now.Ticks % 100000000;
            Ortamda(mesajlar =>
            {
                using (var liste = (Velrevex.Base.Forms.BaseListeForm)MenuEkrani(1195))
                {
                    var editor = ListedenEkle<KonumTanim>(liste);
                    Sec(editor, "KoduTextEditRenvivel", kodu).DataBindings[0].WriteValue();
                    var adi = Sec(editor, "AdiTextEditRenvivel", "Aile");
                    adi.DataBindings[0].WriteValue();
                    Assert.True(Gorunur(editor, adi), "the name's box is on screen");
                    Kaydet(editor);
                    Application.DoEvents();
                    editor.Close();

                    var duzenle = SatiriAc<KonumTanim, OdaKonum>(liste, k => k.Kodu == kodu);
                    Sec(duzenle, "AdiTextEditRenvivel", "Aile Odası").DataBindings[0].WriteValue();
                    Kaydet(duzenle);
                    Application.DoEvents();
                    // Saved again (a failed save leaves the editor open, changed).
                    Assert.Equal(2, mesajlar.Mesajlar.Count(m => m == "İşlem Başarılı"));
                    duzenle.Close();
                    liste.Close();
                }
            });
            Assert.Equal("Aile Odası", Deger("select adi from odakonum where kodu = @p0", kodu));
            Assert.Equal("Aile Odası", Deger("select f.adi from fiyatkonum f join odakonum o on o.id = f.id where o.kodu = @p0", kodu));
        }

        /// <summary>
        /// Ön Büro → FrmFiyatAnaliz (db/20 1146), opened in the main window as the ribbon opens it: its
        /// load runs to its end (the currency chosen) and its two occupancy charts draw db/75's stays
        /// where a user sees them, the upper one this year's (2023) nights, the lower one last year's
        /// (2022): a bar a night, of its two guests; the upper one's price line gives a night its price.
        /// With Double ticked in the room-type filter, the bars give the rooms those nights use.
        /// </summary>
        [Fact]
        public void FiyatAnaliz_GrafigiyleAcilir()
        {
            Ortamda(mesajlar =>
            {
                using (var ana = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1500, 1000) })
                {
                    ana.Show();
                    var form = MenuEkrani(1146);
                    form.MdiParent = ana;
                    form.Size = new System.Drawing.Size(1400, 900);
                    form.Show();
                    var doviz = (DevExpress.XtraEditors.BaseEdit)form.Controls.Find("lookUpDov", true).Single();
                    Assert.NotNull(doviz.EditValue);
                    Func<string, DevExpress.XtraCharts.ChartControl> grafik = ad => (DevExpress.XtraCharts.ChartControl)typeof(FrmFiyatAnaliz).GetField(ad, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                    // The bars each chart draws (its stacked series' points), once both have some.
                    Func<string, string[]> cubuklar = ad => grafik(ad).ShownSeriesList().Where(s => s.Settings.View is DevExpress.XtraCharts.StackedBarSeriesView).SelectMany(s => s.Points).Select(p => p.Argument + " " + p.Values[0]).OrderBy(p => p).ToArray();
                    // A bar a night of db/75's stays, in 2023 above and 2022 below, each of the value given.
                    Func<string, bool> geceler = deger => new[] { ("chartControl2", 2023), ("chartControl3", 2022) }
                        .All(c => new[] { 20, 21, 22 }.Select(g => new DateTime(c.Item2, 12, g) + " " + deger).SequenceEqual(cubuklar(c.Item1)));
                    Pump(() => cubuklar("chartControl2").Any() && cubuklar("chartControl3").Any());
                    Assert.True(geceler("2"), "two guests a night");
                    // Its price line (pp) gives a night its price in the chosen currency, the Euro: db/75's
                    // 1000 lira at the check-in day's rates (the lira 1, the Euro 32) is 31.25.
                    Assert.Equal(32000, Convert.ToInt32(doviz.EditValue));
                    var fiyat = grafik("chartControl2").ShownSeriesList().Single(s => s.Name == "pp").Points.Single(p => p.Argument == new DateTime(2023, 12, 20).ToString());
                    Assert.Equal(31.25, fiyat.Values[0]);
                    // The room-type filter's drop-down, Double ticked and closed: the bars give the rooms its nights use, one.
                    var konum = (DevExpress.XtraEditors.CheckedComboBoxEdit)form.Controls.Find("Filtredeseckonum", true).Single();
                    konum.ShowPopup();
                    var secim = konum.PopupForm.Controls.OfType<CheckedListBox>().Single();
                    secim.SetItemChecked(secim.Items.IndexOf("Double"), true);
                    konum.ClosePopup();
                    Pump(() => geceler("1"));
                    Assert.True(geceler("1"), "one room a night: " + string.Join(", ", cubuklar("chartControl2")));
                    // A click on the upper chart (its press keeps the range shown, its release marks it).
                    foreach (var olay in new[] { "OnMouseDown", "OnMouseUp" })
                        typeof(Control).GetMethod(olay, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(grafik("chartControl2"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 300, 200, 0) });
                    var grafikler = Kontroller(form).OfType<DevExpress.XtraCharts.ChartControl>().ToList();
                    Assert.Equal(2, grafikler.Count);
                    Assert.All(grafikler, g => Assert.True(Gorunur(form, g), "the chart is on screen"));
                    form.Close();
                }
            });
        }

        /// <summary>
        /// Ön Büro → FrmHizliFiyat (the quick quote), every room type: the agency with a price
        /// (db/34's Sejour agency, its Double priced 1500 a night) and two nights from the working
        /// date, Sorgula: its "Toplam Fiyat" lists one row per guest category (db/64) with the
        /// stay's price under the room type.
        /// </summary>
        [Fact]
        public void HizliFiyat_AcentaVeTarihlerIcinFiyatlariListeler()
        {
            Ortamda(mesajlar =>
            {
                using (var ana = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1500, 1000) })
                {
                    ana.Show();
                    var form = MenuEkrani(1149);
                    form.MdiParent = ana;
                    form.Size = new System.Drawing.Size(1400, 900);
                    form.Show();
                    Application.DoEvents();
                    Sec(form, "couttarih", OnburoParams.OnburoTarihi.AddDays(2));
                    Sec(form, "acentaLook", 3440);
                    ((VelrevexSimpleButton)form.Controls.Find("velrevexSimpleButton1", true).Single()).PerformClick();
                    // Its "Toplam Fiyat" tab chosen, as a click on its header does.
                    var sekmeler = (DevExpress.XtraLayout.TabbedControlGroup)typeof(FrmHizliFiyat).GetField("tabbedControlGroup1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                    sekmeler.SelectedTabPage = sekmeler.TabPages.OfType<DevExpress.XtraLayout.LayoutControlGroup>().Single(p => p.Text == "Toplam Fiyat");
                    Application.DoEvents();
                    var grid = (VelrevexGridControl)form.Controls.Find("sonucgrid", true).Single();
                    var gv = grid.gvListe;
                    var satirlar = Enumerable.Range(0, gv.RowCount).ToDictionary(h => gv.GetRowCellValue(h, "Kategori")?.ToString(), h => gv.GetRowCellValue(h, "Double"));
                    Assert.Equal(new[] { "1+0", "2+0", "2+1" }, satirlar.Keys.OrderBy(k => k));
                    Assert.All(satirlar.Values, f => Assert.Equal(3000d, Convert.ToDouble(f)));
                    Assert.True(Velrevex.Tests.Desktop.ListeTests.SatirGorunur(form, grid), "the rows are on screen");
                    form.Close();
                }
            });
        }
    }
}
