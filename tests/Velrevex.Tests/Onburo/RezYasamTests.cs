using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Velrevex.Base.Components;
using Velrevex.Data;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;
using static Velrevex.Tests.Onburo.RezIslemTests;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// A reservation's life through the screens the front office opens, over db/31's rows:
    /// rez 31000 in house in room 102 (31000) since yesterday, leaving tomorrow at a fixed 100 a night,
    /// with its folio; rez 31002 in room 104 since yesterday, leaving today; rez 31001 booked for
    /// tomorrow with no room; room 103; a cash department; the working date's exchange rates.
    /// </summary>
    [Collection("Veritabani")]
    public class RezYasamTests
    {
        internal static DateTime CalismaTarihi() =>
            OnburoParams.OnburoTarihi = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi).First().Deger);

        /// <summary>
        /// What a user sees at the control's point: walking down the form's tree with
        /// GetChildAtPoint from the form to the deepest visible control there, which must be the
        /// control itself or one of its parts.
        /// </summary>
        internal static bool Gorunur(Control hedef, Point nokta)
        {
            var ekran = hedef.PointToScreen(nokta);
            Control c = hedef.FindForm();
            for (Control alt; (alt = c.GetChildAtPoint(c.PointToClient(ekran), GetChildAtPointSkip.Invisible)) != null; ) c = alt;
            return c == hedef || hedef.Contains(c);
        }

        static int RezSatiri(VelrevexGridControl g, int rezId) =>
            Enumerable.Range(0, g.gvListe.DataRowCount).Where(h => (g.gvListe.GetRow(h) as SqlTumRezList)?.RezId == rezId).DefaultIfEmpty(-1).First();

        internal static void Ayarla(Control form, string ad, object deger) =>
            ((DevExpress.XtraEditors.BaseEdit)form.Controls.Find(ad, true).Single()).EditValue = deger;

        internal static void Kaydet(Form form) =>
            ((Velrevex.Base.Forms.BaseTanimForm)form).funcButon1.Buttonlar.OfType<VelrevexSimpleButton>().Single(b => b.Text == "Kaydet").PerformClick();

        /// <summary>
        /// The menu's OzelForm row (1101) opens the form as BaseAnaForm does (its parameterless
        /// constructor): on a new reservation with its save. A typed guest for tomorrow, two nights,
        /// the seeded room and board types: saved with its number (the guest with the full name the
        /// screens read), and shown in the reservation list.
        /// </summary>
        [Fact]
        public void MenudenYeniRezervasyon_KaydedilirVeListedeGorunur()
        {
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            var oncekiBaglam = System.Threading.SynchronizationContext.Current;
            GenelStaticler.UserMessages = mesajlar;
            var yarin = CalismaTarihi().AddDays(1);
            string voucher = "Y" + DateTime.Now.Ticks % 100000000;
            var form = (OzelForm)Activator.CreateInstance(typeof(OzelForm));
            try
            {
                form.Show();
                Pump(() => form.ViewModel is RezViewer rv && rv.rez == form.AnaModel);
                Assert.Equal(0, form.AnaModel.Id);
                Ayarla(form, "rezCinTarihDateEdit", yarin);
                Ayarla(form, "rezCoutTarihDateEdit", yarin.AddDays(2));
                foreach (var ad in new[] { "gecelemeAcentaIdLookUpEditRenvivel", "gecelemeOdaKonumIdLookUpEditRenvivel", "gecelemePansiyonIdLookUpEditRenvivel", "gecelemeFiyatKonumIdLookUpEditRenvivel", "rezDovizIdLookUpEditRenvivel" })
                    Ayarla(form, ad, 3000);
                Ayarla(form, "gecelemePaxTextRenvivel", 2);
                Ayarla(form, "rezVoucherTextEditRenvivel", voucher);
                // The guest typed in the first row of the guests, as leaving the row takes it.
                var misafir = Kontroller(form).OfType<MTekMusteri>().First();
                misafir.Controls.Find("textEdit1", true).Single().Text = "Yeni";
                misafir.Controls.Find("textEdit2", true).Single().Text = "Konuk";
                misafir.LeaveIslem(misafir, EventArgs.Empty).Wait(5000);
                Assert.True(form.ValidateChildren());
                // The nights beside the dates follow the departure the user set.
                Assert.Equal("2", form.Controls.Find("rezKalisGunTextEditRenvivel", true).Single().Text);
                Kaydet(form);
                Assert.True(form.RezIslemTamamlandimi);
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
                OzelFormlariKapat(form);
                System.Threading.SynchronizationContext.SetSynchronizationContext(oncekiBaglam);
            }

            int rezId = Convert.ToInt32(Deger("select id from rez where voucher = @p0", voucher));
            int no = Convert.ToInt32(Deger("select no from rez where id = @p0", rezId));
            Assert.Contains("Rezervasyon No : <b>" + no + "</b>\n\nİşlem Başarılı", mesajlar.Mesajlar);
            Assert.Equal(yarin, Convert.ToDateTime(Deger("select cintarih from rez where id = @p0", rezId)));
            Assert.Equal(2L, Convert.ToInt64(Deger("select count(*) from geceleme where rezid = @p0 and gun <> '1900-01-01' and not silinmis and odakonumid = 3000 and pansiyonid = 3000", rezId)));
            Assert.Equal("KONUK/YENI KONUK", Deger("select upper(m.soyadi) || '/' || upper(m.adsoyad) from gecelememusteri gm join geceleme g on g.id = gm.gecelemeid join musteri m on m.id = gm.musteriid where g.rezid = @p0 and g.gun = '1900-01-01' and upper(m.ad) = 'YENI'", rezId));

            // The reservation list shows it among the working date's entries, where a user sees it.
            Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<Rez>(rezId) != null; }));
            var liste = new FrmRezList();
            try
            {
                liste.Show();
                VelrevexGridControl grid = null;
                Pump(() => (grid = Kontroller(liste).OfType<VelrevexGridControl>().FirstOrDefault(g => RezSatiri(g, rezId) >= 0)) != null);
                Assert.NotNull(grid);
                grid.gvListe.FocusedRowHandle = RezSatiri(grid, rezId);
            }
            finally
            {
                liste.Close();
                liste.Dispose();
            }
        }

        /// <summary>
        /// The stay's "Uzatma" from the list's row menu opens FrmUzatma on it: saved with the
        /// note left empty, the form gives its own message and writes nothing; with the new
        /// departure a night later, a new nightly price and the note, the reservation is saved.
        /// </summary>
        [Fact]
        public void Uzatma_BosAciklamadaUyarirVeBirGeceUzatir()
        {
            var bugun = CalismaTarihi();
            int adim = 0;
            string uyari = null;
            Assert.True(SatirIslemi(31000, "IExtention", out var mesajlar, f =>
            {
                if (!(f is FrmUzatma uzatma) || uzatma.AnaModel?.Id != 31000 || adim > 1) return adim > 1;
                if (adim++ == 0)
                {
                    Kaydet(f);
                    uyari = ((TanimFormTests.KayitliMesajlar)GenelStaticler.UserMessages).Mesajlar.LastOrDefault();
                    return false;
                }
                Ayarla(f, "rezCoutTarihDateEdit", bugun.AddDays(2));
                Ayarla(f, "rezGunlukTutarTextEditRenvivel", 120.0);
                f.Controls.Find("rezAciklamaTextEditRenvivel", true).Single().Text = "Bir gece daha";
                Assert.True(f.ValidateChildren());
                Kaydet(f);
                return true;
            }));
            Assert.Equal("Açıklama Boş Geçilemez!", uyari);
            Assert.Equal(bugun.AddDays(2), Convert.ToDateTime(Deger("select couttarih from rez where id = 31000")));
            Assert.Equal(120.0, Convert.ToDouble(Deger("select gunluktutar from rez where id = 31000")));
            Assert.Equal(1L, Convert.ToInt64(Deger("select count(*) from geceleme where rezid = 31000 and gun = @p0 and not silinmis and odaid is not null", bugun.AddDays(1))));
        }

        /// <summary>
        /// The stay's "Oda Değişim" from the list's row menu opens FrmOdaDegisim on it: room 103
        /// chosen among the vacant rooms by its code, as its drop-down shows them, with a note; the
        /// stay's nights from the working date on and its default night move there, and the stay's
        /// row carries the save's time (the reservation list finds a changed row by it). The change
        /// is recorded (odadegisim, which the hotel status lists as "Oda Değişim" with its old and new
        /// rooms) and the note kept as the stay's operation (Detay Bilgi). A second run on the same
        /// database moves it back to 102.
        /// </summary>
        [Fact]
        public void OdaDegisim_KonaklamayiBaskaOdayaTasir()
        {
            var bugun = CalismaTarihi();
            var once = Convert.ToDateTime(Deger("select guncellemetarihi from rez where id = 31000"));
            int eski = Convert.ToInt32(Deger("select odaid from geceleme where rezid = 31000 and gun = '1900-01-01' and not silinmis")), yeni = eski == 31001 ? 31000 : 31001;
            string neden = "Klima arızası " + DateTime.Now.Ticks;
            bool secildi = false;
            Assert.True(SatirIslemi(31000, "IRoomChange", out var mesajlar, f =>
            {
                if (!(f is FrmOdaDegisim degisim) || degisim.AnaModel?.Id != 31000 || secildi) return secildi;
                var oda = (DevExpress.XtraEditors.BaseEdit)f.Controls.Find("blokajSearchLookupEdit1", true).Single();
                Assert.Contains(((IEnumerable)((DevExpress.XtraEditors.LookUpEditBase)oda).Properties.DataSource).OfType<Rez.VacantRooms>(), v => v.OdaId == 31001);
                oda.EditValue = ((DevExpress.XtraEditors.LookUpEditBase)oda).Properties.GetKeyValueByDisplayText(yeni == 31001 ? "103" : "102");
                f.Controls.Find("rezAciklamaTextEditRenvivel", true).Single().Text = neden;
                Assert.True(f.ValidateChildren());
                Kaydet(f);
                secildi = true;
                return true;
            }));
            Assert.Equal(yeni, Convert.ToInt32(Deger("select odaid from geceleme where rezid = 31000 and gun = '1900-01-01' and not silinmis")));
            Assert.Equal(yeni, Convert.ToInt32(Deger("select odaid from geceleme where rezid = 31000 and gun = @p0 and not silinmis", bugun)));
            Assert.Equal(31000, Convert.ToInt32(Deger("select odaid from geceleme where rezid = 31000 and gun = @p0 and not silinmis", bugun.AddDays(-1))));
            Assert.True(Convert.ToDateTime(Deger("select guncellemetarihi from rez where id = 31000")) > once);
            Assert.Equal($"{eski}>{yeni} {bugun:yyyy-MM-dd}", Deger("select odaid || '>' || yeniodaid || ' ' || tarih::date from odadegisim where rezid = 31000 order by id desc limit 1"));
            Assert.Equal(1L, Convert.ToInt64(Deger("select count(*) from rezdetaybilgi where rezid = 31000 and islemtipi = @p0 and islemaciklama = @p1", (int)RezIslemTipi.OdaDegisim, neden)));
            Assert.Contains(new HotelStatusIslem(null, false).SonIslemler(), s => s.IslemTipi == "Oda Değişim" && s.Aciklama == (yeni == 31001 ? "Eski Oda: 102  Yeni Oda: 103" : "Eski Oda: 103  Yeni Oda: 102"));
        }

        /// <summary>
        /// The menu's Room Rack (FrmRoomRack "Room") shows the stays in house in their rooms, where
        /// a user sees the rack: 31000 with its guest's name, and 31002 in room 104 leaving today,
        /// which has no night dated then.
        /// </summary>
        [Fact]
        public void RoomRack_KonaklayaniOdasindaGosterir()
        {
            CalismaTarihi();
            var onceki = System.Threading.SynchronizationContext.Current;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(kuyruk);
            OdaViewPredicateData satir = null, giden = null;
            string ad = null;
            try
            {
                using (var rack = (FrmRoomRack)MenuEkrani(1139))
                    try
                    {
                        rack.Show();
                        VelrevexGridControl grid = null;
                        Pump(() => (satir = Kontroller(rack).OfType<VelrevexGridControl>().Select(g => (grid = g).DataSource).OfType<IEnumerable>()
                            .SelectMany(l => l.OfType<OdaViewPredicateData>()).FirstOrDefault(s => s.RezId == 31000)) != null);
                        giden = ((IEnumerable)grid.DataSource).OfType<OdaViewPredicateData>().FirstOrDefault(s => s.Oda.Id == 31002);
                        Assert.NotNull(satir);
                        Assert.True(Gorunur(grid, new Point(grid.Width / 3, Math.Min(grid.Height - 5, 30))));
                        // The room's guest, as its "Adı" shows it ("-" where the rack has none).
                        var gorunum = (DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView;
                        ad = gorunum.GetRowCellDisplayText(gorunum.LocateByValue("Oda.Id", satir.Oda.Id), "Musteri.Ad");
                    }
                    // Closed even when a check fails: a rack disposed unclosed keeps its refresh timer ticking into the next tests.
                    finally { rack.Close(); }
            }
            finally
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(onceki);
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }
            Assert.Equal(TipRezStatus.Cin, satir.Rez.Status);
            Assert.Equal(Convert.ToInt32(Deger("select odaid from geceleme where rezid = 31000 and gun = '1900-01-01' and not silinmis")), satir.Oda.Id);
            Assert.Equal(31002, giden.RezId);
            Assert.Equal(TipRezStatus.Cin, giden.Rez.Status);
            Assert.Equal("Uzun", ad);
        }

        /// <summary>
        /// The stay's "Folio" from the list's row menu opens its folio (FrmFolio): "Hareket İşle"
        /// opens the charge panel, where a room charge of 250 and then a cash payment of 250 are
        /// entered and saved; the folio's grid shows both, the folio holds both and they balance
        /// (what is left is the nights posted). Saved with no department, the panel gives its own message.
        /// </summary>
        [Fact]
        public void Folio_HarcamaVeOdemeIsler()
        {
            int adim = 0;
            string uyari = null;
            var yeniler = new List<int>();
            Assert.True(SatirIslemi(31000, "IFolioGit", out var mesajlar, f =>
            {
                if (!(f is FrmFolio) || adim > 1) return adim > 1;
                if (adim == 1)
                {
                    // The window stays open until its grid shows the two movements (they reach it through the RAM cache), beside the nights posted.
                    if (yeniler.Count == 2 && yeniler.All(id => Kontroller(f).OfType<VelrevexGridControl>().Any(g => Enumerable.Range(0, g.gvListe.DataRowCount).Any(h => (g.gvListe.GetRow(h) as FolioList)?.HrkId == id)))) adim++;
                    return adim > 1;
                }
                var isle = Kontroller(f).OfType<DevExpress.XtraEditors.DropDownButton>().FirstOrDefault(b => b.Text == "Hareket İşle" && (b.Tag as Folio)?.Id == 31000);
                if (isle == null) return false;
                adim++;
                // A click on the button's main part (its right edge opens the minibar menu), with the
                // folio window on the screen.
                f.Location = Point.Empty;
                Application.DoEvents();
                Cursor.Position = isle.PointToScreen(new Point(5, 5));
                isle.PerformClick();
                var panel = Kontroller(f).OfType<Velrevex.Base.Components.UserContol.FolioCekgir>().Single(c => c.Visible && (c.Tag as Folio)?.Id == 31000);
                panel.btnCekgirKaydet.PerformClick();
                uyari = ((TanimFormTests.KayitliMesajlar)GenelStaticler.UserMessages).Mesajlar.LastOrDefault();
                foreach (var depkod in new[] { 3400, 31000 })
                {
                    panel.depkodLookUp.EditValue = depkod;
                    panel.tutarTxt.EditValue = 250.0;
                    panel.btnCekgirKaydet.PerformClick();
                    yeniler.Add(Convert.ToInt32(Deger("select max(id) from hrk where folioid = 31000 and depkodid = @p0 and not silinmis", depkod)));
                }
                return false;
            }));
            Assert.Equal(2, adim);
            Assert.Equal("Departman Seçiniz.", uyari);
            Assert.Equal(250.0, Convert.ToDouble(Deger("select sum(tutar) from hrk where folioid = 31000 and depkodid = 3400 and coalesce(islemkaynaktipi, 0) <> @p0 and not silinmis", (int)IslemKaynakTipi.Rezervasyon)));
            Assert.Equal(250.0, Convert.ToDouble(Deger("select sum(tutar) from hrk where folioid = 31000 and depkodid = 31000 and not silinmis")));
            // Beside them the folio holds the room nights posted (yesterday's, db/31's, and those a save of the
            // stay posted: the room change's, the extension's: Rez.KaydetHazirlik prices the nights at the fixed
            // daily price and posts those up to the working date), each night once.
            double oda = Convert.ToDouble(Deger("select coalesce(sum(tutar), 0) from hrk where folioid = 31000 and islemkaynaktipi = @p0 and not silinmis", (int)IslemKaynakTipi.Rezervasyon));
            Assert.Equal(0L, Convert.ToInt64(Deger("select count(*) - count(distinct tarih) from hrk where folioid = 31000 and islemkaynaktipi = @p0 and not silinmis", (int)IslemKaynakTipi.Rezervasyon)));
            // The folio lists (viewfoliolist) show the debits, the credit of 250 and the nights as the balance.
            Assert.Equal((250 + oda) + "/250/" + oda, Deger("select borc || '/' || alacak || '/' || bakiye from viewfoliolist where folio_id = 31000"));
        }

        /// <summary>
        /// The program's main window as the screens reach it (GenelStaticler.RForm, set by
        /// BaseAnaForm when the program starts): a closing rack stops its timer through it.
        /// </summary>
        class AnaPencere : Form, ICacheIzleyebilir
        {
            public void SetDurumCubugu(string key, string value) { }
            public System.Threading.Tasks.Task BasitAlert(string baslik, string mesaj) => System.Threading.Tasks.Task.CompletedTask;
            public void DoEvents() => Application.DoEvents();
            public void MenuYenidenAc() { }
        }

        /// <summary>
        /// FrmBlokaj lists tomorrow's arrivals waiting for a room (its dates set to tomorrow,
        /// Güncelle); with 31001 chosen, a double click on room 104 among its vacant rooms blocks
        /// it there and its row shows the room; the block rack (FrmBlokajRack) shows the stay in that room.
        /// </summary>
        [Fact]
        public void Blokaj_OdayiBloklarVeRacktaGosterir()
        {
            var yarin = CalismaTarihi().AddDays(1);
            // The named lists, as the front office's main form makes them when it loads (put back after:
            // a list opened by name lists models only while the lists are not there).
            var oncekiListeler = RenvivelSqller.staticpreler;
            RenvivelSqller.staticpreler = RenvivelSqller.CreateprelerOnburo();
            var onceki = System.Threading.SynchronizationContext.Current;
            var oncekiMesajlar = GenelStaticler.UserMessages;
            var oncekiAnaForm = GenelStaticler.RForm;
            var ana = new AnaPencere();
            var tutamac = ana.Handle; // made on this thread, as the program makes its main window
            GenelStaticler.RForm = ana;
            GenelStaticler.UserMessages = new TanimFormTests.KayitliMesajlar();
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(kuyruk);
            try
            {
                using (var blokaj = new FrmBlokaj())
                {
                    blokaj.Show();
                    Application.DoEvents();
                    Ayarla(blokaj, "dateTarih", yarin);
                    Ayarla(blokaj, "bittar", yarin);
                    ((Button)blokaj.Controls.Find("btnGuncelle", true).Single()).PerformClick();
                    int satir = -1;
                    Pump(() => (satir = Enumerable.Range(0, blokaj.GridGelist.gvListe.DataRowCount).Where(h => (blokaj.GridGelist.gvListe.GetRow(h) as RezViewPredicate)?.Rez.Id == 31001).DefaultIfEmpty(-1).First()) >= 0);
                    Assert.True(satir >= 0);
                    Assert.True(Gorunur(blokaj.GridGelist, new Point(30, Math.Min(blokaj.GridGelist.Height - 5, 30))));
                    blokaj.GridGelist.gvListe.FocusedRowHandle = satir;
                    blokaj.GetFocusedRowRezSec(false);
                    var liste = Kontroller(blokaj).OfType<Velrevex.Base.Components.UserContol.BlokajListesi>().Single();
                    int oda = -1;
                    Pump(() => (oda = Enumerable.Range(0, liste.GridOdaList.gvListe.DataRowCount).Where(h => (liste.GridOdaList.gvListe.GetRow(h) as Rez.VacantRooms)?.OdaId == 31002).DefaultIfEmpty(-1).First()) >= 0);
                    Assert.True(oda >= 0);
                    liste.GridOdaList.gvListe.FocusedRowHandle = oda;
                    liste.GridDoubleClick(new MouseEventArgs(MouseButtons.Left, 2, 20, 30, 0), liste.secRez, liste.GridOdaList, liste.PopupRenvivel);
                    // The blocked row shows its room at once, not [Seçiniz] until Güncelle.
                    Assert.Equal("104", blokaj.GridGelist.gvListe.GetRowCellDisplayText(satir, "Geceleme.OdaIdMirror"));
                    blokaj.Close();
                }
                Assert.Equal(31002, Convert.ToInt32(Deger("select odaid from geceleme where rezid = 31001 and gun = '1900-01-01' and not silinmis")));
                Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<Geceleme>(g => g.RezId == 31001 && g.OdaId == 31002).Any(); }));

                using (var rack = new FrmBlokajRack())
                {
                    bool kapandi = false;
                    rack.FormClosed += (o, e) => kapandi = true;
                    rack.Show();
                    DevExpress.XtraScheduler.Appointment bar = null;
                    var depo = (DevExpress.XtraScheduler.SchedulerDataStorage)typeof(FrmBlokajRack).GetField("schedulerDataStorage1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(rack);
                    Pump(() => (bar = depo.Appointments.Items.FirstOrDefault(a => Velrevex.Base.DevTools.FrmBlokajRackDomain.AppointmentUzanti.GetBlokajRackView(a)?.RezId == 31001)) != null);
                    Assert.NotNull(bar);
                    Assert.Equal(31002, Convert.ToInt32(bar.ResourceId));
                    Assert.Equal(yarin, bar.Start.Date);
                    rack.Close();
                    // Its closing waits for the rack's refresh off the UI thread, then stops the timer through the main window.
                    Pump(() => kapandi);
                    Assert.True(kapandi);
                }
            }
            finally
            {
                RenvivelSqller.staticpreler = oncekiListeler;
                GenelStaticler.RForm = oncekiAnaForm;
                ana.Dispose();
                GenelStaticler.UserMessages = oncekiMesajlar;
                System.Threading.SynchronizationContext.SetSynchronizationContext(onceki);
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }
        }

        /// <summary>A user's answers: yes to every question, the messages kept.</summary>
        internal class EvetMesajlar : IUserMessages
        {
            // written by the form's background steps while the test reads it
            public readonly System.Collections.Concurrent.ConcurrentQueue<string> Mesajlar = new System.Collections.Concurrent.ConcurrentQueue<string>();
            public bool Webmi => false;
            public bool SoruSor(string s) => true;
            public bool SoruSor(string s, string baslik) => true;
            public void MesajVer(string s) => Mesajlar.Enqueue(s);
            public DialogResultRenvivel MesajVer(string mesaj, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon) { Mesajlar.Enqueue(mesaj); return button == RenvivelMessageBoxButtons.YesNo ? DialogResultRenvivel.Yes : DialogResultRenvivel.OK; }
            public DialogResultRenvivel MesajVer(string mesaj, string baslik, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon) => MesajVer(mesaj, button, icon);
            public DialogResultRenvivel MesajVer(string mesaj, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon, RenvivelMessageBoxDefaultButton defbutton) => MesajVer(mesaj, button, icon);
            public DialogResultRenvivel MesajVer(string mesaj, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon, RenvivelMessageBoxDefaultButton defbutton, int delay) => MesajVer(mesaj, button, icon);
            public System.Threading.Tasks.Task<object> RenvivelInvoke(Action Act, IControlRenvivel cont) { Act(); return System.Threading.Tasks.Task.FromResult<object>(null); }
            public object ListedenDegerDondur(string s) => null;
            public object DegerDondur(string sql, string donulecekKolon) => null;
        }

        static bool Tarihte(DateTime t) =>
            Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi).First().Deger == t.ToString("yyyy-MM-dd");

        /// <summary>Sets the working date (onbparam 1) from another connection; true once the program has it.</summary>
        internal static bool TarihiYap(DateTime gun)
        {
            Veritabani.BaskaBaglantidan("update onbparam set deger = @p0, guncellemetarihi = now() where parametre = 1", gun.ToString("yyyy-MM-dd"));
            OnburoParams.OnburoTarihi = gun;
            return Veritabani.Bekle(() => { Application.DoEvents(); return Tarihte(gun); });
        }

        /// <summary>
        /// One end of day (FrmGunSonu) as a user runs it, every question answered yes: its checks
        /// (Kontrol), the posting of the stays in house (Başla) and Günü Kapat. Given postingden, the
        /// form is handed to it after Başla and the day is left open; given ekran, the form and its
        /// messages are handed to it in place of the steps. Returns its messages.
        /// </summary>
        internal static EvetMesajlar GunSonu(Action<FrmGunSonu> postingden = null, Action<FrmGunSonu, EvetMesajlar> ekran = null)
        {
            var mesajlar = new EvetMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            try
            {
                using (var gunSonu = new FrmGunSonu())
                {
                    gunSonu.Show();
                    Application.DoEvents();
                    var dugme = new Func<string, Button>(ad => (Button)gunSonu.Controls.Find(ad, true).Single());
                    Assert.True(dugme("btnKontrol").Enabled);
                    if (ekran != null) { ekran(gunSonu, mesajlar); gunSonu.Close(); return mesajlar; }
                    // Each step runs on a thread of its own and ends with its message, after it has enabled
                    // the next step's button: the next step starts, and the form closes, once the message
                    // is in, as a user answers it (a step still running on a closed form would throw).
                    Func<string, bool> bitti = m => Veritabani.Bekle(() => { Application.DoEvents(); return mesajlar.Mesajlar.Any(x => x.Contains(m)); }, 120);
                    dugme("btnKontrol").PerformClick();
                    Assert.True(bitti("Gün Sonu Kontrol İşlemleri"), string.Join("|", mesajlar.Mesajlar));
                    Assert.True(dugme("btnBasla").Enabled, string.Join("|", mesajlar.Mesajlar));
                    dugme("btnBasla").PerformClick();
                    Assert.True(bitti("Adet Odaya Fiyat Basıldı"), string.Join("|", mesajlar.Mesajlar));
                    Assert.True(Gorunur(dugme("btnGunKapat"), new Point(5, 5)));
                    if (postingden != null) postingden(gunSonu);
                    else
                    {
                        dugme("btnGunKapat").PerformClick();
                        bitti("Gün Sonu İşlemi Tamamlandı.");
                        // then the form is set for the new date (ekranAyarla): Kontrol comes back
                        Veritabani.Bekle(() => { Application.DoEvents(); return dugme("btnKontrol").Enabled; });
                    }
                    gunSonu.Close();
                }
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }
            return mesajlar;
        }

        /// <summary>
        /// End of day (FrmGunSonu) on a working date with nothing left to arrive or leave: its checks
        /// pass (Kontrol), the in-house stays are posted (Başla), and closing the day (Günü Kapat)
        /// moves the working date (onbparam 1) to the next day, where the invoice list opens. The
        /// seeded date is put back after.
        /// </summary>
        [Fact]
        public void GunSonu_CalismaTarihiniIlerletir()
        {
            var asil = CalismaTarihi();
            var gun = asil.AddDays(30);
            try
            {
                Assert.True(TarihiYap(gun));
                var mesajlar = GunSonu();
                Assert.Contains("Gün Sonu İşlemi Tamamlandı.", mesajlar.Mesajlar);
                Assert.Equal(gun.AddDays(1).ToString("yyyy-MM-dd"), Deger("select deger from onbparam where parametre = 1"));
                // The invoice list opens on the new date, which no postingtarih row covers: its posting
                // department is onbparam 13's (GetParam.GetPostingDep).
                OnburoParams.OnburoTarihi = gun.AddDays(1);
                var oncekiMesajlar = GenelStaticler.UserMessages;
                GenelStaticler.UserMessages = mesajlar;
                try { using (var liste = new FrmFaturaListesi()) { liste.Show(); Application.DoEvents(); liste.Close(); } }
                finally { GenelStaticler.UserMessages = oncekiMesajlar; }
                Assert.DoesNotContain(mesajlar.Mesajlar, m => m.Contains("Depkod"));
            }
            finally
            {
                TarihiYap(asil);
            }
        }

        /// <summary>
        /// End of day posts the stays in house their night at its price: on the day before the working
        /// date (as its roll-back, "Gün Sonu Tarihini Geri Al", leaves it; nothing is due to arrive or
        /// leave then), Başla lists stay 31000 (db/31: "Sabit", each night priced at its daily price)
        /// among the rooms posted, where a user sees the checks' grid, and its folio holds that night
        /// once at the night's price.
        /// </summary>
        [Fact]
        public void GunSonu_KonaklamaninGecesiniFiyatiylaPostlar()
        {
            var asil = CalismaTarihi();
            var dun = asil.AddDays(-1);
            FrmGunSonu.Kontrol yapilan = null;
            bool gorunur = false;
            try
            {
                Assert.True(TarihiYap(dun));
                GunSonu(f =>
                {
                    var grid = (DevExpress.XtraGrid.GridControl)f.Controls.Find("gdControl", true).Single();
                    yapilan = ((IEnumerable)grid.DataSource).OfType<FrmGunSonu.Kontrol>().Single(k => k.Islem == "Posting Yapılan Odalar");
                    gorunur = Gorunur(grid, new Point(30, 30));
                });
            }
            finally
            {
                TarihiYap(asil);
            }
            Assert.True(gorunur);
            Assert.Contains(31000, yapilan.ReznoList);
            double fiyat = Convert.ToDouble(Deger("select sum(h.tutar) from hesayr h join geceleme g on g.id = h.gecelemeid where g.rezid = 31000 and g.gun = @p0 and not g.silinmis and not h.silinmis", dun));
            Assert.Equal(new List<double> { fiyat }, KonaklamaFiyatTests.OdaGeceleri(31000)[dun]);
        }

        /// <summary>
        /// End of day's checks run a second time on the open screen, with the third row focused (as a user
        /// looks at a check's stays, then checks again): the form empties and refills its checks, and its
        /// grid lists them again where a user sees them. On the working date stays are still due to
        /// arrive and leave, so the checks fail and "Gün Sonu Kontrol" stays enabled.
        /// </summary>
        [Fact]
        public void GunSonu_IkinciKontrolDenetimleriYenidenListeler()
        {
            CalismaTarihi();
            GunSonu(ekran: (gunSonu, mesajlar) =>
            {
                var kontrol = (Button)gunSonu.Controls.Find("btnKontrol", true).Single();
                var grid = (DevExpress.XtraGrid.GridControl)gunSonu.Controls.Find("gdControl", true).Single();
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                Func<int, bool> bitti = n => Veritabani.Bekle(() => { Application.DoEvents(); return mesajlar.Mesajlar.Count(m => m.Contains("Gün Sonu Kontrol İşlemleri")) == n && kontrol.Enabled; }, 120);
                kontrol.PerformClick();
                Assert.True(bitti(1), string.Join("|", mesajlar.Mesajlar));
                var ilk = Enumerable.Range(0, view.DataRowCount).Select(h => ((FrmGunSonu.Kontrol)view.GetRow(h)).Islem).ToList();
                Assert.True(ilk.Count >= 3, string.Join("|", ilk));
                view.FocusedRowHandle = 2;
                Assert.Equal(2, view.FocusedRowHandle);
                kontrol.PerformClick();
                Assert.True(bitti(2), string.Join("|", mesajlar.Mesajlar));
                Assert.Equal(ilk, Enumerable.Range(0, view.DataRowCount).Select(h => ((FrmGunSonu.Kontrol)view.GetRow(h)).Islem));
                Assert.True(Gorunur(grid, new Point(30, 30)));
            });
        }

        /// <summary>
        /// The in-house list (the menu's FrmRespList, its "Inhouse Listesi") shows stay 31002 (db/31: in
        /// room 104, leaving today) where a user sees it; its row menu's Cout checks it out (its folio
        /// is empty) and it leaves the list.
        /// </summary>
        [Fact]
        public void InhouseListesi_GidenKonaklamayiGosterirVeCikisYapar()
        {
            CalismaTarihi();
            Func<VelrevexGridControl, int> satir = g => Enumerable.Range(0, g.gvListe.DataRowCount).Where(h => (g.gvListe.GetRow(h) as SqlRezList)?.RezId == 31002).DefaultIfEmpty(-1).First();
            bool gorunur = false, cikti = false;
            Ortamda(mesajlar =>
            {
                using (var anaForm = new Form { Size = new Size(1400, 800) })
                {
                    new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager().MdiParent = anaForm;
                    anaForm.Show();
                    var liste = MenuEkrani(1106);
                    liste.MdiParent = anaForm;
                    liste.Show();
                    var grid = Kontroller(liste).OfType<VelrevexGridControl>().Single(g => Equals(g.Tag, FrmRespList.GridTipi.Inhouse));
                    Pump(() => satir(grid) >= 0);
                    Assert.True(satir(grid) >= 0);
                    grid.gvListe.FocusedRowHandle = satir(grid);
                    gorunur = Gorunur(grid, new Point(grid.Width / 3, 30));
                    var cout = grid.CustomMenuItems.OfType<RenvivelBarButtonItem>().Single(b => b.mtype.Name == "ICout");
                    // The row's right click (the view's PopupMenuShowing) shows the items its row allows.
                    grid.reg.GHandler.sagtikliste(grid.CustomMenuItems, grid.gvListe, false);
                    Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Always, cout.Visibility);
                    Assert.True(cout.Run());
                    Pump(() => satir(grid) < 0);
                    cikti = satir(grid) < 0;
                    liste.Close();
                }
            });
            Assert.True(gorunur);
            Assert.True(cikti);
            Assert.Equal((int)TipRezStatus.Cout, Durum(31002));
        }

        /// <summary>
        /// The currency exchange (FrmDovizCevrim) converts 100 pounds on the working date's
        /// rates (db/31: the pound at 40): the grid shows 100 pounds and 4,000 lira.
        /// </summary>
        [Fact]
        public void DovizCevrim_TutariKurlarlaCevirir()
        {
            CalismaTarihi();
            using (var cevrim = new FrmDovizCevrim())
            {
                cevrim.Show();
                Application.DoEvents();
                Ayarla(cevrim, "lookDoviz", 32002);
                cevrim.Controls.Find("txtTutar", true).Single().Text = "100";
                ((Button)cevrim.Controls.Find("btnHesapla", true).Single()).PerformClick();
                Application.DoEvents();
                var grid = (VelrevexGridControl)cevrim.Controls.Find("gridCevrim", true).Single();
                var satirlar = ((IEnumerable)grid.DataSource).Cast<FrmDovizCevrim.Cevrim>().ToDictionary(c => c.Doviz, c => c.CevrimTutar);
                Assert.Equal(100.0, satirlar["İngiliz Sterlini"]);
                Assert.Equal(4000.0, satirlar["Türk Lirası"]);
                Assert.True(Gorunur(grid, new Point(20, Math.Min(grid.Height - 5, 30))));
                cevrim.Close();
            }
        }
    }
}
