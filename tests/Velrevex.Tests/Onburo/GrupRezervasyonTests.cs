using System;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;
using static Velrevex.Tests.Yardimci;
using static Velrevex.Tests.Onburo.RezYasamTests;

namespace Velrevex.Tests.Onburo
{
    /// <summary>A group reservation (GrupRezForm) over db/61's default billboard.</summary>
    [Collection("Veritabani")]
    public class GrupRezervasyonTests
    {
        /// <summary>
        /// The menu's GrupRezForm opens on a new group with a copy of the hotel's default billboard
        /// (onbparam 411):
        /// typed and saved, the group is listed in FrmGrupRezList, whose row's double click opens it
        /// again in GrupRezForm; there, on "Yeni Rezervasyon Oluşturma", two rooms typed with their
        /// guests and "Rezervasyon Oluştur" save two reservations of the group, each with its own number
        /// (none while the working date is at the group's check-out).
        /// </summary>
        [Fact]
        public void GrupRezervasyonu_IkiOdasiylaKaydedilir()
        {
            var yarin = CalismaTarihi().AddDays(1);
            string grupAdi = "Grup " + DateTime.Now.Ticks % 100000000;
            var oncekiMesajlar = GenelStaticler.UserMessages;
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            GenelStaticler.UserMessages = mesajlar;
            var form = new GrupRezForm();
            int grupId;
            // A dialog it would show (the billboard's, its message) is closed and named.
            var diyaloglar = new System.Collections.Generic.List<string>();
            var zaman = new Timer { Interval = 200 };
            zaman.Tick += (o, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList()) { diyaloglar.Add(f.GetType().Name); f.Close(); } };
            try
            {
                zaman.Start();
                form.Show();
                Pump(() => form.ViewModel is RezViewer rv && rv.rez == form.AnaModel || diyaloglar.Count > 0);
                zaman.Stop();
                Assert.Empty(diyaloglar);
                Assert.Equal(new[] { 3000 }, ((Rez)form.AnaModel).TumBilbord.Bilbordlar.Select(b => b.ForecastKonumId));
                var ayarla = new Action<string, object>((ad, deger) => ((DevExpress.XtraEditors.BaseEdit)form.Controls.Find(ad, true).Single()).EditValue = deger);
                ayarla("rezAdiTextEditRenvivel", grupAdi);
                ayarla("rezCinTarihDateEditRenvivel", yarin);
                ayarla("rezCoutTarihDateEditRenvivel", yarin.AddDays(2));
                ayarla("gecelemeAcentaIdLookUpEditRenvivel", 3000);
                ayarla("gecelemePansiyonIdLookUpEditRenvivel", 3000);
                Assert.True(form.ValidateChildren());
                form.funcButon1.Buttonlar.OfType<VelrevexSimpleButton>().Single(b => b.Text == "Kaydet").PerformClick();
                grupId = form.AnaModel.Id;
                Assert.True(grupId > 0, string.Join("|", mesajlar.Mesajlar));
            }
            finally
            {
                zaman.Stop();
                GenelStaticler.UserMessages = oncekiMesajlar;
                form.Dispose();
            }
            Assert.Equal(grupAdi, Deger("select t.adi from rez r join tumbilbord t on t.id = r.tumbilbordid where r.id = @p0", grupId));
            Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<Rez>(grupId) != null; }));

            // The group list shows the groups its filters find ("Filtrele").
            var liste = new FrmGrupRezList();
            var grup = (GrupRezForm)ListedenAcmaTests.CiftTikla(liste, (v, h) => Convert.ToInt32(v.GetRowCellValue(h, "rez_id")) == grupId,
                f => f is GrupRezForm g && g.AnaModel?.Id == grupId, () => ((Button)liste.Controls.Find("btnFiltre", true).Single()).PerformClick());
            GenelStaticler.UserMessages = mesajlar;
            try
            {
                Pump(() => grup.ViewModel is RezViewer rv && rv.rez == grup.AnaModel);
                var sekmeler = (DevExpress.XtraLayout.TabbedControlGroup)typeof(GrupRezForm).GetField("tabbedControlGroup1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(grup);
                sekmeler.SelectedTabPage = (DevExpress.XtraLayout.LayoutControlGroup)sekmeler.TabPages.Cast<DevExpress.XtraLayout.LayoutGroup>().Single(p => p.Text == "Yeni Rezervasyon Oluşturma");
                Application.DoEvents();
                var odalar = (VelrevexGridControl)grup.Controls.Find("gridyenirez", true).Single();
                Assert.True(Gorunur(odalar, new System.Drawing.Point(20, Math.Min(odalar.Height - 5, 30))));
                // Each row a room: its first adult's name and surname, as typed in the cells.
                foreach (var oda in new[] { (0, "Ali"), (1, "Veli") })
                {
                    odalar.gvListe.SetRowCellValue(oda.Item1, "biryetiskinad", oda.Item2);
                    odalar.gvListe.SetRowCellValue(oda.Item1, "biryetiskinsoyad", "Grupcu");
                }
                // On a working date at the group's check-out, "Rezervasyon Oluştur" says a past
                // date takes no reservation and saves none.
                OnburoParams.OnburoTarihi = yarin.AddDays(2);
                ((Button)grup.Controls.Find("btnrezolustur", true).Single()).PerformClick();
                CalismaTarihi();
                Assert.Contains("Gecmis Tarihe Rezervasyon Oluşturlamaz", mesajlar.Mesajlar);
                Assert.Equal("0", Deger("select count(*)::text from rez where gruprezid = @p0", grupId));
                ((Button)grup.Controls.Find("btnrezolustur", true).Single()).PerformClick();
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
                grup.Dispose();
            }
            Assert.Equal("2/2/Ali,Veli", Deger("select count(*) || '/' || count(distinct r.no) || '/' || string_agg(m.ad, ',' order by m.ad) from rez r " +
                "join geceleme g on g.rezid = r.id and g.gun = '1900-01-01' join gecelememusteri gm on gm.gecelemeid = g.id join musteri m on m.id = gm.musteriid " +
                "where r.gruprezid = @p0 and not r.silinmis and m.soyadi = 'Grupcu'", grupId));
        }

        /// <summary>
        /// The group's "Rezervasyon Listesi" on "Gerçekleşen Cout" (listTipRadio 4) lists its stays that checked out
        /// on the working date (status 8, Cout): here one of db/73's group 73000 (a copy of db/28's stay 3401 with its
        /// guest) that left today.
        /// </summary>
        [Fact]
        public void GrupRezListesi_GerceklesenCoutBugunCikaniListeler()
        {
            int rezId = Convert.ToInt32(Deger(@"
                with n as (select nextval('rez_id_seq')::int id),
                r as (insert into rez select (jsonb_populate_record(null::rez, to_jsonb(x) || jsonb_build_object(
                          'id', n.id, 'no', n.id, 'cintarih', @p0::date - 2, 'couttarih', @p0::date, 'status', 8, 'tumbilbordid', 73000))).* from rez x, n where x.id = 3401 returning id),
                g as (insert into geceleme select (jsonb_populate_record(null::geceleme, to_jsonb(x) || jsonb_build_object(
                          'id', nextval('geceleme_id_seq'), 'rezid', r.id))).* from geceleme x, r where x.id = 3401 returning id),
                m as (insert into gecelememusteri select (jsonb_populate_record(null::gecelememusteri, to_jsonb(x) || jsonb_build_object(
                          'id', nextval('gecelememusteri_id_seq'), 'gecelemeid', g.id))).* from gecelememusteri x, g where x.id = 3401)
                select id from r", CalismaTarihi()));
            Ortamda(mesajlar =>
            {
                IRenvivelParam p = new BasitParams();
                new Rez { Id = 73000 }.IEditRun(ref p, "GrupRezForm");
                var form = (GrupRezForm)p.GetParam("Form");
                try
                {
                    form.Show();
                    Pump(() => form.ViewModel is RezViewer rv && rv.rez == form.AnaModel);
                    ((DevExpress.XtraEditors.RadioGroup)form.Controls.Find("listTipRadio", true).Single()).EditValue = 4;
                    var liste = (VelrevexGridControl)form.Controls.Find("panelRenvivel1", true).Single().Controls[0];
                    Assert.Contains(rezId, Enumerable.Range(0, liste.gvListe.DataRowCount).Select(h => Convert.ToInt32(liste.gvListe.GetRowCellValue(h, "RezId"))));
                }
                finally
                {
                    form.Dispose();
                    Veritabani.BaskaBaglantidan("update rez set silinmis = true where id = @p0", rezId);
                }
            });
        }
    }
}
