using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Velrevex.Base.Components;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// A reservation's own actions (the model's I&lt;X&gt;Run) run from the reservation list's row menu
    /// (FrmRezList, its "İşlenen Rezervasyonlar": a RenvivelBarButtonItem per action, Run on the
    /// focused row), over db/28's reservations: 3400 arriving today for room 101, 3401 in room 101
    /// since yesterday and leaving today, 3402 booked for tomorrow.
    /// </summary>
    [Collection("Veritabani")]
    public class RezIslemTests
    {
        /// <summary>
        /// Runs the action named islem from the list's row menu on reservation rezId (shown on the
        /// row's right click), as a click on the item does; each screen the action opens (modal) is closed once hazir holds for it
        /// (or after 20 s). Returns the action's result and the messages it gave.
        /// </summary>
        internal static bool SatirIslemi(int rezId, string islem, out List<string> mesajlar, Func<Form, bool> hazir = null)
        {
            bool sonuc = false;
            List<string> verilen = null;
            Ortamda(kayit =>
            {
                verilen = kayit.Mesajlar;
                var zaman = new Timer { Interval = 100 };
                int tik = 0;
                zaman.Tick += (o, e) =>
                {
                    tik++;
                    kuyruk.Calistir();
                    foreach (var f in Application.OpenForms.Cast<Form>().ToList().Where(f => f.Modal && f.Visible && tik > 5 && (tik > 200 || hazir == null || hazir(f))).ToList()) f.Close();
                };
                SatirMenusunde(rezId, islem, buton =>
                {
                    Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Always, buton.Visibility);
                    zaman.Start();
                    try { sonuc = buton.Run(); }
                    finally { zaman.Stop(); }
                });
            });
            mesajlar = verilen;
            return sonuc;
        }

        /// <summary>Shows the list's row menu on reservation rezId (the row focused and right clicked) and runs is_ on the item of the action named islem; the list is closed after.</summary>
        static void SatirMenusunde(int rezId, string islem, Action<RenvivelBarButtonItem> is_)
        {
            RezYasamTests.CalismaTarihi();
            var liste = new FrmRezList();
            try
            {
                liste.Show();
                VelrevexGridControl grid = null;
                Pump(() => (grid = Kontroller(liste).OfType<VelrevexGridControl>().FirstOrDefault(g => Enumerable.Range(0, g.gvListe.DataRowCount).Any(h => (g.gvListe.GetRow(h) as SqlTumRezList)?.RezId == rezId))) != null);
                Assert.NotNull(grid);
                grid.gvListe.FocusedRowHandle = Enumerable.Range(0, grid.gvListe.DataRowCount).First(h => (grid.gvListe.GetRow(h) as SqlTumRezList)?.RezId == rezId);
                var buton = grid.CustomMenuItems.OfType<RenvivelBarButtonItem>().Single(b => b.mtype.Name == islem);
                // The row's right click (the view's PopupMenuShowing) shows the items its row allows.
                grid.reg.GHandler.sagtikliste(grid.CustomMenuItems, grid.gvListe, false);
                is_(buton);
            }
            finally { liste.Close(); }
        }

        internal static int Durum(int rezId)
        {
            using (var db = new NpgsqlConnection(Veritabani.TestDb))
            using (var cmd = new NpgsqlCommand("select status from rez where id = @id", db))
            {
                db.Open();
                cmd.Parameters.AddWithValue("id", rezId);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void Giris_OdayiKonaklayanlaDoluGosterir()
        {
            Assert.True(SatirIslemi(3400, "ICin", out var mesajlar));
            Assert.Equal((int)TipRezStatus.Cin, Durum(3400));
            // The room rack's row of room 101 on the working date holds the stay, in house (its night made by the save).
            OdaViewPredicateData oda = null;
            Pump(() => (oda = OdaViewPredicateData.RamdenOku().FirstOrDefault(o => o.OdaId == 3000 && o.RezId == 3400))?.Rez?.Status == TipRezStatus.Cin);
            Assert.NotNull(oda);
            Assert.Equal(TipRezStatus.Cin, oda.Rez.Status);
        }

        /// <summary>
        /// Çek Gir (the stay's Folio, whose path it takes) opens the stay's folio screen on its folio and
        /// guest, its "Hareket İşle" (the Çek Gir panel's button) in sight and usable.
        /// </summary>
        [Fact]
        public void CekGir_FolioEkranindaHareketIsleyiAcar()
        {
            FrmFolio folio = null;
            string misafir = null;
            bool gorunur = false;
            Assert.True(SatirIslemi(3401, "ICekGir", out var mesajlar, f =>
            {
                folio = f as FrmFolio;
                misafir = f.Controls.Find("txtAd", true).FirstOrDefault()?.Text;
                var isle = Kontroller(f).OfType<DevExpress.XtraEditors.DropDownButton>().FirstOrDefault(b => b.Text == "Hareket İşle");
                gorunur = isle != null && isle.Enabled && RezYasamTests.Gorunur(isle, new System.Drawing.Point(5, 5));
                return (folio?.AnaModel as Rez)?.Foliolar.Any(x => x.No == "3401-1") == true && misafir == "Konaklayan" && gorunur;
            }));
            Assert.Equal(3401, ((Rez)folio.AnaModel).Id);
            Assert.Equal("Konaklayan", misafir);
            Assert.True(gorunur);
            Assert.Empty(mesajlar);
        }

        /// <summary>
        /// The reservation's own screens (nights, details: form actions, not list actions, which
        /// extend IListeIslem) open from its editor's "İşlemler".
        /// </summary>
        [Fact]
        public void RezervasyonunEkranlari_RezervasyonlaAcilir()
        {
            Assert.Contains("FrmGeceleme", FormIslemi(3400, "Geceleme"));
            Assert.Contains("FrmRezDetayBilgi", FormIslemi(3400, "Detay Bilgi"));
        }

        /// <summary>
        /// Clicks the item named islem of the reservation editor's (OzelForm) "İşlemler" on rezId,
        /// opened as the list's edit opens it; returns the screens it opened (modal, each closed once
        /// hazir holds for it).
        /// </summary>
        static List<string> FormIslemi(int rezId, string islem, Func<Form, bool> hazir = null)
        {
            var acilan = new List<string>();
            Ortamda(mesajlar =>
            {
                RezYasamTests.CalismaTarihi();
                var zaman = new Timer { Interval = 100 };
                zaman.Tick += (o, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && (hazir == null || hazir(f))).ToList()) { acilan.Add(f.GetType().Name); f.Close(); } };
                Kartta(rezId, form =>
                {
                    var item = form.funcButon1.Buttonlar.OfType<VelrevexDXMenuItem>().Single(b => b.Caption.Trim() == islem);
                    // Offered on this card: its İşlemler hides the items its reservation does not allow (FuncButon.butoonlariupdateet).
                    Assert.True(item.Visible, islem);
                    zaman.Start();
                    try { item.GenerateClickEvent(); }
                    finally { zaman.Stop(); }
                });
            });
            return acilan;
        }

        /// <summary>Opens rezId's card (OzelForm) as the list's edit opens it, runs is_ on it once it holds the reservation, and closes it.</summary>
        internal static void Kartta(int rezId, Action<OzelForm> is_)
        {
            IRenvivelParam p = new BasitParams();
            new Rez { Id = rezId }.IEditRun(ref p, "OzelForm");
            var form = (OzelForm)p.GetParam("Form");
            try
            {
                Pump(() => form.AnaModel?.Id == rezId);
                is_(form);
            }
            finally
            {
                form.Close();
                Application.DoEvents();
                form.Dispose();
            }
        }

        /// <summary>The editor's "Hesap Ayrıntı" opens the price breakdown (FrmFiyatHesaplaYeni, a plain form taking the id list).</summary>
        [Fact]
        public void HesapAyrinti_FiyatDokumunuAcar()
        {
            Assert.Contains("FrmFiyatHesaplaYeni", FormIslemi(3400, "Hesap Ayrıntı"));
        }

        /// <summary>The card's "Notlar" writes a note in the note editor (FrmNotlar); the card opened again lists it in its notes.</summary>
        [Fact]
        public void Notlar_NotuKaydederKartTekrarAcilincaListeler()
        {
            string metin = "Not " + Guid.NewGuid().ToString("N").Substring(0, 8);
            FormIslemi(3400, "Notlar");
            List<Notlar> listelenen = null;
            Ortamda(mesajlar =>
            {
                var notlar = Application.OpenForms.OfType<Velrevex.Base.Forms.FrmNotlar>().Single();
                Assert.True(RezYasamTests.Gorunur(notlar.txtNot, new System.Drawing.Point(5, 5)));
                notlar.txtNot.Text = metin;
                notlar.btnKaydet.PerformClick();
                Kartta(3400, form =>
                {
                    // 3400 Confirmed as db/28 seeds it (Giris checks it in, a later test): its İşlemler offers no Kopyala.
                    Assert.False(form.funcButon1.Buttonlar.OfType<VelrevexDXMenuItem>().Single(b => b.Caption.Trim() == "Kopyala").Visible);
                    Pump(() => (listelenen = ((form.GetDockPanel("Notlari") as Velrevex.DesktopUtil.RenvivelNotDock)?.gridControl1.DataSource as IEnumerable<Notlar>)?.ToList())?.Any(n => n.NotText == metin) == true);
                });
            });
            Assert.Contains(listelenen, n => n.NotText == metin);
        }

        /// <summary>
        /// "Share Et 2" on db/33's 33000 (in house) lists the stays holding a room over its nights (FrmShare:
        /// db/66's 6600); the one chosen shares it: both default nights on one share. 6600's Share Et 2 then onto db/31's
        /// 31000, in no share: 6600's default night and its nights from the working date on 31000's shares, in its room.
        /// </summary>
        [Fact]
        public void ShareEt2_SecilenKonaklamaylaShareEder()
        {
            bool gorunur = false;
            Func<string, Func<Form, bool>> sec = no => f =>
            {
                var share = (FrmShare)f;
                share.liste.SelectedIndex = Enumerable.Range(0, share.liste.ItemCount).Single(i => share.liste.Items[i].ToString().StartsWith(no + " "));
                gorunur = RezYasamTests.Gorunur(share.liste, new System.Drawing.Point(5, 5));
                f.BeginInvoke(new Action(share.btnSec.PerformClick));
                return false;
            };
            FormIslemi(33000, "Share Et 2", sec("6600"));
            try
            {
                Assert.True(gorunur);
                var shareId = Deger("select shareid from geceleme where rezid = 33000 and gun = '1900-01-01'");
                Assert.NotEqual(DBNull.Value, shareId);
                Assert.Equal(shareId, Deger("select shareid from geceleme where rezid = 6600 and gun = '1900-01-01'"));
                FormIslemi(6600, "Share Et 2", sec("31000"));
                Assert.Equal(2L, Deger("select count(*) from geceleme g join geceleme k on k.rezid = 31000 and k.gun = g.gun and k.shareid = g.shareid and k.odaid = g.odaid " +
                    "where g.rezid = 6600 and (g.gun = '1900-01-01' or g.gun >= (select deger::date from onbparam where parametre = 1))"));
            }
            finally
            {
                Deger("update geceleme set shareid = null, odaid = rezid where rezid in (33000, 6600); update geceleme set shareid = null where rezid = 31000");
            }
        }

        /// <summary>
        /// "KVKK" lists the stay's guest against db/80's question (FrmRezKvkkSoru); the answer ticked is
        /// saved with the reservation (a rezkvkksoru row, with who gave it) and shown ticked again.
        /// </summary>
        [Fact]
        public void Kvkk_MisafirinCevabiniKaydederTekrarGosterir()
        {
            bool gorunur = false, yeniden = false;
            try
            {
                FormIslemi(3400, "KVKK", f =>
                {
                    var kvkk = (FrmRezKvkkSoru)f;
                    gorunur = RezYasamTests.Gorunur(kvkk.sorular, new System.Drawing.Point(5, 5));
                    kvkk.sorular.SetItemChecked(Enumerable.Range(0, kvkk.sorular.ItemCount).Single(i => kvkk.sorular.Items[i].ToString().StartsWith("Deneme Misafir: Kişisel")), true);
                    f.BeginInvoke(new Action(kvkk.btnKaydet.PerformClick));
                    return false;
                });
                Assert.True(gorunur);
                Assert.Equal(true, Deger("select aktif from rezkvkksoru where rezid = 3400 and musteriid = 3400 and kvkksoruid = 8000 and guncelleyenkullaniciid is not null"));
                FormIslemi(3400, "KVKK", f => yeniden = ((FrmRezKvkkSoru)f).sorular.CheckedItems.Cast<object>().Any(i => i.ToString().StartsWith("Deneme Misafir: Kişisel")));
                Assert.True(yeniden);
            }
            finally
            {
                Deger("delete from rezkvkksoru where rezid = 3400");
            }
        }

        /// <summary>
        /// "HES Sorgula" on 3401 asks the HES service's stand-in (stubs/HesServisi, at ASYAHESSERVISURL)
        /// for its guest's code (db/80): the stand-in's answer is listed for the guest and kept (hessorgusonuc).
        /// </summary>
        [Fact]
        public void HesSorgula_MisafirinHesKodunuSorgularSonucuSaklar()
        {
            int port = CihazServisTests.BosPort();
            var onceki = Environment.GetEnvironmentVariable("ASYAHESSERVISURL");
            long sonId = Convert.ToInt64(Deger("select coalesce(max(id), 0) from hessorgusonuc"));
            string donus = null;
            bool gorunur = false;
            using (var servis = DisServisTests.Baslat("HesServisi", port, "http://127.0.0.1:" + port + "/"))
                try
                {
                    Environment.SetEnvironmentVariable("ASYAHESSERVISURL", "http://127.0.0.1:" + port + "/");
                    FormIslemi(3401, "HES Sorgula", f =>
                    {
                        var hes = (FrmHesSorgu)f;
                        donus = hes.liste.Items.Cast<object>().Select(i => i.ToString()).SingleOrDefault(i => i.StartsWith("Konaklayan Misafir: "))?.Substring("Konaklayan Misafir: ".Length);
                        return gorunur = RezYasamTests.Gorunur(hes.liste, new System.Drawing.Point(5, 5)) && donus != null;
                    });
                    Assert.True(gorunur);
                    Assert.StartsWith("Riskli - ", donus);
                    Assert.Equal("R9S8-T7U6-V5", Deger("select heskodu from hessorgusonuc where id > @p0 and musteriid = 3401 and hessaglikdurum = @p1", sonId, (int)HesSaglikDurum.Riskli));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("ASYAHESSERVISURL", onceki);
                    servis.Kill();
                    Deger("delete from hessorgusonuc where id > @p0", sonId);
                }
        }

        /// <summary>3402 open again, as db/28 seeds it (a test cancels or deletes it), once the program has it so.</summary>
        static void Acik3402()
        {
            Veritabani.BaskaBaglantidan("update rez set status = @p0, silinmis = false where id = 3402; update rezdetayek set silinmis = false where id = 3402", (int)TipRezStatus.Giristen_acik);
            Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); var r = Velrevex.Interface.Data.ReadRam<Rez>(3402); return r.Status == TipRezStatus.Giristen_acik && !r.Silinmis; }));
        }

        /// <summary>
        /// 3402, a booking not yet arrived (status Confirmed, which IIptalRunable names Giristen_acik), cancelled from its row
        /// with a reason (FrmIslemNedeni's OK): it is cancelled, and its "Detay Bilgi" (FrmRezDetayBilgi) lists the cancel with
        /// that reason, its grid in sight.
        /// </summary>
        [Fact]
        public void Iptal_GelecekRezervasyonuIptalEderDetayBilgiNedeniyleListeler()
        {
            string neden = "Tarih degisti " + DateTime.Now.Ticks;
            bool tiklandi = false;
            var satirlar = new List<string>();
            bool gorunur = false;
            Acik3402();
            try
            {
                Assert.True(SatirIslemi(3402, "IIptal", out var mesajlar, f =>
                {
                    f.Controls.Find("txtiptalnedeni", true).Single().Text = neden;
                    if (!tiklandi) f.BeginInvoke(new Action(((Button)f.Controls.Find("btniptal", true).Single()).PerformClick));
                    tiklandi = true;
                    return false;
                }));
                Assert.Equal((int)TipRezStatus.Iptal, Durum(3402));
                Assert.Contains("FrmRezDetayBilgi", FormIslemi(3402, "Detay Bilgi", f =>
                {
                    var grid = Kontroller(f).OfType<VelrevexGridControl>().Single();
                    satirlar = Enumerable.Range(0, grid.gvListe.DataRowCount).Select(h => (RezDetayBilgi)grid.gvListe.GetRow(h)).Select(d => d.IslemTipi + " " + d.IslemAciklama).ToList();
                    gorunur = grid.gvListe.Columns["IslemAciklama"].Visible && RezYasamTests.Gorunur(grid, new System.Drawing.Point(20, 30));
                    return true;
                }));
                Assert.Contains(RezIslemTipi.Iptal + " " + neden, satirlar);
                Assert.True(gorunur);
            }
            finally { Acik3402(); }
        }

        /// <summary>Sil on a list's row (a cached row, held by no repository) flags the reservation deleted; a list opened after shows it no more among the others.</summary>
        [Fact]
        public void Sil_SatiriSilerListedenDuser()
        {
            Acik3402();
            try
            {
                Assert.True(SatirIslemi(3402, "ISil", out var mesajlar), string.Join("|", mesajlar));
                Assert.True((bool)Deger("select silinmis from rez where id = 3402"));
                Ortamda(m =>
                {
                    var liste = new FrmRezList();
                    try
                    {
                        liste.Show();
                        Func<VelrevexGridControl, List<int>> rezler = g => Enumerable.Range(0, g.gvListe.DataRowCount).Select(h => (g.gvListe.GetRow(h) as SqlTumRezList)?.RezId ?? 0).ToList();
                        VelrevexGridControl grid = null;
                        Pump(() => (grid = Kontroller(liste).OfType<VelrevexGridControl>().FirstOrDefault(g => rezler(g).Contains(3400))) != null);
                        Assert.DoesNotContain(3402, rezler(grid));
                    }
                    finally { liste.Close(); }
                });
            }
            finally { Acik3402(); }
        }

        /// <summary>
        /// Fiyat Planlama (the card's İşlemler) on db/33's 33000, in house since yesterday: its nights listed by date (its Geceleme.Gun column) in its grid
        /// in sight, yesterday's with the amount its folio holds for that night (250), today's from its price rows.
        /// </summary>
        [Fact]
        public void FiyatPlanlama_KonaklamaninGeceleriniListeler()
        {
            var geceler = new List<string>();
            bool gorunur = false;
            Assert.Contains("FrmFiyatPlanlama", FormIslemi(33000, "Fiyat Planlama", f =>
            {
                if (!(f is FrmFiyatPlanlama)) return true;
                var grid = Kontroller(f).OfType<VelrevexGridControl>().Single();
                geceler = Enumerable.Range(0, grid.gvListe.DataRowCount).Select(h => ((DateTime)grid.gvListe.GetRowCellValue(h, "Geceleme.Gun")).ToString("yyyy-MM-dd") + " " + grid.gvListe.GetRowCellValue(h, "Tutar")).ToList();
                gorunur = grid.gvListe.Columns["Geceleme.Gun"].Visible && RezYasamTests.Gorunur(grid, new System.Drawing.Point(20, 30));
                // Its close asks about the changes the stay's record holds: answered Yes, as a user leaves it.
                f.BeginInvoke(new Action(() => { foreach (var k in Application.OpenForms.Cast<Form>().Where(k => k.GetType().Name == "MessageBoxForm").ToList()) k.DialogResult = DialogResult.Yes; }));
                return true;
            }));
            Assert.Equal(2, geceler.Count);
            Assert.Equal(OnburoParams.OnburoTarihi.AddDays(-1).ToString("yyyy-MM-dd") + " 250", geceler[0]);
            Assert.True(gorunur);
        }

        /// <summary>Oda Değişim is not offered on 3402's row, whose reservation has no room yet (FrmOdaDegisim starts from the room); RezYasamTests opens it on a stay.</summary>
        [Fact]
        public void OdaDegisim_OdasizRezervasyondaSunulmaz()
        {
            Acik3402();
            Ortamda(m => SatirMenusunde(3402, "IRoomChange", buton => Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Never, buton.Visibility)));
        }

        /// <summary>
        /// Extra Folio Aç on in-house 3600 opens the extra folio form on a new extra folio, which its Kaydet saves as a
        /// reservation of its own, with the guest typed in its "Folio Kişi Bilgisi"; 3600 keeps its number, type and status.
        /// </summary>
        [Fact]
        public void ExtraFolioAc_YeniExtraFolioKaydederKonaklamaAyniKalir()
        {
            Rez extra = null;
            bool gorunur = false;
            Assert.True(SatirIslemi(3600, "IExtraFolioAc", out var mesajlar, f =>
            {
                var form = (FrmExtraFolio)f;
                if (extra == null && form.ViewModel != null)
                {
                    extra = (Rez)form.AnaModel;
                    var kaydet = form.funcButon1.Buttonlar.OfType<VelrevexSimpleButton>().Single(b => b.Text == "Kaydet");
                    // The guest's name and surname typed in the guest row's fields, then the click on Kaydet.
                    var misafir = Kontroller(form).OfType<MCokluBase>().Single(m => m.Name == "gecelemeGecelemeMusterilerMCokluMusteri");
                    foreach (var (alan, metin) in new[] { ("textEdit1", "Ekstra"), ("textEdit2", "Konuk") })
                    {
                        var kutu = misafir.Controls.Find(alan, true).Single();
                        kutu.Focus();
                        kutu.Text = metin;
                    }
                    kaydet.Focus();
                    gorunur = RezYasamTests.Gorunur(kaydet, new System.Drawing.Point(5, 5));
                    f.BeginInvoke(new Action(kaydet.PerformClick));
                }
                // The save closes the form.
                return false;
            }));
            try
            {
                Assert.True(gorunur);
                Assert.Equal("3600 1 7", Deger("select no || ' ' || turu || ' ' || status from rez where id = 3600"));
                Assert.Equal((int)RezTuru.Ontanimli + " " + (int)TipRezStatus.Provisional, Deger("select turu || ' ' || status from rez where id = @p0", extra.Id));
                Assert.Equal("EKSTRA KONUK", Deger("select upper(m.ad || ' ' || m.soyadi) from gecelememusteri gm join geceleme g on g.id = gm.gecelemeid join musteri m on m.id = gm.musteriid where g.rezid = @p0 and not gm.silinmis", extra.Id));
            }
            finally
            {
                if (extra?.Id > 0) Deger("update rez set silinmis = true where id = @p0", extra.Id);
            }
        }

        /// <summary>
        /// The card's "Kopyala" on in-house 3600 opens a new card holding 3600's stay (from the working date on) and
        /// guest, as Çoğalt's copies; its Kaydet saves it as a new reservation with 3600's agency, board and room types.
        /// </summary>
        [Fact]
        public void Kopyala_KaynaginKonaklamasiylaYeniRezervasyonKaydeder()
        {
            FormIslemi(3600, "Kopyala");
            Ortamda(mesajlar =>
            {
                var kopya = Application.OpenForms.OfType<OzelForm>().Last();
                try
                {
                    Pump(() => kopya.ViewModel is RezViewer rv && rv.rez == kopya.AnaModel);
                    var rez = (Rez)kopya.AnaModel;
                    Assert.True(RezYasamTests.Gorunur(kopya.Controls.Find("gecelemeAcentaIdLookUpEditRenvivel", true).Single(), new System.Drawing.Point(5, 5)));
                    Assert.Equal(0, rez.Id);
                    Assert.Equal(OnburoParams.OnburoTarihi, rez.CinTarih);
                    Assert.Equal("Anna", rez.DefGeceleme().GecelemeMusteriler.Single().Musteri.Ad);
                    kopya.funcButon1.Buttonlar.OfType<VelrevexSimpleButton>().Single(b => b.Text == "Kaydet").PerformClick();
                    Assert.True(kopya.RezIslemTamamlandimi);
                }
                finally { OzelFormlariKapat(kopya); }
            });
            var yeni = Deger("select max(id) from rez where voucher = 'SEED3600' and id <> 3600 and not silinmis");
            try
            {
                const string konaklama = "select r.couttarih || ' ' || g.acentaid || ' ' || g.pansiyonid || ' ' || g.odakonumid || ' ' || g.fiyatkonumid " +
                    "from rez r join geceleme g on g.rezid = r.id and g.gun = '1900-01-01' and not g.silinmis where r.id = @p0";
                Assert.Equal(Deger(konaklama, 3600), Deger(konaklama, yeni));
            }
            finally
            {
                Deger("update rez set silinmis = true where id = @p0", yeni);
            }
        }

        /// <summary>
        /// The card's "Share Et" on in-house 3600 opens a new card on 3600's context: its guest typed and saved, it is one
        /// new reservation whose default night stands on 3600's share; 3600's card saved after adds no reservation.
        /// </summary>
        [Fact]
        public void ShareEt_YeniRezervasyonKonaklamaylaShareEder()
        {
            var sonRez = Deger("select max(id) from rez");
            Ortamda(mesajlar =>
            {
                RezYasamTests.CalismaTarihi();
                OzelForm yeni = null;
                Kartta(3600, kaynak =>
                {
                    kaynak.funcButon1.Buttonlar.OfType<VelrevexDXMenuItem>().Single(b => b.Caption.Trim() == "Share Et").GenerateClickEvent();
                    yeni = Application.OpenForms.OfType<OzelForm>().Last();
                    Pump(() => yeni.ViewModel is RezViewer rv && rv.rez == yeni.AnaModel);
                    var misafir = Kontroller(yeni).OfType<MTekMusteri>().First();
                    misafir.Controls.Find("textEdit1", true).Single().Text = "Ortak";
                    misafir.Controls.Find("textEdit2", true).Single().Text = "Konuk";
                    misafir.LeaveIslem(misafir, EventArgs.Empty).Wait(5000);
                    Assert.True(RezYasamTests.Gorunur(misafir, new System.Drawing.Point(5, 5)));
                    RezYasamTests.Kaydet(yeni);
                    Assert.True(yeni.RezIslemTamamlandimi, string.Join("|", mesajlar.Mesajlar));
                    RezYasamTests.Kaydet(kaynak);
                    Assert.True(kaynak.RezIslemTamamlandimi, string.Join("|", mesajlar.Mesajlar));
                });
                OzelFormlariKapat(yeni);
            });
            try
            {
                const string share = "select shareid from geceleme where gun = '1900-01-01' and rezid = @p0";
                Assert.Equal(1L, Deger("select count(*) from rez where id > @p0", sonRez));
                Assert.NotEqual(DBNull.Value, Deger(share, 3600));
                Assert.Equal(Deger(share, 3600), Deger(share, Deger("select max(id) from rez")));
            }
            finally
            {
                Deger("update geceleme set shareid = null where rezid = 3600; update rez set silinmis = true where id > @p0", sonRez);
            }
        }

        /// <summary>
        /// Pos Kart Tanım on in-house 3600 opens the stay's card form (FrmPosKartOn, its room shown): a card saved there
        /// is the stay's and listed when the form opens again; saved there again, the update question answered no, it
        /// stays one card; its number on another stay in house (6600) is refused.
        /// </summary>
        [Fact]
        public void PosKartTanim_KonaklayaninKartiniKaydeder()
        {
            string kart = (DateTime.Now.Ticks % 100000000).ToString();
            // Types the card and saves it once; the form closes itself when saved, and is closed once a message is given.
            Func<Func<Form, bool>> kaydet = () =>
            {
                bool tiklandi = false;
                return f => KartFormu(f, g =>
                {
                    if (tiklandi) return ((TanimFormTests.KayitliMesajlar)GenelStaticler.UserMessages).Mesajlar.Count > 0;
                    tiklandi = true;
                    RezYasamTests.Ayarla(g, "KartNoTextEditRenvivel", kart);
                    g.ValidateChildren();
                    g.BeginInvoke(new Action(() => RezYasamTests.Kaydet(g)));
                    return false;
                });
            };
            try
            {
                Assert.True(SatirIslemi(3600, "IPosKartTanim", out _, kaydet()));
                Assert.Equal(3600, Deger("select rezid from poskart where kartno = @p0 and not silinmis", kart));
                bool listeli = false;
                SatirIslemi(3600, "IPosKartTanim", out _, f => KartFormu(f, g =>
                {
                    var grid = g.Controls.Find("velrevexEditableGridviewInheritance1", true).Single();
                    var kartlar = ((Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance)grid).DataSource as IEnumerable<PosKart>;
                    return listeli = kartlar?.Any(k => k.KartNo == kart) == true && RezYasamTests.Gorunur(grid, new System.Drawing.Point(5, 5));
                }));
                Assert.True(listeli);
                // The same number saved again on this stay, its update question answered no, adds no second card.
                int adim = 0;
                bool kaydedildi = false;
                SatirIslemi(3600, "IPosKartTanim", out _, f => KartFormu(f, g =>
                {
                    if (adim++ > 0) return kaydedildi;
                    GenelStaticler.UserMessages = new GuncellemeyeHayir();
                    RezYasamTests.Ayarla(g, "KartNoTextEditRenvivel", kart);
                    g.ValidateChildren();
                    g.BeginInvoke(new Action(() => { RezYasamTests.Kaydet(g); kaydedildi = true; }));
                    return false;
                }));
                Assert.True(kaydedildi);
                Assert.Equal(1L, Deger("select count(*) from poskart where kartno = @p0", kart));
                Assert.True(SatirIslemi(6600, "IPosKartTanim", out var mesajlar, kaydet()));
                Assert.Contains(kart + " Numaralı kart 3600 numaralı rezervasyona tanımlı.", mesajlar);
                Assert.Equal(1L, Deger("select count(*) from poskart where kartno = @p0", kart));
            }
            finally
            {
                Deger("delete from poskart where kartno = @p0", kart);
            }
        }

        /// <summary>A user's answers: no to a card's update, yes to the other questions, the messages kept.</summary>
        class GuncellemeyeHayir : TanimFormTests.KayitliMesajlar, IUserMessages
        {
            bool IUserMessages.SoruSor(string s) => !s.StartsWith("Güncellenecektir");
        }

        /// <summary>
        /// For SatirIslemi on the card form, which holds a new card: once bitti holds the form is closed, and its question
        /// (leave the unsaved card?) answered Yes.
        /// </summary>
        static bool KartFormu(Form f, Func<Form, bool> bitti)
        {
            if (f.GetType().Name == "MessageBoxForm")
                f.BeginInvoke(new Action(Kontroller(f).OfType<Button>().Single(b => b.Text.Replace("&", "") == "Yes").PerformClick));
            else if (bitti(f)) f.BeginInvoke(new Action(f.Close));
            return false;
        }

        /// <summary>Doküman Yazdır opens the document screen (Vaytpeycmng) on the reservation (db/80's report group), its save button in sight.</summary>
        [Fact]
        public void DokumanYazdir_DokumanEkraniniAcar()
        {
            bool gorunur = false;
            Assert.True(SatirIslemi(3402, "IDokumanYazdir", out _, f =>
                gorunur = f is Velrevex.Report.Vaytpeycmng && RezYasamTests.Gorunur(f.Controls.Find("dropDownButton3", true).Single(), new System.Drawing.Point(5, 5))));
            Assert.True(gorunur);
        }
    }
}
