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

        [Fact]
        public void Folio_KonaklamaninFoliosunuAcar()
        {
            FrmFolio folio = null;
            string misafir = null;
            Assert.True(SatirIslemi(3401, "IFolioGit", out var mesajlar, f =>
            {
                folio = f as FrmFolio;
                misafir = f.Controls.Find("txtAd", true).FirstOrDefault()?.Text;
                return (folio?.AnaModel as Rez)?.Foliolar.Any(x => x.No == "3401-1") == true && misafir == "Konaklayan";
            }));
            Assert.Equal(3401, ((Rez)folio.AnaModel).Id);
            Assert.Equal("Konaklayan", misafir);
            Assert.Empty(mesajlar);
        }

        /// <summary>Çek Gir opens the stay's folio screen, its "Hareket İşle" (the Çek Gir panel's button) in sight and usable.</summary>
        [Fact]
        public void CekGir_FolioEkranindaHareketIsleyiAcar()
        {
            bool gorunur = false;
            Assert.True(SatirIslemi(3401, "ICekGir", out var mesajlar, f =>
            {
                var isle = Kontroller(f).OfType<DevExpress.XtraEditors.DropDownButton>().FirstOrDefault(b => b.Text == "Hareket İşle");
                return gorunur = f is FrmFolio && isle != null && isle.Enabled && RezYasamTests.Gorunur(isle, new System.Drawing.Point(5, 5));
            }));
            Assert.True(gorunur);
            Assert.Empty(mesajlar);
        }

        /// <summary>
        /// A stay leaving today whose folio is settled is checked out: a copy of db/28's stay 3401 (its
        /// reservation and its details, nights, guests and folio, with new ids), since the POS tests leave a room charge unpaid on 3401.
        /// </summary>
        [Fact]
        public void Cikis_KonaklamayiKapatir()
        {
            int rezId;
            using (var db = new NpgsqlConnection(Veritabani.TestDb))
            using (var cmd = new NpgsqlCommand(@"
                with n as (select nextval('rez_id_seq')::int id),
                r as (insert into rez select (jsonb_populate_record(null::rez, to_jsonb(x) || jsonb_build_object('id', n.id, 'no', n.id))).* from rez x, n where x.id = 3401 returning id),
                d as (insert into rezdetayek select (jsonb_populate_record(null::rezdetayek, to_jsonb(x) || jsonb_build_object('id', r.id))).* from rezdetayek x, r where x.id = 3401),
                g as (insert into geceleme select (jsonb_populate_record(null::geceleme, to_jsonb(x) || jsonb_build_object('id', nextval('geceleme_id_seq'), 'rezid', r.id))).* from geceleme x, r where x.rezid = 3401 and not x.silinmis returning id, gun),
                m as (insert into gecelememusteri select (jsonb_populate_record(null::gecelememusteri, to_jsonb(x) || jsonb_build_object('id', nextval('gecelememusteri_id_seq'), 'gecelemeid', g.id))).*
                      from gecelememusteri x join geceleme xg on xg.id = x.gecelemeid join g on g.gun = xg.gun where xg.rezid = 3401 and not xg.silinmis and not x.silinmis),
                f as (insert into folio select (jsonb_populate_record(null::folio, to_jsonb(x) || jsonb_build_object('id', nextval('folio_id_seq'), 'rezid', r.id, 'no', r.id || '-1'))).* from folio x, r where x.id = 3401)
                select id from r", db))
            {
                db.Open();
                rezId = (int)cmd.ExecuteScalar();
            }
            // The program learns of it from the database's change notices.
            Assert.True(Veritabani.Bekle(() => Velrevex.Interface.Data.ReadRam<Rez>(r => r.Id == rezId).Any() && Velrevex.Interface.Data.ReadRam<Folio>(f => f.RezId == rezId).Any()));
            try
            {
                Assert.True(SatirIslemi(rezId, "ICout", out var mesajlar));
                Assert.Equal((int)TipRezStatus.Cout, Durum(rezId));
            }
            finally
            {
                // The copy goes: the guest searches of later tests find 3401's guest alone.
                Veritabani.BaskaBaglantidan("update rez set silinmis = true where id = @p0", rezId);
            }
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
    }
}
