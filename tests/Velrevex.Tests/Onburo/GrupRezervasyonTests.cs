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
    }
}
