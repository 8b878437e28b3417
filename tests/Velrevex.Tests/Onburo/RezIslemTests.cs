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
                OnburoParams.OnburoTarihi = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi).First().Deger);
                var liste = new FrmRezList();
                var zaman = new Timer { Interval = 100 };
                int tik = 0;
                zaman.Tick += (o, e) =>
                {
                    tik++;
                    kuyruk.Calistir();
                    foreach (var f in Application.OpenForms.Cast<Form>().ToList().Where(f => f.Modal && f.Visible && tik > 5 && (tik > 200 || hazir == null || hazir(f))).ToList()) f.Close();
                };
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
                    Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Always, buton.Visibility);
                    zaman.Start();
                    sonuc = buton.Run();
                }
                finally
                {
                    zaman.Stop();
                    liste.Close();
                }
            });
            mesajlar = verilen;
            return sonuc;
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

        /// <summary>A booking not yet arrived (status Confirmed, which IIptalRunable names Giristen_acik) is cancelled after its reason's OK.</summary>
        [Fact]
        public void Iptal_GelecekRezervasyonuIptalEder()
        {
            bool tiklandi = false;
            Assert.True(SatirIslemi(3402, "IIptal", out var mesajlar, f =>
            {
                var tamam = (Button)f.Controls.Find("btniptal", true).Single();
                if (!tiklandi) f.BeginInvoke(new Action(tamam.PerformClick));
                tiklandi = true;
                return false;
            }));
            Assert.Equal((int)TipRezStatus.Iptal, Durum(3402));
        }

        /// <summary>
        /// Clicks the item named islem of the reservation editor's (OzelForm) "İşlemler" on rezId,
        /// opened as the list's edit opens it; returns the screens it opened (modal, each closed).
        /// </summary>
        static List<string> FormIslemi(int rezId, string islem)
        {
            var acilan = new List<string>();
            Ortamda(mesajlar =>
            {
                OnburoParams.OnburoTarihi = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi).First().Deger);
                IRenvivelParam p = new BasitParams();
                new Rez { Id = rezId }.IEditRun(ref p, "OzelForm");
                var form = (OzelForm)p.GetParam("Form");
                var zaman = new Timer { Interval = 100 };
                zaman.Tick += (o, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList()) { acilan.Add(f.GetType().Name); f.Close(); } };
                try
                {
                    Pump(() => form.AnaModel?.Id == rezId);
                    zaman.Start();
                    form.funcButon1.Buttonlar.OfType<VelrevexDXMenuItem>().Single(b => b.Caption.Trim() == islem).GenerateClickEvent();
                }
                finally
                {
                    zaman.Stop();
                    form.Close();
                    Application.DoEvents();
                    form.Dispose();
                }
            });
            return acilan;
        }

        /// <summary>The editor's "Hesap Ayrıntı" opens the price breakdown (FrmFiyatHesaplaYeni, a plain form taking the id list).</summary>
        [Fact]
        public void HesapAyrinti_FiyatDokumunuAcar()
        {
            Assert.Contains("FrmFiyatHesaplaYeni", FormIslemi(3400, "Hesap Ayrıntı"));
        }

        /// <summary>
        /// Pos Kart Tanım on in-house 3600 opens the stay's card form (FrmPosKartOn, its room shown): a card saved there
        /// is the stay's and listed when the form opens again; its number on another stay in house (6600) is refused.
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
                Assert.True(SatirIslemi(6600, "IPosKartTanim", out var mesajlar, kaydet()));
                Assert.Contains(kart + " Numaralı kart 3600 numaralı rezervasyona tanımlı.", mesajlar);
                Assert.Equal(1L, Deger("select count(*) from poskart where kartno = @p0", kart));
            }
            finally
            {
                Deger("delete from poskart where kartno = @p0", kart);
            }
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

        /// <summary>
        /// Doküman Yazdır opens the document screen (Vaytpeycmng) on the reservation, its save button in sight; on a
        /// database with no report group for reservations it first asks the new group's name.
        /// </summary>
        [Fact]
        public void DokumanYazdir_DokumanEkraniniAcar()
        {
            string grup = "T" + DateTime.Now.Ticks % 100000000;
            bool gorunur = false;
            try
            {
                Assert.True(SatirIslemi(3402, "IDokumanYazdir", out _, f =>
                {
                    if (f.Text == "Rapor Adı")
                    {
                        Kontroller(f).OfType<DevExpress.XtraEditors.TextEdit>().Single().Text = grup;
                        f.BeginInvoke(new Action(((Button)f.AcceptButton).PerformClick));
                        return false;
                    }
                    return gorunur = f is Velrevex.Report.Vaytpeycmng && RezYasamTests.Gorunur(f.Controls.Find("dropDownButton3", true).Single(), new System.Drawing.Point(5, 5));
                }));
                Assert.True(gorunur);
            }
            finally
            {
                Deger("delete from whitepage where kodu = @p0", grup);
            }
        }
    }
}
