using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;
using static Velrevex.Tests.Yardimci;
using static Velrevex.Tests.Onburo.RezIslemTests;
using static Velrevex.Tests.Onburo.RezYasamTests;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// The front office's invoices and the screens that read the posting department of a date
    /// (GetParam.GetPostingDep: the postingtarih row covering it, else onbparam 13): db/65's and
    /// db/66's rows.
    /// </summary>
    [Collection("Veritabani")]
    public class FaturaTests
    {
        /// <summary>
        /// FrmFiyatHesaplaYeni (menu row 1147): Listele lists the stays updated today whose posted
        /// nights differ from their contract, among them db/65's stay 6510 (two nights at agency
        /// WEB's 1000, posted at 1000 and 900: 2000 to post, 1900 posted); its row chosen, its nights
        /// show what was posted against the contract. Listele reads the credit-card department it
        /// leaves out (onbparam 531), the posting departments
        /// (13 and the postingtarih row of 2023-07-10 its SQL names) and the room department (532).
        /// "Seçili Olanı Güncelle" then brings the selected stay's short night up to the contract, another stay focused;
        /// pressed again, it leaves the night there.
        /// </summary>
        [Fact]
        public void FiyatHesapla_ListeleBasilanGeceleriAnlasmaylaGosterir()
        {
            var gun = CalismaTarihi();
            using (var form = (FrmFiyatHesaplaYeni)MenuEkrani(1147))
            {
                form.Show();
                Application.DoEvents();
                Kontroller(form).OfType<Button>().Single(b => b.Text == "Listele").PerformClick();
                Application.DoEvents();
                var liste = (VelrevexGridControl)form.Controls.Find("grid2", true).Single();
                int satir = Enumerable.Range(0, liste.gvListe.DataRowCount).Single(h => Convert.ToString(liste.gvListe.GetRowCellValue(h, "Rezid")) == "6510");
                Assert.Equal(2000m, Convert.ToDecimal(liste.gvListe.GetRowCellValue(satir, "Basması Gereken Tutar")));
                Assert.Equal(1900m, Convert.ToDecimal(liste.gvListe.GetRowCellValue(satir, "Bastığı Tutar")));
                Assert.Equal(100m, Convert.ToDecimal(liste.gvListe.GetRowCellValue(satir, "Fark")));
                liste.gvListe.FocusedRowHandle = satir;
                Application.DoEvents();
                var geceler = (VelrevexGridControl)form.Controls.Find("grid1", true).Single();
                var gorunen = Enumerable.Range(0, geceler.gvListe.DataRowCount).ToDictionary(h => Convert.ToDateTime(geceler.gvListe.GetRowCellValue(h, "tarih")),
                    h => string.Join("/", new[] { "basılan", "anlasma", "fark" }.Select(k => Convert.ToDecimal(geceler.gvListe.GetRowCellValue(h, k)).ToString("0"))));
                Assert.Equal(new Dictionary<DateTime, string> { { gun.AddDays(-2), "1000/1000/0" }, { gun.AddDays(-1), "900/1000/100" } }, gorunen);
                Assert.True(ListeTests.SatirGorunur(form, geceler));
                // "Seçili Olanı Güncelle" posts the selected stay's short night at the contract, in lira at the stay's check-in
                // rate (it wrote 0), while another listed stay has the focus (the focused one was updated in its place).
                int baska = Enumerable.Range(0, liste.gvListe.DataRowCount).First(h => h != satir);
                liste.gvListe.FocusedRowHandle = baska;
                liste.gvListe.ClearSelection();
                liste.gvListe.SelectRow(satir);
                Application.DoEvents();
                var oncekiMesajlar = GenelStaticler.UserMessages;
                GenelStaticler.UserMessages = new TanimFormTests.KayitliMesajlar();
                object gece, tekrar;
                try
                {
                    var guncelle = Kontroller(form).OfType<Button>().Single(b => b.Text == "Seçili Olanı Güncelle");
                    guncelle.PerformClick();
                    gece = Deger("select round(tutardv)::text || '/' || round(tutar)::text from hrk where id = 6511");
                    // Pressed again, as it is and then with the other stay focused first (the stay still selected), it
                    // finds the night at the contract (it added the difference again each time).
                    guncelle.PerformClick();
                    liste.gvListe.FocusedRowHandle = baska;
                    liste.gvListe.ClearSelection();
                    liste.gvListe.SelectRow(satir);
                    Application.DoEvents();
                    guncelle.PerformClick();
                    tekrar = Deger("select round(tutardv)::text || '/' || round(tutar)::text from hrk where id = 6511");
                }
                finally
                {
                    GenelStaticler.UserMessages = oncekiMesajlar;
                    Veritabani.BaskaBaglantidan("update hrk set tutar = 900, tutardv = 900, aciklama = 'Oda' where id = 6511");
                }
                form.Close();
                Assert.Equal("1000/1000", gece);
                Assert.Equal("1000/1000", tekrar);
            }
            // What the closed screen left in the message queue runs now, as the program's loop runs it
            // (left there, it ran in the next screen's modal loop and ended that dialog).
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
        }

        /// <summary>
        /// The folio of db/66's stay in house (rez 6600: a night of 1000 and a dinner of 150 at 10 %
        /// VAT; the guest's company with its address and tax number), opened from the reservation
        /// list's row menu, takes a restaurant charge of 250 (Restoran Geliri, db/32) on "Hareket İşle";
        /// "Fatura İşlem" > "Fatura Kes-Varsayılan" opens the invoice screen (Foturaci, FrmFatura) with
        /// a line per charge department and the totals; Kaydet saves it and sends it through the web API
        /// to the accounting service (stubs/MuhasebeServis, started as the README starts them, on a free port), which
        /// numbers it and reports the number back (api/Fatura/GercekFatNoGuncelle). The invoice holds
        /// the lines and the folio, with that number, which the folio's title shows when it is opened
        /// again; the invoice list (menu row 1128) opens with no message, its three buttons whole with
        /// their captions, and its Hazırla, as a user prepares it on the working date ("Acente Faturaları"),
        /// lists the folio, moved to the city ledger that day, with the invoice's number and the accounting's.
        /// </summary>
        [Fact]
        public void FoliodanFatura_MuhasebeyeGiderNumarasiFoliodaVeFaturaListesindeGorunur()
        {
            int port = CihazServisTests.BosPort(), muhasebePort = CihazServisTests.BosPort();
            string baglanti = CihazServisTests.BaglantiDosyasi("Velrevex.WebApis/asyaconnection.cfg");
            string kayitlar = Path.GetTempFileName();
            Process api = null, muhasebe = null;
            Func<string> portu = () => Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.OnburoXbisMuhasebeWsPort).First().Deger;
            try
            {
                // The service on a port of its own, which the web API reads (onbparam 40) as it starts: on 18082 another run's
                // service may answer, and it reports the number to that run's web API.
                Veritabani.BaskaBaglantidan("update onbparam set deger = @p0, guncellemetarihi = now() where parametre = 40", muhasebePort.ToString());
                api = CihazServisTests.WebApiBaslat(port, baglanti);
                muhasebe = DisServisTests.Baslat("MuhasebeServis", muhasebePort, $"http://127.0.0.1:{muhasebePort}/ \"{kayitlar}\" http://127.0.0.1:{port}/");
                Veritabani.BaskaBaglantidan("update onbparam set deger = @p0, guncellemetarihi = now() where parametre in (547, 555)", port.ToString());
                Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return portu() == port.ToString(); }));

                int adim = 0;
                var satirlar = new List<string>();
                string toplam = null, kutu = null;
                bool gorunur = false;
                Assert.True(SatirIslemi(6600, "IFolioGit", out var mesajlar, f =>
                {
                    if (f is FrmFolio && adim == 0)
                    {
                        var isle = Kontroller(f).OfType<DevExpress.XtraEditors.DropDownButton>().FirstOrDefault(b => b.Text == "Hareket İşle" && (b.Tag as Folio)?.Id == 6600);
                        if (isle == null) return false;
                        adim = 1;
                        // A click on the button's main part (its right edge opens the minibar menu), with the folio window on the screen.
                        f.Location = Point.Empty;
                        Application.DoEvents();
                        Cursor.Position = isle.PointToScreen(new Point(5, 5));
                        isle.PerformClick();
                        var panel = Kontroller(f).OfType<Velrevex.Base.Components.UserContol.FolioCekgir>().Single(c => c.Visible && (c.Tag as Folio)?.Id == 6600);
                        panel.depkodLookUp.EditValue = 32000;
                        panel.tutarTxt.EditValue = 250.0;
                        panel.btnCekgirKaydet.PerformClick();
                        return false;
                    }
                    // The charge on the folio's grid (it reaches it through the RAM cache), then the invoice.
                    if (f is FrmFolio && adim == 1 && Kontroller(f).OfType<VelrevexGridControl>().Any(g => Enumerable.Range(0, g.gvListe.DataRowCount)
                        .Any(h => g.gvListe.GetRow(h) is FolioList r && r.FolioId == 6600 && r.DepartmanAdi == "RES-Restoran Geliri")))
                    {
                        var islem = Kontroller(f).OfType<DevExpress.XtraEditors.DropDownButton>().Single(b => b.Text == "Fatura İşlem" && (b.Tag as Folio)?.Id == 6600);
                        adim = 2;
                        var kes = ((DevExpress.Utils.Menu.DXPopupMenu)islem.DropDownControl).Items.Single(m => m.Caption == "Fatura Kes-Varsayılan");
                        // After this tick: the invoice screens' own loops run in the click.
                        f.BeginInvoke((MethodInvoker)(() => { kes.GenerateClickEvent(); adim = 4; }));
                        return false;
                    }
                    if (f is FrmFatura fatura && adim == 2)
                    {
                        adim = 3;
                        var grid = Kontroller(fatura).OfType<Velrevex.Base.Components.UserContol.FaturaSiraGrid>().Single();
                        for (int h = 0; h < grid.gvListe.DataRowCount; h++)
                            satirlar.Add(grid.gvListe.GetRowCellDisplayText(h, "Aciklama").Split(' ')[0] + " " + Convert.ToDouble(grid.gvListe.GetRowCellValue(h, "GenelToplam")));
                        gorunur = ListeTests.SatirGorunur(fatura, grid);
                        toplam = fatura.Controls.Find("textEditGenelToplam", true).Single().Text;
                        var kaydet = fatura.funcButon1.Buttonlar.OfType<Button>().Single(b => b.Text == "Kaydet");
                        fatura.BeginInvoke((MethodInvoker)kaydet.PerformClick);
                        return false;
                    }
                    // A message box (MessageBox.Show) is an error of the save or the sending.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        kutu = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f) as string;
                        return true;
                    }
                    return f is FrmFolio && adim == 4;
                }));
                Assert.Null(kutu);
                Assert.Equal(new[] { "Yemek 150", "Restoran 250", "Oda 1000" }, satirlar.OrderBy(x => x).Reverse());
                Assert.True(gorunur);
                Assert.Equal(1400.0.ToString("N"), toplam);
                Assert.Contains("Fatura Başarıyla Kaydedildi.", mesajlar);

                int faturaId = Convert.ToInt32(Deger("select faturaid from folio where id = 6600"));
                Assert.Equal(1400.0, Convert.ToDouble(Deger("select sum(matrah + kdvtutar) from faturasira where faturaid = @p0 and not silinmis", faturaId)));
                string numara = Convert.ToString(Deger("select resmifaturano from fatura where id = @p0", faturaId));
                Assert.StartsWith("OTE" + DateTime.Today.Year, numara);

                string baslik = null;
                SatirIslemi(6600, "IFolioGit", out _, f =>
                    f is FrmFolio && (baslik = Kontroller(f).OfType<DevExpress.XtraBars.Docking.DockPanel>().Select(p => p.Text).FirstOrDefault(t => t.StartsWith("Room"))) != null);
                Assert.EndsWith("Fatura No: " + numara, baslik);

                CalismaTarihi();
                Ortamda(liste =>
                {
                    using (var form = (FrmFaturaListesi)MenuEkrani(1128))
                    {
                        form.Show();
                        Application.DoEvents();
                        var butonlar = Kontroller(form).OfType<VelrevexSimpleButton>().Where(b => b.Visible).ToList();
                        Assert.Equal(new[] { "Hazırla", "Fatura Kes", "Özet Liste" }, butonlar.Select(b => b.Text));
                        Assert.All(butonlar, b => Assert.Equal(new VelrevexSimpleButton().Height, b.Height));
                        butonlar[0].PerformClick();
                        Application.DoEvents();
                        var grid = Kontroller(form).OfType<VelrevexGridControl>().Single();
                        int satir = Enumerable.Range(0, grid.gvListe.DataRowCount).Single(h => (grid.gvListe.GetRow(h) as KrediFaturaSira)?.Folio.Id == 6600);
                        Assert.Equal("EF" + Deger("select faturano from fatura where id = @p0", faturaId), grid.gvListe.GetRowCellDisplayText(satir, "faturano"));
                        Assert.Equal(numara, grid.gvListe.GetRowCellDisplayText(satir, "muhfaturano"));
                        Assert.True(ListeTests.SatirGorunur(form, grid));
                        Assert.Empty(liste.Mesajlar);
                        form.Close();
                    }
                });
            }
            finally
            {
                if (api != null && !api.HasExited) api.Kill();
                if (muhasebe != null && !muhasebe.HasExited) muhasebe.Kill();
                Veritabani.BaskaBaglantidan("update onbparam set deger = '5005', guncellemetarihi = now() where parametre in (547, 555)");
                Veritabani.BaskaBaglantidan("update onbparam set deger = '18082', guncellemetarihi = now() where parametre = 40");
                Veritabani.Bekle(() => { Application.DoEvents(); return portu() == "5005"; });
                File.Delete(baglanti);
                File.Delete(kayitlar);
            }
        }

        /// <summary>
        /// An invoice line with a discount (FrmFatura's line grid: unit price 100, one item, a 10 %
        /// discount, VAT 10 %, db/32's kdv 32000) is taxed on its discounted amount: 90 net, 9 VAT,
        /// 99 in all.
        /// </summary>
        [Fact]
        public void FaturaSatiri_KdvIskontoluTutardanHesaplanir()
        {
            var sira = new FaturaSira { BirimFiyat = 100, Miktar = 1, KdvId = 32000, Iskontolar = new List<Iskonto> { new Iskonto { Oran = 10 } } };
            sira.SatirHesapla("BirimFiyat");
            Assert.Equal(90, sira.NetToplam);
            Assert.Equal(9, sira.KdvTutar);
            Assert.Equal(99, sira.GenelToplam);
        }
    }
}
