using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;
using static Velrevex.Tests.Yardimci;
using static Velrevex.Tests.Onburo.RezYasamTests;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// The front office's lists of db/71's menu rows, opened as BaseAnaForm opens them, under Xvfb: the rooms out of
    /// order, the cash advances, the currency exchanges and the guest directory; and the ribbon's rows that open editors.
    /// </summary>
    [Collection("Veritabani")]
    public class OnburoListeTests
    {
        /// <summary>
        /// Runs is_ in a main window (MDI) with the messages kept (TanimFormTests.KayitliMesajlar) in place of the boxes; the
        /// previous ones are put back after.
        /// </summary>
        static void Pencerede(Action<Form, TanimFormTests.KayitliMesajlar> is_)
        {
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            try
            {
                using (var ana = new Form { IsMdiContainer = true, Size = new Size(1500, 1000) })
                {
                    ana.Show();
                    is_(ana, mesajlar);
                }
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }
        }

        /// <summary>Opens menu row menuId's list in ana and its editor with the list's Ekle, as a user does.</summary>
        static T Ekle<T>(int menuId, Form ana, out BaseListeForm liste) where T : BaseTanimFormOzel
        {
            liste = TanimlamaTests.ListeAc(menuId, ana);
            Kontroller(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle").PerformClick();
            T editor = null;
            Pump(() => (editor = Application.OpenForms.OfType<T>().FirstOrDefault()) != null && editor.AnaModel != null);
            Assert.NotNull(editor);
            return editor;
        }

        /// <summary>
        /// Ön Büro > Kat Hizmetleri > FrmOutOfOrder (row 7100), on a working date end of day has moved (onbparam 1, a day on): its
        /// Ekle opens FrmOutOfOrder on that date (OutOfOrderBasTarih), where a room of the test's own is put out of order (closed to
        /// sale) from the working date to the next day and saved; the list names its room in the Oda column, where a user sees it.
        /// Teknik Rack (FrmRoomRack "Technical") shows the room's tile red where its rooms are drawn, and the hotel status
        /// (FrmHotelStatus) counts a room fewer for sale: its in-house occupancy is over the other rooms. The seeded date is put back after.
        /// </summary>
        [Fact]
        public void OutOfOrder_OdaTeknikRacktaVeOtelDurumundaGorunur()
        {
            var asil = CalismaTarihi();
            var gun = asil.AddDays(1);
            string kodu = "O" + DateTime.Now.Ticks % 100000000;
            int odaId = Convert.ToInt32(Deger("insert into oda (kapasite, odakonumid, odatemizid, hayali, kodu, adi, pasif, sirketid, guncellemetarihi, silinmis) values (2, 3000, 3100, false, @p0, 'Arızalı oda', false, 1, now(), false) returning id", kodu));
            Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<Oda>(odaId) != null; }));
            var oncekiBaglam = System.Threading.SynchronizationContext.Current;
            try
            {
                Assert.True(TarihiYap(gun));
                Pencerede((ana, mesajlar) =>
                {
                    var editor = Ekle<FrmOutOfOrder>(7100, ana, out var liste);
                    // A new record starts and ends on the working date.
                    foreach (var tarih in new[] { "BasTarihDateEdit", "BitTarihDateEdit" })
                        Assert.Equal(gun, ((DevExpress.XtraEditors.DateEdit)editor.Controls.Find(tarih, true).Single()).DateTime);
                    var kayit = (OutOfOrder)editor.AnaModel;
                    Ayarla(editor, "OdaIdLookUpEditRenvivel", odaId);
                    Ayarla(editor, "BasTarihDateEdit", gun);
                    Ayarla(editor, "BitTarihDateEdit", gun.AddDays(1));
                    Ayarla(editor, "DurumuComboBoxEditRenvivel", OutOfDurum.SatisaKapali);
                    Assert.True(editor.ValidateChildren());
                    Kaydet(editor);
                    Assert.True(editor.IsDisposed, string.Join("|", mesajlar.Mesajlar));
                    var gv = liste.gcListe.gvListe;
                    int sira = -1;
                    Assert.True(ListeTests.Bekle(() => (sira = Enumerable.Range(0, gv.RowCount).Where(h => (gv.GetRow(h) as OutOfOrder)?.Id == kayit.Id).DefaultIfEmpty(-1).First()) >= 0));
                    var kayitlar = liste.gcListe.Controls.OfType<DataGridView>().Single();
                    int kolon = gv.Columns["Oda"].VisibleIndex;
                    Assert.Equal("Arızalı oda", kayitlar.Rows[sira].Cells[kolon].FormattedValue);
                    var oda = kayitlar.GetCellDisplayRectangle(kolon, sira, true);
                    Assert.True(Gorunur(kayitlar, new Point(oda.X + oda.Width / 2, oda.Y + oda.Height / 2)));
                    liste.Close();

                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    System.Threading.SynchronizationContext.SetSynchronizationContext(kuyruk);
                    try
                    {
                        using (var rack = new FrmRoomRack("Technical") { MdiParent = ana })
                            try
                            {
                                rack.Show();
                                VelrevexGridControl grid = null;
                                int satir = -1;
                                Pump(() => (grid = Kontroller(rack).OfType<VelrevexGridControl>().FirstOrDefault(g => g.DataSource is IEnumerable)) != null
                                    && (satir = ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).LocateByValue("Oda.Id", odaId)) >= 0);
                                var tiles = (DevExpress.XtraGrid.Views.Tile.TileView)grid.MainView;
                                Assert.Equal(odaId, ((OdaViewPredicateData)tiles.GetRow(satir)).OutOda);
                                // The room's row is drawn red, where the rack is seen.
                                var satirlar = grid.Controls.OfType<DataGridView>().Single();
                                var hucre = satirlar.GetCellDisplayRectangle(1, satir, true);
                                var nokta = new Point(hucre.X + hucre.Width / 2, hucre.Y + hucre.Height - 3);
                                Assert.True(Gorunur(satirlar, nokta));
                                using (var resim = new Bitmap(satirlar.Width, satirlar.Height))
                                {
                                    satirlar.DrawToBitmap(resim, new Rectangle(Point.Empty, satirlar.Size));
                                    Assert.Equal(Color.Red.ToArgb(), resim.GetPixel(nokta.X, nokta.Y).ToArgb());
                                }
                            }
                            finally { rack.Close(); }
                    }
                    finally
                    {
                        System.Threading.SynchronizationContext.SetSynchronizationContext(oncekiBaglam);
                        WindowsFormsSynchronizationContext.AutoInstall = true;
                    }

                    var durum = new FrmHotelStatus { MdiParent = ana, Size = new Size(1400, 900) };
                    durum.Show();
                    Assert.True(ListeTests.Bekle(() => durum.Controls.Find("btnRefresh", true).Single().Visible), "the hotel status has loaded");
                    var doluluk = (VelrevexGridControl)durum.Controls.Find("gridDoluluk", true).Single();
                    var inhouse = ((IEnumerable)doluluk.DataSource).Cast<FrmHotelStatus.Doluluk>().Single(d => d.Doluluktip == FrmHotelStatus.Doluluktip.Inhouse);
                    long satista = Convert.ToInt64(Deger("select count(*) from oda where not silinmis")) - 1;
                    Assert.True(inhouse.Oda > 0);
                    Assert.Equal(Math.Round(inhouse.Oda * 100.0 / satista, 2, MidpointRounding.AwayFromZero), inhouse.Oran);
                    Assert.True(ListeTests.SatirGorunur(durum, doluluk));
                    durum.Close();
                });
            }
            finally
            {
                TarihiYap(asil);
            }
        }

        /// <summary>
        /// Ön Büro > Resepsiyon > FrmKasaAvans (row 7101): its Ekle opens FrmKasaAvans on an advance of the working date in
        /// lira (the currency whose central-bank code is TL), an amount for the property is saved with its cash movement and listed,
        /// and end of day's "Kasa Avans Aktar" (row 1136, IslemGenel "KasaAvans") carries it, with its movement, to the next day.
        /// </summary>
        [Fact]
        public void KasaAvans_KaydedilenAvansGunSonuAktarimiylaErtesiGuneGecer()
        {
            var gun = CalismaTarihi();
            double tutar = 1000 + DateTime.Now.Ticks % 1000;
            Pencerede((ana, mesajlar) =>
            {
                var editor = Ekle<FrmKasaAvans>(7101, ana, out var liste);
                var avans = (KasaAvans)editor.AnaModel;
                Assert.Equal(gun, avans.Tarih);
                Assert.Equal(3000, avans.DovizId);
                Ayarla(editor, "tutarTextEdit", tutar);
                Ayarla(editor, "OnbReferansIdLookUpEditRenvivel", 3200);
                Assert.True(editor.ValidateChildren());
                Kaydet(editor);
                Assert.True(editor.IsDisposed, string.Join("|", mesajlar.Mesajlar));
                Assert.True(ListeTests.Bekle(() => Enumerable.Range(0, liste.gcListe.gvListe.RowCount).Any(h => (liste.gcListe.gvListe.GetRow(h) as KasaAvans)?.Id == avans.Id)));
                Assert.True(ListeTests.SatirGorunur(ana, liste.gcListe));
                liste.Close();
                MenuEkrani(1136).Dispose();
            });
            // Carried with its cash movement (islemtipi 12, the amount in its currency, on the next day), as the save made it.
            Assert.Equal(1L, Convert.ToInt64(Deger("select count(*) from kasaavans k join hrk h on h.id = k.hrkid and h.islemtipi = 12 and h.tarih = k.tarih and h.tutardv = k.tutar and h.dovizid = k.dovizid and not h.silinmis " +
                "where k.tutar = @p0 and k.tarih = @p1 and k.onbreferansid = 3200 and k.dovizid = 3000 and not k.silinmis", tutar, gun.AddDays(1))));
        }

        /// <summary>
        /// Ön Büro > Resepsiyon > FrmDovboz (row 7102): its Ekle opens FrmDovboz on an exchange of the working date, lira for
        /// lira; 100 pounds taken show the pound's rate of the day (db/31: 40) and 4,000 lira given, and are saved so.
        /// </summary>
        [Fact]
        public void Dovboz_AlinanDovizGununKuruylaCevrilirVeKaydedilir()
        {
            var gun = CalismaTarihi();
            int id = 0;
            Pencerede((ana, mesajlar) =>
            {
                var editor = Ekle<FrmDovboz>(7102, ana, out var liste);
                var bozum = (Dovboz)editor.AnaModel;
                Assert.Equal(gun, bozum.Tarih);
                Assert.Equal(3000, bozum.Verilen_DovizId);
                Ayarla(editor, "Alinan_DovizIdLookUpEditRenvivel", 32002);
                Assert.True(editor.ValidateChildren());
                Ayarla(editor, "AlinanTutarTextEditRenvivel", 100.0);
                Assert.True(editor.ValidateChildren());
                var kur = (DevExpress.XtraEditors.BaseEdit)editor.Controls.Find("IslemKurTextEditRenvivel", true).Single();
                var verilen = (DevExpress.XtraEditors.BaseEdit)editor.Controls.Find("VerilenTutarTextEditRenvivel", true).Single();
                Assert.Equal(40.0, Convert.ToDouble(kur.EditValue));
                Assert.Equal(4000.0, Convert.ToDouble(verilen.EditValue));
                Assert.True(Gorunur(verilen, new Point(5, 5)));
                Kaydet(editor);
                Assert.True(editor.IsDisposed, string.Join("|", mesajlar.Mesajlar));
                id = bozum.Id;
                liste.Close();
            });
            Assert.Equal("32002 100 40 3000 4000", Deger("select alinan_dovizid || ' ' || alinantutar || ' ' || islemkur || ' ' || verilen_dovizid || ' ' || verilentutar from dovboz where id = @p0 and not silinmis", id));
        }

        /// <summary>
        /// Ön Büro > Resepsiyon > FrmFihristMusteri (row 7103), opened as BaseAnaForm opens it: the guest directory lists db/71's
        /// entries with their phones, where a user sees its rows; its Ad Soyad filter keeps the one asked for.
        /// </summary>
        [Fact]
        public void FihristMusteri_SeedlenenKayitlariListeler()
        {
            Pencerede((ana, mesajlar) =>
            {
                var fihrist = (FrmFihristMusteri)MenuEkrani(7103);
                fihrist.MdiParent = ana;
                fihrist.Show();
                var grid = (VelrevexGridControl)fihrist.Controls.Find("velrevexGridControl1", true).Single();
                Func<string[]> satirlar = () => Enumerable.Range(0, grid.gvListe.RowCount).Select(h => grid.gvListe.GetRowCellValue(h, "Ad Soyad") + " " + grid.gvListe.GetRowCellValue(h, "Telefon")).ToArray();
                Assert.True(ListeTests.Bekle(() => satirlar().Length > 0));
                Assert.Equal(new[] { "Ahmet Kaya 0532 111 22 33", "Elif Demir 0533 444 55 66" }, satirlar().OrderBy(x => x));
                Assert.True(ListeTests.SatirGorunur(ana, grid));

                Ayarla(fihrist, "adsoyadTextEdit", "Elif");
                ((Button)fihrist.Controls.Find("executeSql", true).Single()).PerformClick();
                Assert.Equal(new[] { "Elif Demir 0533 444 55 66" }, satirlar());
                fihrist.Close();
            });
        }

        /// <summary>
        /// Ön Büro > FrmProfilListesi (row 1159): a search the database refuses (a name with a row cap of -1, which the
        /// fuzzy search's LIMIT refuses) says so, its wait form closed.
        /// </summary>
        [Fact]
        public void ProfilListesi_SorguHatasiniSoylerBeklemeyiKapatir()
        {
            Pencerede((ana, mesajlar) =>
            {
                var profil = (FrmProfilListesi)MenuEkrani(1159);
                profil.MdiParent = ana;
                profil.Show();
                Ayarla(profil, "adTextEdit", "Konaklayan");
                Ayarla(profil, "txtMaxSorgu", "-1");
                ((Button)profil.Controls.Find("executeSql", true).Single()).PerformClick();
                Assert.StartsWith("Bir Hata Oluştu.", mesajlar.Mesajlar.Single());
                var bekleme = (DevExpress.XtraSplashScreen.SplashScreenManager)typeof(FrmProfilListesi).GetField("splashScreenManager1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(profil);
                Assert.False(bekleme.IsSplashFormVisible);
                profil.Close();
            });
        }

        /// <summary>
        /// Ön Büro > KolBandiKontrolTekNo (row 1138): a wristband that has had no movement yet (no kolbandihrk row) is
        /// found by its number and listed, as the query's left joins mean.
        /// </summary>
        [Fact]
        public void KolBandiKontrol_HareketsizBandListelenir()
        {
            string kno = "KB" + DateTime.Now.Ticks % 100000000;
            Deger("insert into kolbandi (kno, remote, rowstate, guncellemekullaniciid, sirketid, guncellemetarihi, silinmis) values (@p0, false, 0, 1, 1, now(), false)", kno);
            Pencerede((ana, mesajlar) =>
            {
                var form = MenuEkrani(1138);
                form.MdiParent = ana;
                form.Show();
                Ayarla(form, "kolbandiTxt", kno);
                ((Button)form.Controls.Find("sorgulaBtn", true).Single()).PerformClick();
                var grid = (VelrevexGridControl)form.Controls.Find("kolBandiGrid", true).Single();
                Assert.Equal(new[] { kno }, Enumerable.Range(0, grid.gvListe.RowCount).Select(h => ((KolBandiKontrolView)grid.gvListe.GetRow(h)).Kolbandi.KNo));
                form.Close();
            });
        }

        /// <summary>
        /// Every button of the front office's ribbon (its AnaMenu rows) that opens an editor (a definition screen,
        /// BaseTanimForm, or a pricing one, IFiyatForm) opens it on a record, with its Kaydet shown.
        /// </summary>
        [Fact]
        public void Menu_EditorAcanSatirlarKayitlaAcar()
        {
            var editorler = VelrevexDbManager.Instance.GetRepository<AnaMenu>().GetAll(c => c.Modul == MenuModul.ONB && c.Form != null && c.Silinmis == false).ToList()
                .Where(m => typeof(BaseTanimForm).IsAssignableFrom(MenuFormu(m)) || typeof(IFiyatForm).IsAssignableFrom(MenuFormu(m))).ToList();
            Assert.NotEmpty(editorler);
            Ortamda(mesajlar =>
            {
                using (var ana = new Form { IsMdiContainer = true, Size = new Size(1500, 1000) })
                {
                    ana.Show();
                    foreach (var satir in editorler)
                    {
                        var form = MenuEkrani(satir.Id);
                        form.MdiParent = ana;
                        form.Show();
                        Pump(() => (form as BaseTanimForm)?.AnaModel != null);
                        bool kayitli = (form as BaseTanimForm)?.AnaModel != null
                            && ((BaseTanimForm)form).funcButon1.Buttonlar.OfType<VelrevexSimpleButton>().Any(b => b.Text == "Kaydet" && b.Visible);
                        form.Dispose();   // not Close: a new reservation's editor asks whether to leave its changes
                        Application.DoEvents();
                        Assert.True(kayitli, satir.Id + " " + satir.Form);
                    }
                }
            });
        }

        /// <summary>
        /// FrmGalaIslem (db/20 1121): once a day's list is fetched, its export bar works on the grid shown, not on
        /// the empty grid the screen was built with.
        /// </summary>
        [Fact]
        public void GalaIslem_DisaAktarmaGosterilenListeyiAlir()
        {
            Pencerede((ana, mesajlar) =>
            {
                var form = MenuEkrani(1121);
                form.MdiParent = ana;
                form.Show();
                ((LookUpEditRenvivel)form.Controls.Find("departmanLookUp", true).Single()).EditValue = 3400;
                ((Button)form.Controls.Find("btnListeGetir", true).Single()).PerformClick();
                var gosterilen = Kontroller(form.Controls.Find("panelRenvivel1", true).Single()).OfType<VelrevexGridControl>().Single();
                Assert.Same(gosterilen, Kontroller(form).OfType<Velrevex.Base.Components.UserContol.RapButon>().Single().dataGrid);
                form.Close();
            });
        }
    }
}
