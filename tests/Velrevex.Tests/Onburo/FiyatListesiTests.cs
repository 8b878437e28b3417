using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Components.UserContol.FiyatUserControl;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// A price list's actions (RateListesi's header buttons on GrupRezForm's Fiyat tab) over db/73's
    /// group 73000 and its rate GRP: the price filter (FrmFiyatFiltre) and the transfer to another
    /// property (FrmFiyatAktar), which posts to that property's web API (db/73's property: this
    /// machine's, here the web API started on a port of its own).
    /// </summary>
    [Collection("Veritabani")]
    public class FiyatListesiTests
    {
        /// <summary>
        /// Opens the group on its Fiyat tab, as its editor opens a reservation, and clicks the rate
        /// list's header button baslik where it is drawn (checking the user sees it there), then the
        /// buttons sonra; ekran runs on the screens the clicks open (modal) until it returns true,
        /// then closes them.
        /// </summary>
        static void FiyatListesindenAc(string baslik, Func<Form, bool> ekran, params string[] sonra)
        {
            OnburoParams.KullaniciId = 1;
            var oncekiBaglam = System.Threading.SynchronizationContext.Current;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(Yardimci.kuyruk);
            IRenvivelParam p = new BasitParams();
            new Rez { Id = 73000 }.IEditRun(ref p, "GrupRezForm");
            var form = (GrupRezForm)p.GetParam("Form");
            var zaman = new Timer { Interval = 200 };
            zaman.Tick += (o, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !(f is GrupRezForm)).ToList())
                    if (ekran(f)) f.Close();
            };
            try
            {
                form.Size = new Size(1600, 900);
                form.Show();
                var sekmeler = (DevExpress.XtraLayout.TabbedControlGroup)typeof(GrupRezForm).GetField("tabbedControlGroup1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                sekmeler.SelectedTabPage = sekmeler.TabPages.Cast<DevExpress.XtraLayout.LayoutControlGroup>().Single(g => g.Text == "Fiyat");
                var liste = Yardimci.Kontroller(form).OfType<RateListesi>().Single();
                var izgara = Yardimci.Kontroller(liste).OfType<VelrevexEditableGridviewInheritance>().Single();
                Yardimci.Pump(() => izgara.GetView().DataRowCount == 1);
                Assert.Equal("Grup Fiyatı", ((Rate)izgara.GetView().GetRow(0)).Adi);
                izgara.GetView().FocusedRowHandle = 0;
                zaman.Start();
                foreach (var buton in new[] { baslik }.Concat(sonra))
                    Bas(liste, buton);
            }
            finally
            {
                zaman.Stop();
                form.Close();
                Application.DoEvents();
                form.Dispose();
                Application.DoEvents();
                System.Threading.SynchronizationContext.SetSynchronizationContext(oncekiBaglam);
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }
        }

        /// <summary>Clicks the header button baslik of panel where it is drawn, checking the user sees it there.</summary>
        static void Bas(Control panel, string baslik)
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            var yerlesim = Yardimci.Kontroller(panel).OfType<DevExpress.XtraLayout.LayoutControl>().First();
            yerlesim.Refresh();
            var yer = yerlesim.Items.OfType<DevExpress.XtraLayout.LayoutControlGroup>()
                .SelectMany(g => (List<KeyValuePair<DevExpress.XtraEditors.ButtonPanel.IBaseButton, Rectangle>>)typeof(DevExpress.XtraLayout.LayoutControlGroup).GetProperty("HeaderButtonBounds", flags).GetValue(g))
                .Single(b => b.Key.Properties.Caption == baslik).Value;
            var orta = new Point(yer.X + yer.Width / 2, yer.Y + yer.Height / 2);
            Assert.True(RezYasamTests.Gorunur(yerlesim, orta), baslik);
            typeof(Control).GetMethod("OnMouseClick", flags).Invoke(yerlesim, new object[] { new MouseEventArgs(MouseButtons.Left, 1, orta.X, orta.Y, 0) });
        }

        /// <summary>
        /// The list's Filtre opens the user's price filter; the dates typed are saved as the user's
        /// filter, which the next Filtre opens on.
        /// </summary>
        [Fact]
        public void Filtre_KullanicininFiyatFiltresiniKaydeder()
        {
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = new TanimFormTests.KayitliMesajlar();
            object okunan = null;
            Func<Form, DateEditRenvivel> tarih = f => (DateEditRenvivel)f.Controls.Find("AnlasmaTarihiDateEditRenvivel", true).Single();
            try
            {
                FiyatListesindenAc("Filtre", f =>
                {
                    tarih(f).EditValue = new DateTime(2026, 1, 1);
                    tarih(f).DataBindings[0].WriteValue();
                    ((FrmFiyatFiltre)f).funcButon1.Buttonlar.OfType<VelrevexSimpleButton>().Single(b => b.Text == "Kaydet").PerformClick();
                    return true;
                });
                Assert.True(Veritabani.Bekle(() => Velrevex.Interface.Data.ReadRam<FiyatFiltre>(x => x.KullaniciId == 1 && !x.Silinmis).Any()));
                FiyatListesindenAc("Filtre", f => { okunan = tarih(f).EditValue; return true; });
            }
            finally { GenelStaticler.UserMessages = oncekiMesajlar; }
            Assert.Equal(new DateTime(2026, 1, 1), okunan);
        }

        /// <summary>
        /// The list's Yeni opens its edit form on a new row: the code, name, board and currency
        /// typed there and Uygula put the rate in the list, and Kaydet saves it; Düzenle opens the
        /// form on that rate, and the name changed there is saved by the next Kaydet.
        /// </summary>
        [Fact]
        public void YeniVeDuzenle_DuzenlemeFormundakiRateiKaydeder()
        {
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            var formlar = new List<Form>();
            bool gorunur = true;
            string kod = "Y" + DateTime.Now.Ticks % 100000000;
            try
            {
                FiyatListesindenAc("Yeni", f =>
                {
                    if (formlar.Contains(f)) return false;
                    formlar.Add(f);
                    var editler = Yardimci.Kontroller(f).OfType<DevExpress.XtraEditors.BaseEdit>().ToList();
                    gorunur &= RezYasamTests.Gorunur(editler[0], new Point(5, 5));
                    if (formlar.Count == 1) { editler[0].EditValue = kod; editler[1].EditValue = "Yeni Fiyat"; editler[2].EditValue = 3000; editler[3].EditValue = 3000; }
                    else editler[1].EditValue = "Yeni Fiyat 2";
                    Yardimci.Kontroller(f).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "Uygula").PerformClick();
                    return false;
                }, "Kaydet", "Düzenle", "Kaydet");
            }
            finally { GenelStaticler.UserMessages = oncekiMesajlar; }
            Assert.Equal(2, formlar.Count);
            Assert.True(gorunur);
            Assert.Equal(new[] { "İşlem Tamamlandi", "İşlem Tamamlandi" }, mesajlar.Mesajlar);
            var rate = Velrevex.Interface.Data.ReadWrite<Rate>(x => x.Kodu == kod && !x.Silinmis).DataList.Single();
            Assert.Equal(new object[] { "Yeni Fiyat 2", 3000, 3000 }, new object[] { rate.Adi, rate.PansiyonId, rate.DovizId });
        }

        static int BosPort()
        {
            // The property's port is a smallint (isyeri.uzakport).
            for (int port = 20000; ; port++)
                try { var l = new TcpListener(IPAddress.Loopback, port); l.Start(); l.Stop(); return port; }
                catch (SocketException) { }
        }

        /// <summary>
        /// The list's Fiyat Aktar opens the transfer on the focused rate; with db/73's property (this
        /// machine's web API) chosen, Aktar posts the rate there, which saves it under the sending
        /// property's name (the property at the database's address) and the rate's code.
        /// </summary>
        [Fact]
        public void FiyatAktar_RateiSecilenOtelinWebApisineKaydeder()
        {
            string baglantiDosyasi = CihazServisTests.BaglantiDosyasi("Velrevex.WebApis/asyaconnection.cfg");
            int port = BosPort();
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            Process api = null;
            string baslik = null;
            List<string> oteller = null;
            try
            {
                api = CihazServisTests.WebApiBaslat(port, baglantiDosyasi);
                Veritabani.BaskaBaglantidan("update isyeri set uzakport = @p0 where id = 73000", (short)port);
                Assert.True(Veritabani.Bekle(() => Velrevex.Interface.Data.ReadRam<IsYeri>(73000).UzakPort == port));

                GenelStaticler.UserMessages = mesajlar;
                FiyatListesindenAc("Fiyat Aktar", f =>
                {
                    var aktar = (FrmFiyatAktar)f;
                    baslik = aktar.Controls.Find("lbaslik", true).Single().Text;
                    var otel = (LookUpEditRenvivel)aktar.Controls.Find("leacenta", true).Single();
                    oteller = ((IEnumerable<IsYeri>)otel.Properties.DataSource).Select(i => i.Adi).ToList();
                    otel.EditValue = 73000;
                    ((VelrevexSimpleButton)aktar.Controls.Find("btnaktar", true).Single()).PerformClick();
                    return true;
                });
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
                if (api != null && !api.HasExited) api.Kill();
                Veritabani.BaskaBaglantidan("update isyeri set uzakport = 5005 where id = 73000");
                File.Delete(baglantiDosyasi);
            }
            Assert.Equal("Grup Fiyatı", baslik);
            Assert.Equal(new[] { "Merkez Otel" }, oteller);
            Assert.Equal(new[] { "İşlem Tamamlandı..." }, mesajlar.Mesajlar);
            var aktarilan = Velrevex.Interface.Data.ReadWrite<Rate>(x => x.Kodu == "Merkez Otel-GRP" && !x.Silinmis).DataList.Single();
            Assert.Equal("Merkez Otel-Grup Fiyatı", aktarilan.Adi);
        }

        /// <summary>
        /// The group's rate and the guest categories are read from the memory cache: the group's Rate
        /// box names its rate (rez.rateid), and the Fiyat tab's price grid has a row for each of db/64's
        /// categories under the per-person one, drawn where the user sees them; a room type made passive
        /// after its per-person price was entered in the rate (Eski Suit) gets no column, and the Double
        /// keeps its per-person 1500.
        /// </summary>
        [Fact]
        public void GrupFormu_RateKutusunuVeFiyatKategoriSatirlariniGosterir()
        {
            string rate = null;
            List<string> satirlar = null, kolonlar = null;
            object kisiBasi = null;
            Veritabani.BaskaBaglantidan("with fk as (insert into fiyatkonum (kodu, adi, pasif, sirketid, guncellemetarihi, silinmis) values ('73010', 'Eski Suit', true, 1, now(), false) returning id), " +
                "k as (insert into konumhamfiyat (fiyatkonumid, tutar, guncellemetarihi, silinmis) select id, 900, now(), false from fk returning id) " +
                "insert into rateperiyotkonumhamfiyat (rateperiyotid, konumhamfiyatid, guncellemetarihi, silinmis) select 73000, id, now(), false from k");
            try
            {
                Yardimci.Ortamda(m =>
                {
                    OnburoParams.KullaniciId = 1;
                    IRenvivelParam p = new BasitParams();
                    new Rez { Id = 73000 }.IEditRun(ref p, "GrupRezForm");
                    var form = (GrupRezForm)p.GetParam("Form");
                    try
                    {
                        form.Size = new Size(1600, 900);
                        form.Show();
                        var kutu = (LookUpEditRenvivel)form.Controls.Find("rezRateIdLookUpEditRenvivel", true).Single();
                        Yardimci.Pump(() => kutu.Text == "Grup Fiyatı");
                        rate = kutu.Text;
                        Assert.True(RezYasamTests.Gorunur(kutu, new Point(kutu.Width / 2, kutu.Height / 2)));
                        var sekmeler = (DevExpress.XtraLayout.TabbedControlGroup)typeof(GrupRezForm).GetField("tabbedControlGroup1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        sekmeler.SelectedTabPage = sekmeler.TabPages.Cast<DevExpress.XtraLayout.LayoutControlGroup>().Single(g => g.Text == "Fiyat");
                        var izgara = Yardimci.Kontroller(Yardimci.Kontroller(form).OfType<FiyatListesi>().Single()).OfType<DataGridView>().Single();
                        Yardimci.Pump(() => izgara.RowCount == 4);
                        satirlar = izgara.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Kategori"].FormattedValue)).ToList();
                        foreach (DataGridViewRow r in izgara.Rows)
                        {
                            var yer = izgara.GetCellDisplayRectangle(r.Cells["Kategori"].ColumnIndex, r.Index, true);
                            Assert.True(RezYasamTests.Gorunur(izgara, new Point(yer.X + yer.Width / 2, yer.Y + yer.Height / 2)), satirlar[r.Index] + " " + yer);
                        }
                        kolonlar = izgara.Columns.Cast<DataGridViewColumn>().Select(c => c.Name).ToList();
                        kisiBasi = izgara.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Kategori"].FormattedValue) == "0-PpTutar").Cells["Double"].Value;
                    }
                    finally { form.Close(); form.Dispose(); Application.DoEvents(); }
                });
            }
            finally
            {
                Veritabani.BaskaBaglantidan("delete from rateperiyotkonumhamfiyat where konumhamfiyatid in (select k.id from konumhamfiyat k join fiyatkonum f on f.id = k.fiyatkonumid where f.adi = 'Eski Suit'); " +
                    "delete from konumhamfiyat where fiyatkonumid in (select id from fiyatkonum where adi = 'Eski Suit'); delete from fiyatkonum where adi = 'Eski Suit'");
            }
            Assert.Equal("Grup Fiyatı", rate);
            Assert.Equal(new[] { "0-PpTutar", "1+0", "2+0", "2+1" }, satirlar);
            Assert.DoesNotContain("Eski Suit", kolonlar);
            Assert.Equal(1500d, Convert.ToDouble(kisiBasi));
        }

        /// <summary>
        /// The list's Kopyala opens the copy on the focused rate; a copy under the code of a rate that
        /// exists (the group's GRP, read from the memory cache) is refused by the screen's own check,
        /// and no rate is made.
        /// </summary>
        [Fact]
        public void Kopyala_VarolanRateKodunuReddeder()
        {
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            bool gorunur = false;
            try
            {
                FiyatListesindenAc("Kopyala", f =>
                {
                    var kod = (TextEditRenvivel)f.Controls.Find("txtratekod", true).Single();
                    gorunur = RezYasamTests.Gorunur(kod, new Point(kod.Width / 2, kod.Height / 2));
                    kod.Text = "GRP";
                    ((VelrevexSimpleButton)f.Controls.Find("btnkopya", true).Single()).PerformClick();
                    return true;
                });
            }
            finally { GenelStaticler.UserMessages = oncekiMesajlar; }
            Assert.True(gorunur);
            Assert.Equal(new[] { "GRP-Sistemde Kayıtlı Rate Kodu..." }, mesajlar.Mesajlar);
            Assert.Single(Velrevex.Interface.Data.ReadWrite<Rate>(x => x.Kodu == "GRP").DataList);
        }

        /// <summary>
        /// The rate's period and agency panels beside the price list (db/73's group and its rate GRP): the
        /// periods' Yeni adds one (its dates and Double's 1+0 and 2+0 prices typed), the agencies' Yeni links the
        /// group's agency Walk In, and the list's Kaydet saves both with the rate; the group opened again lists
        /// them, a room of two made on "Yeni Rezervasyon Oluşturma" has each night priced from the new period's 2+0, and the
        /// link's Sil and Kaydet take the rate off the agency again.
        /// </summary>
        [Fact]
        public void PeriyotVeAcenta_RateIleKaydedilirOdasiFiyatlanir()
        {
            var cin = Convert.ToDateTime(Yardimci.Deger("select cintarih from rez where id = 73000"));
            string soyad = "Fiyatli" + DateTime.Now.Ticks % 100000000;
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            Func<Control, DevExpress.XtraGrid.Views.Grid.GridView> izgara = k => (DevExpress.XtraGrid.Views.Grid.GridView)Yardimci.Kontroller(k).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
            Func<Form, Type, Control> panel = (f, t) => Yardimci.Kontroller(f).Single(k => k.GetType() == t);
            Action<GrupRezForm, string> sekme = (form, ad) =>
            {
                var sekmeler = (DevExpress.XtraLayout.TabbedControlGroup)typeof(GrupRezForm).GetField("tabbedControlGroup1", flags).GetValue(form);
                sekmeler.SelectedTabPage = sekmeler.TabPages.Cast<DevExpress.XtraLayout.LayoutControlGroup>().Single(g => g.Text == ad);
                Application.DoEvents();
            };
            Func<GrupRezForm> ac = () =>
            {
                IRenvivelParam p = new BasitParams();
                new Rez { Id = 73000 }.IEditRun(ref p, "GrupRezForm");
                var form = (GrupRezForm)p.GetParam("Form");
                form.Size = new Size(1600, 900);
                form.Show();
                sekme(form, "Fiyat");
                Yardimci.Pump(() => izgara(panel(form, typeof(PeriyotListesi))).DataRowCount > 0);
                return form;
            };
            List<string> periyotlar = null, acentalar = null, mesajlar = null;
            Yardimci.Ortamda(m =>
            {
                OnburoParams.KullaniciId = 1;
                try
                {
                    var form = ac();
                    try
                    {
                        Bas(panel(form, typeof(PeriyotListesi)), "Yeni");
                        var periyot = izgara(panel(form, typeof(PeriyotListesi)));
                        periyot.SetRowCellValue(periyot.FocusedRowHandle, "Periyot.Baslangic", cin);
                        periyot.SetRowCellValue(periyot.FocusedRowHandle, "Periyot.Bitis", cin.AddDays(5));
                        var fiyat = izgara(panel(form, typeof(FiyatListesi)));
                        fiyat.SetRowCellValue(fiyat.LocateByValue("Kategori", "1+0"), "Double", 1000.0);
                        fiyat.SetRowCellValue(fiyat.LocateByValue("Kategori", "2+0"), "Double", 2000.0);
                        Bas(panel(form, typeof(RateAcentaListesi)), "Yeni");
                        var acenta = izgara(panel(form, typeof(RateAcentaListesi)));
                        acenta.SetRowCellValue(acenta.FocusedRowHandle, "AcentaId", 3000);
                        Bas(panel(form, typeof(RateListesi)), "Kaydet");
                    }
                    finally { form.Close(); form.Dispose(); }

                    form = ac();
                    try
                    {
                        var periyot = izgara(panel(form, typeof(PeriyotListesi)));
                        var acenta = izgara(panel(form, typeof(RateAcentaListesi)));
                        periyotlar = Enumerable.Range(0, periyot.DataRowCount).Select(h => periyot.GetRowCellDisplayText(h, "Periyot.Baslangic")).ToList();
                        acentalar = Enumerable.Range(0, acenta.DataRowCount).Select(h => acenta.GetRowCellDisplayText(h, "AcentaId")).ToList();
                        Assert.True(RezYasamTests.Gorunur(periyot.GridControl, new Point(20, 30)) && RezYasamTests.Gorunur(acenta.GridControl, new Point(20, 30)));

                        sekme(form, "Yeni Rezervasyon Oluşturma");
                        var odalar = (VelrevexGridControl)form.Controls.Find("gridyenirez", true).Single();
                        odalar.gvListe.SetRowCellValue(0, "biryetiskinad", "Ayşe");
                        odalar.gvListe.SetRowCellValue(0, "biryetiskinsoyad", soyad);
                        odalar.gvListe.SetRowCellValue(0, "ikiyetiskinad", "Can");
                        ((Button)form.Controls.Find("btnrezolustur", true).Single()).PerformClick();

                        sekme(form, "Fiyat");
                        acenta.FocusedRowHandle = 0;
                        Bas(panel(form, typeof(RateAcentaListesi)), "Sil");
                        Bas(panel(form, typeof(RateListesi)), "Kaydet");
                    }
                    finally { form.Close(); form.Dispose(); }
                    mesajlar = m.Mesajlar;
                }
                finally { Veritabani.BaskaBaglantidan("update rateacenta set silinmis = true where rateid = 73000; update rateperiyot set silinmis = true where rateid = 73000 and id <> 73000"); }
            });
            Assert.Equal(new[] { "İşlem Tamamlandi", "İşlem Tamamlandi" }, mesajlar);
            Assert.Equal(2, periyotlar.Count);
            Assert.Contains(cin.ToShortDateString(), periyotlar);
            Assert.Equal(new[] { "Walk In" }, acentalar);
            Assert.Equal("1000,2000", Yardimci.Deger("select string_agg(k.tutar::text, ',' order by k.tutar) from rateperiyot rp join periyot p on p.id = rp.periyotid join rateperiyotkonumhamfiyat rk on rk.rateperiyotid = rp.id " +
                "join konumhamfiyat k on k.id = rk.konumhamfiyatid where rp.id = (select max(id) from rateperiyot where rateid = 73000) and p.baslangic = @p0 and p.bitis = @p1 and k.fiyatkonumid = 3000", cin, cin.AddDays(5)));
            // The room's three nights, each priced from the new period's 2+0 by the rate.
            Assert.Equal("2000,2000,2000", Yardimci.Deger("select string_agg(h.tutar::text, ',' order by g.gun) from rez r join geceleme g on g.rezid = r.id " +
                "join hesayr h on h.gecelemeid = g.id and not h.silinmis and h.rateid = 73000 where r.gruprezid = 73000 and exists (select 1 from geceleme g1 " +
                "join gecelememusteri gm on gm.gecelemeid = g1.id join musteri m on m.id = gm.musteriid where g1.rezid = r.id and m.soyadi = @p0)", soyad));
            Assert.Equal(true, Yardimci.Deger("select silinmis from rateacenta where rateid = 73000 and acentaid = 3000"));
        }

        /// <summary>
        /// A package's "Aktar" (PaketListesi hands FrmFiyatAktar the package row) to db/73's property: the transfer
        /// posts the package's rate and reports the answer (here none: nothing listens on the property's port), the
        /// button enabled again; it stopped on the agency-rate list, which the package modes leave empty.
        /// </summary>
        [Fact]
        public void FiyatAktar_PaketinRatesiniGonderirSonucuBildirir()
        {
            var paket = new RatePaket { RateId = 73000, Paket = new Paket { Oran = 10, PaketindirimTipi = new PaketindirimTipi { Adi = "Erken" } } };
            Yardimci.Ortamda(mesajlar =>
            {
                using (var aktar = new FrmFiyatAktar(new List<RatePaket> { paket }))
                {
                    aktar.Show();
                    ((LookUpEditRenvivel)aktar.Controls.Find("leacenta", true).Single()).EditValue = 73000;
                    var dugme = (VelrevexSimpleButton)aktar.Controls.Find("btnaktar", true).Single();
                    dugme.PerformClick();
                    Assert.StartsWith("Aktarım Yapılamadı...", mesajlar.Mesajlar.Last());
                    Assert.True(dugme.Enabled);
                }
            });
        }

        /// <summary>
        /// A rate's two periods copied (the period list's "Kopyala" hands FrmPaketKopyala the periods) to a rate of the
        /// test's own that has a period starting as the first, a deleted one ending as it, and the second already: the
        /// first is added to it, the second not again.
        /// </summary>
        [Fact]
        public void PaketKopyala_PeriyotlariAynisiOlmayanRateyeEkler()
        {
            var gun = DateTime.Today;
            Func<string, DateTime[], int> rateEkle = (kodu, tarihler) =>
            {
                int id = Convert.ToInt32(Yardimci.Deger("insert into rate select (jsonb_populate_record(null::rate, to_jsonb(x) || jsonb_build_object(" +
                    "'id', nextval('rate_id_seq'), 'kodu', @p0::text, 'adi', @p0::text, 'rezid', null))).* from rate x where x.id = 73000 returning id", kodu));
                for (int i = 0; i < tarihler.Length; i += 2)
                    Yardimci.Deger("with p as (insert into periyot (baslangic, bitis, guncellemetarihi, silinmis) values (@p1, @p2, now(), false) returning id) " +
                        "insert into rateperiyot (rateid, periyotid, guncellemetarihi, silinmis) select @p0, id, now(), false from p", id, tarihler[i], tarihler[i + 1]);
                return id;
            };
            string kodu = "K" + DateTime.Now.Ticks % 100000000;
            int kaynak = rateEkle(kodu + "A", new[] { gun, gun.AddDays(9), gun.AddDays(10), gun.AddDays(19) });
            int hedef = rateEkle(kodu + "B", new[] { gun, gun.AddDays(4), gun.AddDays(5), gun.AddDays(9), gun.AddDays(10), gun.AddDays(19) });
            Veritabani.BaskaBaglantidan("update rateperiyot set silinmis = true where rateid = @p0 and periyotid = (select p.id from periyot p join rateperiyot rp on rp.periyotid = p.id where rp.rateid = @p0 and p.bitis = @p1)", hedef, gun.AddDays(9));
            try
            {
                Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<Rate>(hedef) != null; }));
                var periyotlar = Velrevex.Interface.Data.ReadWrite<Rate>(kaynak, new[] { "RatePeriyotlar", "RatePeriyotlar.Periyot", "RatePeriyotlar.RatePeriyotKonumHamFiyatlar" }).Data.RatePeriyotlar;
                Yardimci.Ortamda(mesajlar =>
                {
                    using (var kopya = new FrmPaketKopyala(new System.ComponentModel.BindingList<RatePeriyot>(periyotlar.OrderBy(x => x.Periyot.Baslangic).ToList())))
                    {
                        kopya.Show();
                        var hedefler = (DevExpress.XtraEditors.CheckedListBoxControl)kopya.Controls.Find("checkedListBoxControl1", true).Single();
                        hedefler.SetItemChecked(Enumerable.Range(0, hedefler.ItemCount).Single(i => ((FrmPaketKopyala.RateCheck)hedefler.GetItem(i)).Id == hedef), true);
                        ((VelrevexSimpleButton)kopya.Controls.Find("btnkopya", true).Single()).PerformClick();
                        Assert.Equal("İşlem Tamamlandı...", mesajlar.Mesajlar.Last());
                    }
                });
                Assert.Equal($"{gun:yyyy-MM-dd}/{gun.AddDays(4):yyyy-MM-dd},{gun:yyyy-MM-dd}/{gun.AddDays(9):yyyy-MM-dd},{gun.AddDays(10):yyyy-MM-dd}/{gun.AddDays(19):yyyy-MM-dd}",
                    Yardimci.Deger("select string_agg(p.baslangic::date || '/' || p.bitis::date, ',' order by p.baslangic, p.bitis) from rateperiyot rp " +
                        "join periyot p on p.id = rp.periyotid where rp.rateid = @p0 and not rp.silinmis", hedef));
            }
            finally
            {
                Veritabani.BaskaBaglantidan("update rate set silinmis = true where id in (@p0, @p1)", kaynak, hedef);
            }
        }
    }
}
